using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// The ChangeRilRight event of __cptTimeSurveyQty as a caller adds handlers to it; the
    /// attribute joins a handler added on the component to __cptTimeSurveyQty_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface __cptTimeSurveyQty_Event
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }
}
