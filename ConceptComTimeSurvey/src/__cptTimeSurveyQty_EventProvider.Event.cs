using System;
using System.Threading;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
    internal sealed partial class __cptTimeSurveyQty_EventProvider
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler __cptTimeSurveyQty_Event.ChangeRilRight
        {
            add { add_ChangeRilRight(value); }
            remove { remove_ChangeRilRight(value); }
        }

        /// <summary>
        /// Called by Dispose. Does for every sink at once what remove_ChangeRilRight does for the
        /// last one: unadvises each sink still in the list, releases the connection point and
        /// nulls both fields, so the next add_ChangeRilRight calls Init again. As a finalizer it
        /// lets no exception out.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        __cptTimeSurveyQty_SinkHelper sink = (__cptTimeSurveyQty_SinkHelper)m_aEventSinkHelpers[i];

                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;

                Monitor.Exit(this);
            }
        }
    }
}
