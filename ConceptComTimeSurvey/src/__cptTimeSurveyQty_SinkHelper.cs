/*
 * Receives ChangeRilRight calls from the COM source and forwards them to the stored delegate. The
 * provider assigns the delegate and cookie after construction.
 */
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        public int m_dwCookie;

        public void ChangeRilRight()
        {
            // The provider advises before it assigns the delegate, so a call arriving in between
            // does nothing.
            if (m_ChangeRilRightDelegate != null)
            {
                m_ChangeRilRightDelegate();
            }
        }

        internal __cptTimeSurveyQty_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangeRilRightDelegate = null;
        }
    }
}
