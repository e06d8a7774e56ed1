using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// A sink object passed to Advise. It implements the source interface only so the COM side can
    /// call it, and it forwards each call to a .NET delegate.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        /// <summary>
        /// The cookie returned by Advise for this sink. It is needed to disconnect exactly this
        /// sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// wParam and lParam are passed by reference, so values the handler writes go back to the
        /// COM caller.
        /// </summary>
        public void WMCommand([In] int hDlg, ref int wParam, ref int lParam)
        {
            // Each sink holds only one delegate. The source raises every event on every sink, so
            // events this sink was not made for are ignored here.
            if (this.m_WMCommandDelegate != null)
            {
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog([In] int hDlg)
        {
            if (this.m_InitDialogDelegate != null)
            {
                this.m_InitDialogDelegate(hDlg);
            }
        }

        public void FileChange([In] int hDlg)
        {
            if (this.m_FileChangeDelegate != null)
            {
                this.m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange([In] int hDlg)
        {
            if (this.m_FolderChangeDelegate != null)
            {
                this.m_FolderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// bCancel is passed by reference, so setting it in the handler reports back to the dialog
        /// before OK completes.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (this.m_DialogOKDelegate != null)
            {
                this.m_DialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange([In] int hDlg)
        {
            if (this.m_TypeChangeDelegate != null)
            {
                this.m_TypeChangeDelegate(hDlg);
            }
        }

        public void DialogClose()
        {
            if (this.m_DialogCloseDelegate != null)
            {
                this.m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// All delegates start out null, so a sink called before its delegate is stored does
        /// nothing.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }
    }

    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and used only to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null before the first subscription and after the last removal. It holds
        /// __xnDialogs_SinkHelper objects only.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds this provider's outgoing interface on the container. If the container has no such
        /// connection point, FindConnectionPoint throws, m_ConnectionPoint stays null, and the next
        /// add_ call tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid guid;
            // Must identify the same source interface that the sink implements, or the container
            // will not find it.
            guid = typeof(__xnDialogs).GUID;

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A new list is made here. This is the only place that creates it after the fields
            // were nulled.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every handler gets its own sink and its own Advise connection. With three handlers, the
        /// source calls three sinks for each event, and each sink forwards only to its one
        /// delegate.
        /// </summary>
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            // Locks on this so that add and remove calls for any event of this provider cannot
            // interleave around the shared connection point and sink list.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is made lazily on the first subscription, and again after
                // the last handler has been removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sink;
                int cookie;
                sink = new __xnDialogs_SinkHelper();
                // Advise runs before the delegate is stored, so a sink that fails to connect is
                // never added to the list. The returned cookie is the only key Unadvise accepts
                // later.
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_WMCommandDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches by delegate equality: same target and method, or the same invocation list for
        /// multicast delegates. If nothing matches, or nothing was ever added, nothing happens.
        /// </summary>
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count;
                    int i;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper sink;
                        sink = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The count was read before this removal, so 1 means the list has just
                        // become empty. The connection point is then released and both fields are
                        // nulled, and the next add_ call runs Init again.
                        if ((sink.m_WMCommandDelegate != null) && (sink.m_WMCommandDelegate.Equals(value)))
                        {
                            // The sink leaves the list before Unadvise. If Unadvise throws, the
                            // list no longer holds a sink whose cookie was already used.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first matching sink is removed, so a handler added twice
                            // must be removed twice. The loop has to stop here because RemoveAt
                            // has shifted the later indices.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sink;
                int cookie;
                sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_InitDialogDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count;
                    int i;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper sink;
                        sink = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sink.m_InitDialogDelegate != null) && (sink.m_InitDialogDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_FileChange(__xnDialogs_FileChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sink;
                int cookie;
                sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_FileChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_FileChange(__xnDialogs_FileChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count;
                    int i;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper sink;
                        sink = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sink.m_FileChangeDelegate != null) && (sink.m_FileChangeDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sink;
                int cookie;
                sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_FolderChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count;
                    int i;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper sink;
                        sink = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sink.m_FolderChangeDelegate != null) && (sink.m_FolderChangeDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sink;
                int cookie;
                sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_DialogOKDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count;
                    int i;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper sink;
                        sink = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sink.m_DialogOKDelegate != null) && (sink.m_DialogOKDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sink;
                int cookie;
                sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_TypeChangeDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count;
                    int i;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper sink;
                        sink = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sink.m_TypeChangeDelegate != null) && (sink.m_TypeChangeDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper sink;
                int cookie;
                sink = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_DialogCloseDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count;
                    int i;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper sink;
                        sink = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sink.m_DialogCloseDelegate != null) && (sink.m_DialogCloseDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose
        /// IConnectionPointContainer, so a bad source fails at construction, not at the first
        /// subscription.
        /// </summary>
        public __xnDialogs_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class __xnDialogs_EventProvider
    {
        event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.WMCommand
        {
            add { this.add_WMCommand(value); }
            remove { this.remove_WMCommand(value); }
        }

        event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.InitDialog
        {
            add { this.add_InitDialog(value); }
            remove { this.remove_InitDialog(value); }
        }

        event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.FileChange
        {
            add { this.add_FileChange(value); }
            remove { this.remove_FileChange(value); }
        }

        event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.FolderChange
        {
            add { this.add_FolderChange(value); }
            remove { this.remove_FolderChange(value); }
        }

        event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK
        {
            add { this.add_DialogOK(value); }
            remove { this.remove_DialogOK(value); }
        }

        event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.TypeChange
        {
            add { this.add_TypeChange(value); }
            remove { this.remove_TypeChange(value); }
        }

        event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.DialogClose
        {
            add { this.add_DialogClose(value); }
            remove { this.remove_DialogClose(value); }
        }

        /// <summary>
        /// Called by Dispose. Does for every sink at once what a remove_ call does for the last
        /// one: each sink still in the list is unadvised, the connection point is released and
        /// both fields are nulled, so the next add_ call runs Init again. As a finalizer it lets
        /// no exception out.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count;
                    int i;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        __xnDialogs_SinkHelper sink;
                        sink = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// Sink for timer ticks. It follows the same one-delegate-per-sink rule as the dialog sink.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        public int m_dwCookie;

        /// <summary>
        /// A tick with no delegate stored is dropped without error.
        /// </summary>
        public void OnTimer()
        {
            if (this.m_OnTimerDelegate != null)
            {
                this.m_OnTimerDelegate();
            }
        }

        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }
    }

    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid guid;
            // Must identify the __xnTimer source interface that __xnTimer_SinkHelper implements.
            guid = typeof(__xnTimer).GUID;

            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// One sink and one Advise connection for each added handler. The lock, the
        /// Advise-before-store order and the cookie rules match add_WMCommand.
        /// </summary>
        public void add_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnTimer_SinkHelper sink;
                int cookie;
                sink = new __xnTimer_SinkHelper();
                this.m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OnTimerDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first equal handler only. Once the list is empty, the connection point is
        /// released and will be found again on the next add.
        /// </summary>
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count;
                    int i;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        __xnTimer_SinkHelper sink;
                        sink = (__xnTimer_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sink.m_OnTimerDelegate != null) && (sink.m_OnTimerDelegate.Equals(value)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // Here 1 is the count from before RemoveAt, so this branch runs only
                            // when the last sink has gone.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Throws at construction if the container is not an IConnectionPointContainer.
        /// </summary>
        public __xnTimer_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class __xnTimer_EventProvider
    {
        event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer
        {
            add { this.add_OnTimer(value); }
            remove { this.remove_OnTimer(value); }
        }

        /// <summary>
        /// Called by Dispose: unadvises every sink still in the list, releases the connection
        /// point and nulls both fields, as Finalize does for the dialog provider.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count;
                    int i;
                    count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < count; i++)
                    {
                        __xnTimer_SinkHelper sink;
                        sink = (__xnTimer_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// Several names share a value: HELP_CONTENTS and HELP_INDEX are both 3, and HELP_SETCONTENTS
    /// and HELP_SETINDEX are both 5. ToString and Enum.GetName may return either name for these
    /// values.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("0CE4549C-9A53-47A8-98F2-6BCD3947A525")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND = 258,
        /// <summary>
        /// Equal to HELP_INDEX, so switch statements cannot list both as separate cases.
        /// </summary>
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 257,
        HELP_MULTIKEY = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT = 2,
        /// <summary>
        /// Equal to HELP_SETINDEX, so both names cannot appear as separate cases in one switch.
        /// </summary>
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 515,
        HELP_FINDER = 11
    }

    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3, so a value of 3 cannot tell the caller which
    /// name was used.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("FC040B72-0B40-4528-9F4D-054CEEDF2AD8")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }

    /// <summary>
    /// The numbers cross the COM boundary as plain integers, so existing values must keep their
    /// numbers. New members need new numbers.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("F77E2AAB-8E87-4E53-AC4E-58F157091EFF")]
    public enum EncDecFormat
    {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAscii = 2,
        edfHexAddr = 3,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5
    }

    /// <summary>
    /// The values are sent over COM as integers, so they must not be renumbered.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("A4251C7B-4460-4F6A-B963-4DA4388D11C8")]
    public enum EncodeFolding
    {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2
    }

    /// <summary>
    /// Source interface that is dispatched only through IDispatch. The DispIds, not the method
    /// order, bind each call, so they must match the component's event ids.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("FDE8A37B-C002-42A4-8408-891C08BB2562")]
    public interface __xnDialogs
    {
        /// <summary>
        /// PreserveSig leaves the signature as written, so no HRESULT is turned into an exception
        /// for these calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void WMCommand([In] int hDlg, [In] [Out] ref int wParam, [In] [Out] ref int lParam);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void InitDialog([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void FileChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void FolderChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void DialogOK([In] [Out] ref bool bCancel);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void TypeChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(7)]
        void DialogClose();
    }

    /// <summary>
    /// The handler types are hidden from COM. Only the sinks are seen by the component.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In] [Out] ref bool bCancel);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In] [Out] ref int wParam, [In] [Out] ref int lParam);

    /// <summary>
    /// The events of __xnDialogs as a caller adds handlers to them. The attribute joins a handler
    /// added on the component to __xnDialogs_EventProvider.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __xnDialogs_Event
    {
        event __xnDialogs_WMCommandEventHandler WMCommand;
        event __xnDialogs_InitDialogEventHandler InitDialog;
        event __xnDialogs_FileChangeEventHandler FileChange;
        event __xnDialogs_FolderChangeEventHandler FolderChange;
        event __xnDialogs_DialogOKEventHandler DialogOK;
        event __xnDialogs_TypeChangeEventHandler TypeChange;
        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }

    /// <summary>
    /// IDispatch source interface for the timer. DispId 1 must match the component's tick event.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("7EAA8D47-F3B9-4707-AC27-BD1D7CCD9DF0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface __xnTimer
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnTimer();
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    /// <summary>
    /// The OnTimer event of __xnTimer as a caller adds handlers to it, through
    /// __xnTimer_EventProvider.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }
}
