/*
 * Connects the ChangeRilRight COM event to .NET delegates. The constructor stores the source
 * object as a connection point container. The first add calls Init to look up the connection point
 * for __cptTimeSurveyQty. Each added handler gets its own sink helper, which is advised on that
 * point, and the returned cookie is kept for later removal. Removing a handler unadvises the first
 * sink holding an equal delegate. Removing the last one releases the connection point, so a later
 * add starts over through Init. Add and remove both lock the provider instance, which serializes
 * changes to the sink list and the connection point.
 */
using System;
using System.Threading;
using System.Collections;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace ConceptComTimeSurvey
{
    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        /// <summary>
        /// Set by a cast in the constructor, so an object that lacks IConnectionPointContainer
        /// makes construction throw InvalidCastException.
        /// </summary>
        private ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per added handler, in add order. It is null before the first add and
        /// again after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            ComTypes.IConnectionPoint connectionPoint = null;

            // The event interface IID, used to pick its connection point.
            Guid guid = typeof(__cptTimeSurveyQty).GUID;

            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);

            m_ConnectionPoint = connectionPoint;

            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value)
        {
            Monitor.Enter(this);

            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __cptTimeSurveyQty_SinkHelper sink = new __cptTimeSurveyQty_SinkHelper();

                int cookie = 0;

                // Advise hands the sink to the COM source, which then calls its ChangeRilRight.
                // The returned cookie is the only key that Unadvise accepts.
                m_ConnectionPoint.Advise(sink, out cookie);

                sink.m_dwCookie = cookie;
                sink.m_ChangeRilRightDelegate = value;

                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value)
        {
            Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        __cptTimeSurveyQty_SinkHelper sink = (__cptTimeSurveyQty_SinkHelper)m_aEventSinkHelpers[i];

                        // Delegate Equals compares target and method, so an equivalent new
                        // delegate still matches. Only the first match is removed, so a handler
                        // added twice needs two removes.
                        if (sink.m_ChangeRilRightDelegate != null && sink.m_ChangeRilRightDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);

                            // count was read before RemoveAt, so count <= 1 means the list is now
                            // empty and the connection point is released.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);

                                m_ConnectionPoint = null;

                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public __cptTimeSurveyQty_EventProvider(object container)
        {
            m_ConnectionPointContainer = (ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();

            GC.SuppressFinalize(this);
        }
    }
}
