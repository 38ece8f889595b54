/*
 * Connects COM connection-point events to .NET delegates for three source interfaces. Each
 * EventProvider wraps a COM object that must implement UCOMIConnectionPointContainer, and each
 * SinkHelper is the object the COM side calls back. Adding a handler finds the connection point on
 * first use, creates a new sink holding only that delegate, advises the sink and keeps it with its
 * cookie in a list. Removing a handler unadvises the first matching sink and, when it was the last
 * sink, releases the connection point so the next add starts over. Add, remove and cleanup all
 * lock the provider instance, and Dispose or the finalizer unadvises any sinks still listed.
 */
namespace UpdateNow
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Callback object given to the __PingHost connection point. StateChange and PingFinish each
    /// forward to their own delegate field when it is set and otherwise return without doing
    /// anything. The provider sets only one of the two fields on each instance, so an instance
    /// answers one event and silently ignores the other. ClassInterface None means COM gets no
    /// generated class interface, so only the implemented __PingHost interface is visible to the
    /// caller.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __PingHost_SinkHelper : UpdateNow.__PingHost
    {
        
        /// <summary>
        /// Keeps track of the connection point cookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Delegate instance invoked by StateChange
        /// </summary>
        public UpdateNow.__PingHost_StateChangeEventHandler m_StateChangeDelegate;
        
        /// <summary>
        /// Delegate instance invoked by PingFinish
        /// </summary>
        public UpdateNow.__PingHost_PingFinishEventHandler m_PingFinishDelegate;
        
        /// <summary>
        /// Entry point the connection point calls for every advised sink. A sink created for
        /// PingFinish has no StateChange delegate, so on that sink this call does nothing. State
        /// and Description are passed on unchanged.
        /// </summary>
        public void StateChange(int State, string Description)
        {
            if (this.m_StateChangeDelegate != null)
            {
                this.m_StateChangeDelegate(State, Description);
                return;
            }
        }

        /// <summary>
        /// Same pattern as StateChange: a sink built for StateChange leaves this delegate null, so
        /// on that sink the callback is dropped. Each registered PingFinish handler has its own
        /// sink and is reached once per event.
        /// </summary>
        public void PingFinish(string StateString)
        {
            if (this.m_PingFinishDelegate != null)
            {
                this.m_PingFinishDelegate(StateString);
                return;
            }
        }
        
        /// <summary>
        /// Constructor for the Helper Class used in Connection Point Event Binding
        /// </summary>
        internal __PingHost_SinkHelper()
        {
            // The cookie stays 0 until the provider stores the value that Advise returns. Remove
            // and Cleanup pass this field to Unadvise, so it must hold the cookie of this exact
            // sink.
            this.m_dwCookie = 0;
            this.m_StateChangeDelegate = null;
            this.m_PingFinishDelegate = null;
        }
    }
    
    /// <summary>
    /// Event sink class for source interface __PingHost_Event
    /// </summary>
    internal sealed class __PingHost_EventProvider : __PingHost_Event, System.IDisposable
    {
        
        /// <summary>
        /// Connection Point Container object for events
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Collection storage for multiple event sinks
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection Point object for events
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point whose interface id is the GUID of the __PingHost type,
        /// which the sinks implement, and starts an empty sink list. It is called only while
        /// m_ConnectionPoint is null, that is before the first add or after the last remove
        /// released the point.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmp_ConnectionPoint = null;
            System.Guid tmp_guid = typeof(UpdateNow.__PingHost).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out tmp_ConnectionPoint);
            this.m_ConnectionPoint = tmp_ConnectionPoint;
            // The list and the connection point are set here together and cleared together in
            // remove, so they are null or non-null at the same time; remove checks only the list
            // and Cleanup checks only the point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_StateChange(__PingHost_StateChangeEventHandler eDelegate)
        {
            // Locking on the provider serializes this method with every other add and remove
            // method and with Cleanup, so Init cannot run twice at once and the list never changes
            // while a remove loop walks it.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One sink per handler: each delegate gets its own cookie, so it can later be
                // unadvised alone without disturbing any other handler.
                __PingHost_SinkHelper tmp_EventSink = new __PingHost_SinkHelper();
                int tmp_Cookie;
                // Advise runs before the delegate is stored. A StateChange arriving in that short
                // gap reaches a sink whose delegate is still null and is ignored. If Advise
                // throws, nothing has been added to the list.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_StateChangeDelegate = eDelegate;
                // The list keeps the sink reachable from managed code and keeps its cookie for
                // remove and Cleanup. Adding the same delegate twice gives two sinks, and the
                // handler then runs twice per event.
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_StateChange(__PingHost_StateChangeEventHandler eDelegate)
        {
            // Same lock as the add methods, so a remove cannot interleave with an add or Cleanup
            // on this provider.
            lock (this)
            {
                // The list is null until the first add and again after the last remove. Then
                // there is nothing to remove, and the loop does not run.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                // Example: handlers A then B added gives sinks [A, B] and tmp_Count 2. Removing B
                // matches at i = 1, removes it and unadvises its cookie; as tmp_Count was 2 the
                // point is kept. Removing A next sees tmp_Count 1, so after unadvising it releases
                // the point and clears both fields.
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__PingHost_SinkHelper tmp_SinkHelper = (UpdateNow.__PingHost_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only sinks built for StateChange have this field set, so PingFinish sinks in
                    // the same list are skipped. Delegate.Equals compares target and method, so an
                    // equal delegate created separately still matches. eDelegate must be non-null
                    // once such a sink is reached, since Equals is called on it.
                    if (tmp_SinkHelper.m_StateChangeDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_StateChangeDelegate))
                    {
                        // The loop breaks right after RemoveAt, so the shifted indexes are never
                        // read. If the same handler was added twice, one call removes only the
                        // first of its sinks.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // tmp_Count is the count taken before RemoveAt, so 1 here means the list
                        // is now empty.
                        if (tmp_Count == 1)
                        {
                            // Releases this wrapper's reference to the connection point; setting
                            // the fields to null makes the next add call Init and look the point
                            // up again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_PingFinish(__PingHost_PingFinishEventHandler eDelegate)
        {
            // Same locking and lazy Init as add_StateChange; both events share one connection
            // point and one sink list.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The new sink gets only the PingFinish delegate, so StateChange calls reaching it
                // are ignored.
                __PingHost_SinkHelper tmp_EventSink = new __PingHost_SinkHelper();
                int tmp_Cookie;
                // The cookie is stored before the sink enters the list, so any listed sink always
                // has a real cookie for Unadvise.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_PingFinishDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_PingFinish(__PingHost_PingFinishEventHandler eDelegate)
        {
            lock (this)
            {
                // A null list means nothing is advised, and tmp_Count 0 skips the loop. Removing a
                // handler that was never added leaves everything unchanged.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__PingHost_SinkHelper tmp_SinkHelper = (UpdateNow.__PingHost_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Matches only sinks whose PingFinish field is set, so a StateChange handler
                    // that happens to equal eDelegate is never removed by this method.
                    if (tmp_SinkHelper.m_PingFinishDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_PingFinishDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (tmp_Count == 1)
                        {
                            // The count covers sinks of both events. Example: one StateChange and
                            // one PingFinish sink gives tmp_Count 2, so removing the PingFinish
                            // one keeps the point alive for the other.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Explicit implementation: the event is reachable only through the __PingHost_Event
        /// interface, and += and -= go straight to the add and remove methods above.
        /// </summary>
        event __PingHost_StateChangeEventHandler __PingHost_Event.StateChange
        {
            add
            {
                this.add_StateChange(value);
            }
            remove
            {
                this.remove_StateChange(value);
            }
        }
        
        /// <summary>
        /// Same forwarding as StateChange; the add and remove methods carry all the locking and
        /// bookkeeping.
        /// </summary>
        event __PingHost_PingFinishEventHandler __PingHost_Event.PingFinish
        {
            add
            {
                this.add_PingFinish(value);
            }
            remove
            {
                this.remove_PingFinish(value);
            }
        }
        
        /// <summary>
        /// Constructor for the Event Provider Class used in Connection Point Event Binding
        /// </summary>
        public __PingHost_EventProvider(object RCW)
        {
            // The cast throws InvalidCastException when the wrapped object does not implement
            // UCOMIConnectionPointContainer, so a bad object fails here rather than at the first
            // add. No connection point is looked up until a handler is added.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)RCW;
        }
        
        /// <summary>
        /// The finalization path: under the same lock as add and remove, every sink still in the
        /// list is unadvised and the connection point is released. Nothing throws out of it.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    // A null point means no handler was ever added or the last one was already
                    // removed, so there is nothing to unadvise.
                    if (this.m_ConnectionPoint != null)
                    {
                        // Read without a null check, relying on the list being non-null whenever
                        // the connection point is.
                        int tmp_Count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tmp_Count; i++)
                        {
                            UpdateNow.__PingHost_SinkHelper tmp_SinkHelper = (UpdateNow.__PingHost_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Each remaining cookie is unadvised one by one so the COM side stops
                            // calling these sinks.
                            this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        }
                        // Released only after every Unadvise, since each Unadvise goes through
                        // this connection point.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
        
        /// <summary>
        /// Runs Cleanup when the provider is collected without Dispose having been called first.
        /// </summary>
        ~__PingHost_EventProvider()
        {
            this.Cleanup();
        }
        
        public void Dispose()
        {
            this.Cleanup();
            // Suppressing finalization after Cleanup keeps the finalizer from unadvising the same
            // cookies a second time.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Event sink class for source interface __DownloadFile_Event
    /// </summary>
    internal sealed class __DownloadFile_EventProvider : __DownloadFile_Event, System.IDisposable
    {
        
        /// <summary>
        /// Connection Point Container object for events
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Collection storage for multiple event sinks
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection Point object for events
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the __DownloadFile interface GUID and starts an empty
        /// list. Called lazily by whichever of the eight add methods runs first, and again after
        /// the last handler of any event is removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmp_ConnectionPoint = null;
            System.Guid tmp_guid = typeof(UpdateNow.__DownloadFile).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out tmp_ConnectionPoint);
            this.m_ConnectionPoint = tmp_ConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_DownloadFinish(__DownloadFile_DownloadFinishEventHandler eDelegate)
        {
            // All eight add methods of this provider share this lock, this list and this one
            // connection point.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The sink receives all eight callbacks but has only the DownloadFinish field set,
                // so it forwards that event alone.
                __DownloadFile_SinkHelper tmp_EventSink = new __DownloadFile_SinkHelper();
                int tmp_Cookie;
                // The cookie from Advise identifies this sink alone; Unadvise with it later
                // detaches just this handler.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_DownloadFinishDelegate = eDelegate;
                // Kept in the list so remove and Cleanup can find the cookie; the list also keeps
                // the sink reachable from managed code.
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_DownloadFinish(__DownloadFile_DownloadFinishEventHandler eDelegate)
        {
            // Walks the shared list of sinks for all eight events, matching only those whose
            // DownloadFinish field is set.
            lock (this)
            {
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__DownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__DownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // A registered delegate equal to eDelegate matches even if it is a separate
                    // instance, because Delegate.Equals compares target and method.
                    if (tmp_SinkHelper.m_DownloadFinishDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_DownloadFinishDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // tmp_Count counts sinks for every event. Example: one DownloadFinish and
                        // one Connected handler give 2, so removing DownloadFinish keeps the point
                        // for Connected.
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_ObjectMoved(__DownloadFile_ObjectMovedEventHandler eDelegate)
        {
            // Same pattern: lazy Init under the lock, then one new sink carrying only the
            // ObjectMoved delegate.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __DownloadFile_SinkHelper tmp_EventSink = new __DownloadFile_SinkHelper();
                int tmp_Cookie;
                // If Advise throws, the sink is never listed and the connection point, possibly
                // just created by Init, stays cached for later adds.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_ObjectMovedDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_ObjectMoved(__DownloadFile_ObjectMovedEventHandler eDelegate)
        {
            lock (this)
            {
                // The list is null before any add and after the last remove; the count 0 then
                // skips the loop and nothing happens.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__DownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__DownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Skips sinks created for the other seven events, since only ObjectMoved sinks
                    // have this field set.
                    if (tmp_SinkHelper.m_ObjectMovedDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_ObjectMovedDelegate))
                    {
                        // Only the first match is removed and the loop stops. Example: ObjectMoved
                        // handler H added twice gives sinks [H1, H2]; one remove takes out H1 and
                        // H2 keeps firing.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_QuerySent(__DownloadFile_QuerySentEventHandler eDelegate)
        {
            // Lock plus lazy Init; a second add on another thread waits here, so the point is
            // looked up only once.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __DownloadFile_SinkHelper tmp_EventSink = new __DownloadFile_SinkHelper();
                int tmp_Cookie;
                // Advise precedes assigning the delegate, so a QuerySent raised in between reaches
                // a sink with a null delegate and is not forwarded.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_QuerySentDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_QuerySent(__DownloadFile_QuerySentEventHandler eDelegate)
        {
            lock (this)
            {
                // Taking the count once is enough: the loop ends at the first removal, so it never
                // reads past the shrunken list.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__DownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__DownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only QuerySent sinks are candidates; a delegate of another handler type
                    // stored in a different field is never compared.
                    if (tmp_SinkHelper.m_QuerySentDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_QuerySentDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // When this was the only sink of any kind, the point is released and both
                        // fields are cleared, so the next add of any event calls Init.
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_StreamBytes(__DownloadFile_StreamBytesEventHandler eDelegate)
        {
            // Shares the lock and connection point with the other seven events of this provider.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __DownloadFile_SinkHelper tmp_EventSink = new __DownloadFile_SinkHelper();
                int tmp_Cookie;
                // Each StreamBytes handler gets its own sink and cookie, so removing one handler
                // leaves any others advised.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_StreamBytesDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_StreamBytes(__DownloadFile_StreamBytesEventHandler eDelegate)
        {
            lock (this)
            {
                // Returns quietly when nothing has been added, as the null list gives a count of
                // 0.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__DownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__DownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Compares eDelegate against the StreamBytes field only; a null field marks a
                    // sink made for another event.
                    if (tmp_SinkHelper.m_StreamBytesDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_StreamBytesDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // Count before removal: 1 means this sink was the last of all listed
                        // sinks.
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_BytesReceived(__DownloadFile_BytesReceivedEventHandler eDelegate)
        {
            // Lazy Init happens only when no connection point is cached.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __DownloadFile_SinkHelper tmp_EventSink = new __DownloadFile_SinkHelper();
                int tmp_Cookie;
                // The stored cookie is what remove_BytesReceived and Cleanup later give to
                // Unadvise.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_BytesReceivedDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_BytesReceived(__DownloadFile_BytesReceivedEventHandler eDelegate)
        {
            lock (this)
            {
                // A remove without any matching BytesReceived sink finishes the loop and changes
                // nothing.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__DownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__DownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only sinks whose BytesReceived field is set can match.
                    if (tmp_SinkHelper.m_BytesReceivedDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_BytesReceivedDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // Example: three sinks of mixed events give tmp_Count 3; removing the
                        // BytesReceived one leaves two and keeps the connection point.
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_DownloadFailed(__DownloadFile_DownloadFailedEventHandler eDelegate)
        {
            // Same add sequence under the shared lock: Init if needed, new sink, Advise, store
            // cookie and delegate, then list it.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __DownloadFile_SinkHelper tmp_EventSink = new __DownloadFile_SinkHelper();
                int tmp_Cookie;
                // A failing Advise leaves the list as it was, so no sink without a cookie is ever
                // stored.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_DownloadFailedDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_DownloadFailed(__DownloadFile_DownloadFailedEventHandler eDelegate)
        {
            lock (this)
            {
                // The count is 0 when the list is null, so the loop needs no separate guard.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__DownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__DownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Matches the first sink whose DownloadFailed field equals eDelegate; sinks
                    // for other events have this field null and are skipped.
                    if (tmp_SinkHelper.m_DownloadFailedDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_DownloadFailedDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // The connection point is released only when the removed sink was the sole
                        // entry.
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_Disconnected(__DownloadFile_DisconnectedEventHandler eDelegate)
        {
            // Under the lock, the first add of any event on this provider triggers Init.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __DownloadFile_SinkHelper tmp_EventSink = new __DownloadFile_SinkHelper();
                int tmp_Cookie;
                // The sink is advised before its delegate is set, so an early Disconnected call on
                // it is ignored.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_DisconnectedDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_Disconnected(__DownloadFile_DisconnectedEventHandler eDelegate)
        {
            lock (this)
            {
                // Safe to call when nothing was added: the null list gives a count of 0.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__DownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__DownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only a sink built for Disconnected can match here.
                    if (tmp_SinkHelper.m_DisconnectedDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_DisconnectedDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // 1 here means the list has just become empty, so the connection point is
                        // released.
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_Connected(__DownloadFile_ConnectedEventHandler eDelegate)
        {
            // The eighth add method; all eight feed the same list, so a sink's position says
            // nothing about its event.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __DownloadFile_SinkHelper tmp_EventSink = new __DownloadFile_SinkHelper();
                int tmp_Cookie;
                // Each Connected handler has its own cookie from this call.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_ConnectedDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_Connected(__DownloadFile_ConnectedEventHandler eDelegate)
        {
            lock (this)
            {
                // Count taken before any removal; used both as the loop bound and for the
                // last-sink test below.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__DownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__DownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only a sink with its Connected field set can match; equality is by delegate
                    // target and method.
                    if (tmp_SinkHelper.m_ConnectedDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_ConnectedDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // Example: a lone Connected handler gives tmp_Count 1; removing it
                        // releases the point, and a later add of any event looks it up again.
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Explicit implementation of DownloadFinish on __DownloadFile_Event; += and -= route to
        /// the add and remove methods.
        /// </summary>
        event __DownloadFile_DownloadFinishEventHandler __DownloadFile_Event.DownloadFinish
        {
            add
            {
                this.add_DownloadFinish(value);
            }
            remove
            {
                this.remove_DownloadFinish(value);
            }
        }
        
        /// <summary>
        /// Forwards to add_ObjectMoved and remove_ObjectMoved.
        /// </summary>
        event __DownloadFile_ObjectMovedEventHandler __DownloadFile_Event.ObjectMoved
        {
            add
            {
                this.add_ObjectMoved(value);
            }
            remove
            {
                this.remove_ObjectMoved(value);
            }
        }
        
        /// <summary>
        /// Forwards to add_QuerySent and remove_QuerySent.
        /// </summary>
        event __DownloadFile_QuerySentEventHandler __DownloadFile_Event.QuerySent
        {
            add
            {
                this.add_QuerySent(value);
            }
            remove
            {
                this.remove_QuerySent(value);
            }
        }
        
        /// <summary>
        /// Forwards to add_StreamBytes and remove_StreamBytes.
        /// </summary>
        event __DownloadFile_StreamBytesEventHandler __DownloadFile_Event.StreamBytes
        {
            add
            {
                this.add_StreamBytes(value);
            }
            remove
            {
                this.remove_StreamBytes(value);
            }
        }
        
        /// <summary>
        /// Forwards to add_BytesReceived and remove_BytesReceived.
        /// </summary>
        event __DownloadFile_BytesReceivedEventHandler __DownloadFile_Event.BytesReceived
        {
            add
            {
                this.add_BytesReceived(value);
            }
            remove
            {
                this.remove_BytesReceived(value);
            }
        }
        
        /// <summary>
        /// Forwards to add_DownloadFailed and remove_DownloadFailed.
        /// </summary>
        event __DownloadFile_DownloadFailedEventHandler __DownloadFile_Event.DownloadFailed
        {
            add
            {
                this.add_DownloadFailed(value);
            }
            remove
            {
                this.remove_DownloadFailed(value);
            }
        }
        
        /// <summary>
        /// Forwards to add_Disconnected and remove_Disconnected.
        /// </summary>
        event __DownloadFile_DisconnectedEventHandler __DownloadFile_Event.Disconnected
        {
            add
            {
                this.add_Disconnected(value);
            }
            remove
            {
                this.remove_Disconnected(value);
            }
        }
        
        /// <summary>
        /// Forwards to add_Connected and remove_Connected.
        /// </summary>
        event __DownloadFile_ConnectedEventHandler __DownloadFile_Event.Connected
        {
            add
            {
                this.add_Connected(value);
            }
            remove
            {
                this.remove_Connected(value);
            }
        }
        
        /// <summary>
        /// Constructor for the Event Provider Class used in Connection Point Event Binding
        /// </summary>
        public __DownloadFile_EventProvider(object RCW)
        {
            // Fails with InvalidCastException when the object is not a connection point container;
            // the connection point itself waits for the first add.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)RCW;
        }
        
        /// <summary>
        /// The finalization path: under the same lock as add and remove, every sink still in the
        /// list is unadvised and the connection point is released. Nothing throws out of it.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    // A null point means no handler is advised, so Cleanup has nothing to undo.
                    if (this.m_ConnectionPoint != null)
                    {
                        // Safe to read without a check because Init and remove set and clear the
                        // list together with the point.
                        int tmp_Count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tmp_Count; i++)
                        {
                            UpdateNow.__DownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__DownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Unadvises sinks of all eight events in list order.
                            this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        }
                        // Released after the loop, since every Unadvise goes through this
                        // connection point.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
        
        ~__DownloadFile_EventProvider()
        {
            // Runs Cleanup when the provider is collected without a prior Dispose.
            this.Cleanup();
        }
        
        public void Dispose()
        {
            this.Cleanup();
            // Prevents the finalizer from running Cleanup again after Dispose.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Receives all eight __DownloadFile callbacks and forwards each to its own delegate field when
    /// that field is set. The provider fills exactly one field per instance, so on a given sink
    /// seven of the eight callbacks do nothing. Ref parameters pass through to the handler, so
    /// values it writes go back to the caller.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __DownloadFile_SinkHelper : UpdateNow.__DownloadFile
    {
        
        /// <summary>
        /// Keeps track of the connection point cookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Delegate instance invoked by DownloadFinish
        /// </summary>
        public UpdateNow.__DownloadFile_DownloadFinishEventHandler m_DownloadFinishDelegate;
        
        /// <summary>
        /// Delegate instance invoked by ObjectMoved
        /// </summary>
        public UpdateNow.__DownloadFile_ObjectMovedEventHandler m_ObjectMovedDelegate;
        
        /// <summary>
        /// Delegate instance invoked by QuerySent
        /// </summary>
        public UpdateNow.__DownloadFile_QuerySentEventHandler m_QuerySentDelegate;
        
        /// <summary>
        /// Delegate instance invoked by StreamBytes
        /// </summary>
        public UpdateNow.__DownloadFile_StreamBytesEventHandler m_StreamBytesDelegate;
        
        /// <summary>
        /// Delegate instance invoked by BytesReceived
        /// </summary>
        public UpdateNow.__DownloadFile_BytesReceivedEventHandler m_BytesReceivedDelegate;
        
        /// <summary>
        /// Delegate instance invoked by DownloadFailed
        /// </summary>
        public UpdateNow.__DownloadFile_DownloadFailedEventHandler m_DownloadFailedDelegate;
        
        /// <summary>
        /// Delegate instance invoked by Disconnected
        /// </summary>
        public UpdateNow.__DownloadFile_DisconnectedEventHandler m_DisconnectedDelegate;
        
        /// <summary>
        /// Delegate instance invoked by Connected
        /// </summary>
        public UpdateNow.__DownloadFile_ConnectedEventHandler m_ConnectedDelegate;
        
        /// <summary>
        /// bSuccess is passed by reference. A value the handler writes is returned to the
        /// native caller.
        /// </summary>
        public void DownloadFinish(ref bool bSuccess)
        {
            if (this.m_DownloadFinishDelegate != null)
            {
                this.m_DownloadFinishDelegate(ref bSuccess);
                return;
            }
        }
        
        /// <summary>
        /// The handler may replace sNewUrl, and the new string goes back to the native side
        /// through the ref parameter.
        /// </summary>
        public void ObjectMoved(ref string sNewUrl)
        {
            if (this.m_ObjectMovedDelegate != null)
            {
                this.m_ObjectMovedDelegate(ref sNewUrl);
                return;
            }
        }
        
        /// <summary>
        /// No arguments; the call is forwarded only if this sink was created for QuerySent.
        /// </summary>
        public void QuerySent()
        {
            if (this.m_QuerySentDelegate != null)
            {
                this.m_QuerySentDelegate();
                return;
            }
        }
        
        /// <summary>
        /// lByteCount and bbytes are both by reference, so the handler can change the size or the
        /// array seen by the caller. The array arrives as a System.Array, not a typed byte array.
        /// </summary>
        public void StreamBytes(ref int lByteCount, ref System.Array bbytes)
        {
            if (this.m_StreamBytesDelegate != null)
            {
                this.m_StreamBytesDelegate(ref lByteCount, ref bbytes);
                return;
            }
        }
        
        /// <summary>
        /// lByteCount is passed by reference. The forwarding keeps whatever value the handler writes.
        /// </summary>
        public void BytesReceived(ref int lByteCount)
        {
            if (this.m_BytesReceivedDelegate != null)
            {
                this.m_BytesReceivedDelegate(ref lByteCount);
                return;
            }
        }
        
        /// <summary>
        /// Both arguments are by reference, so the handler may overwrite the failure code and
        /// description and those values go back to the caller. With no handler on this sink both
        /// come back unchanged.
        /// </summary>
        public void DownloadFailed(ref UpdateNow.DOWNLOAD_FAILURE FailureCode, ref string FailureDesc)
        {
            if (this.m_DownloadFailedDelegate != null)
            {
                this.m_DownloadFailedDelegate(ref FailureCode, ref FailureDesc);
                return;
            }
        }
        
        /// <summary>
        /// Forwarded only on the sink created for Disconnected; other sinks ignore it.
        /// </summary>
        public void Disconnected()
        {
            if (this.m_DisconnectedDelegate != null)
            {
                this.m_DisconnectedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Forwarded only on the sink created for Connected.
        /// </summary>
        public void Connected()
        {
            if (this.m_ConnectedDelegate != null)
            {
                this.m_ConnectedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Constructor for the Helper Class used in Connection Point Event Binding
        /// </summary>
        internal __DownloadFile_SinkHelper()
        {
            // Every field starts empty; the provider then stores the cookie and sets just one
            // delegate.
            this.m_dwCookie = 0;
            this.m_DownloadFinishDelegate = null;
            this.m_ObjectMovedDelegate = null;
            this.m_QuerySentDelegate = null;
            this.m_StreamBytesDelegate = null;
            this.m_BytesReceivedDelegate = null;
            this.m_DownloadFailedDelegate = null;
            this.m_DisconnectedDelegate = null;
            this.m_ConnectedDelegate = null;
        }
    }
    
    /// <summary>
    /// Event sink class for source interface __aDownloadFile_Event
    /// </summary>
    internal sealed class __aDownloadFile_EventProvider : __aDownloadFile_Event, System.IDisposable
    {
        
        /// <summary>
        /// Connection Point Container object for events
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Collection storage for multiple event sinks
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection Point object for events
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the __aDownloadFile interface GUID and starts an empty
        /// list; used only while no point is cached.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmp_ConnectionPoint = null;
            System.Guid tmp_guid = typeof(UpdateNow.__aDownloadFile).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out tmp_ConnectionPoint);
            this.m_ConnectionPoint = tmp_ConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_DownloadStateChange(__aDownloadFile_DownloadStateChangeEventHandler eDelegate)
        {
            // All three add methods and both remove paths of this provider share this lock.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The new sink carries only the DownloadStateChange delegate, so the other two
                // callbacks on it are ignored.
                __aDownloadFile_SinkHelper tmp_EventSink = new __aDownloadFile_SinkHelper();
                int tmp_Cookie;
                // If Advise throws, nothing is listed and the caller sees the exception.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_DownloadStateChangeDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_DownloadStateChange(__aDownloadFile_DownloadStateChangeEventHandler eDelegate)
        {
            lock (this)
            {
                // A null list means nothing is advised; the count of 0 skips the loop.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__aDownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__aDownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Matches the first sink whose DownloadStateChange field equals eDelegate,
                    // comparing target and method.
                    if (tmp_SinkHelper.m_DownloadStateChangeDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_DownloadStateChangeDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // Example: one DownloadStateChange and one DownloadProgress sink give
                        // tmp_Count 2, so removing one keeps the connection point for the other.
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_DownloadComplete(__aDownloadFile_DownloadCompleteEventHandler eDelegate)
        {
            // Lazy Init on the first add of any of the three events.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __aDownloadFile_SinkHelper tmp_EventSink = new __aDownloadFile_SinkHelper();
                int tmp_Cookie;
                // Each handler's own cookie lets it be detached alone.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_DownloadCompleteDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_DownloadComplete(__aDownloadFile_DownloadCompleteEventHandler eDelegate)
        {
            lock (this)
            {
                // Removing a handler never added leaves the list and connection point untouched.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__aDownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__aDownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only sinks built for DownloadComplete can match.
                    if (tmp_SinkHelper.m_DownloadCompleteDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_DownloadCompleteDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // With the last sink gone, the point is released and the next add looks it
                        // up again.
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Add an event handler to be fired when an event is raised.
        /// </summary>
        public void add_DownloadProgress(__aDownloadFile_DownloadProgressEventHandler eDelegate)
        {
            // Same add sequence: Init if needed, then a new sink with only the DownloadProgress
            // delegate.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __aDownloadFile_SinkHelper tmp_EventSink = new __aDownloadFile_SinkHelper();
                int tmp_Cookie;
                // The sink is advised before the delegate is stored, so a progress call in that
                // gap is not forwarded.
                this.m_ConnectionPoint.Advise(tmp_EventSink, out tmp_Cookie);
                tmp_EventSink.m_dwCookie = tmp_Cookie;
                tmp_EventSink.m_DownloadProgressDelegate = eDelegate;
                this.m_aEventSinkHelpers.Add(tmp_EventSink);
            }
        }
        
        /// <summary>
        /// Remove an event handler
        /// </summary>
        public void remove_DownloadProgress(__aDownloadFile_DownloadProgressEventHandler eDelegate)
        {
            lock (this)
            {
                // Count taken once before the loop; the break after the first removal keeps it
                // valid.
                int tmp_Count = this.m_aEventSinkHelpers == null ? 0 : this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < tmp_Count; i++)
                {
                    UpdateNow.__aDownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__aDownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                    // A sink built for another event has this field null and is skipped.
                    if (tmp_SinkHelper.m_DownloadProgressDelegate != null && eDelegate.Equals(tmp_SinkHelper.m_DownloadProgressDelegate))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        // Count before RemoveAt; 1 means the list is now empty.
                        if (tmp_Count == 1)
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
        
        /// <summary>
        /// Explicit interface event; += and -= go to add_DownloadStateChange and
        /// remove_DownloadStateChange.
        /// </summary>
        event __aDownloadFile_DownloadStateChangeEventHandler __aDownloadFile_Event.DownloadStateChange
        {
            add
            {
                this.add_DownloadStateChange(value);
            }
            remove
            {
                this.remove_DownloadStateChange(value);
            }
        }
        
        /// <summary>
        /// Routes to add_DownloadComplete and remove_DownloadComplete.
        /// </summary>
        event __aDownloadFile_DownloadCompleteEventHandler __aDownloadFile_Event.DownloadComplete
        {
            add
            {
                this.add_DownloadComplete(value);
            }
            remove
            {
                this.remove_DownloadComplete(value);
            }
        }
        
        /// <summary>
        /// Routes to add_DownloadProgress and remove_DownloadProgress.
        /// </summary>
        event __aDownloadFile_DownloadProgressEventHandler __aDownloadFile_Event.DownloadProgress
        {
            add
            {
                this.add_DownloadProgress(value);
            }
            remove
            {
                this.remove_DownloadProgress(value);
            }
        }
        
        /// <summary>
        /// Constructor for the Event Provider Class used in Connection Point Event Binding
        /// </summary>
        public __aDownloadFile_EventProvider(object RCW)
        {
            // A wrapped object that is not a connection point container throws
            // InvalidCastException here.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)RCW;
        }
        
        /// <summary>
        /// The finalization path: under the same lock as add and remove, every sink still in the
        /// list is unadvised and the connection point is released. Nothing throws out of it.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    // Nothing to unadvise when no point is cached.
                    if (this.m_ConnectionPoint != null)
                    {
                        int tmp_Count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < tmp_Count; i++)
                        {
                            UpdateNow.__aDownloadFile_SinkHelper tmp_SinkHelper = (UpdateNow.__aDownloadFile_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Unadvises sinks of all three events in list order before the point
                            // is released.
                            this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
        
        ~__aDownloadFile_EventProvider()
        {
            // Runs Cleanup if the provider is collected without Dispose.
            this.Cleanup();
        }
        
        public void Dispose()
        {
            this.Cleanup();
            // Stops the finalizer from repeating Cleanup after Dispose.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives the three __aDownloadFile callbacks and forwards each to its delegate when set; the
    /// provider sets one field per instance. All arguments arrive by value, so, unlike most
    /// __DownloadFile callbacks, nothing the handler does is passed back.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __aDownloadFile_SinkHelper : UpdateNow.__aDownloadFile
    {
        
        /// <summary>
        /// Connection Point Cookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Delegate instance invoked by DownloadStateChange
        /// </summary>
        public UpdateNow.__aDownloadFile_DownloadStateChangeEventHandler m_DownloadStateChangeDelegate;
        
        /// <summary>
        /// Delegate instance invoked by DownloadComplete
        /// </summary>
        public UpdateNow.__aDownloadFile_DownloadCompleteEventHandler m_DownloadCompleteDelegate;
        
        /// <summary>
        /// Delegate instance invoked by DownloadProgress
        /// </summary>
        public UpdateNow.__aDownloadFile_DownloadProgressEventHandler m_DownloadProgressDelegate;
        
        /// <summary>
        /// CurState arrives as the aStatesCode enum and StateStr as a string; both are handed on
        /// unchanged.
        /// </summary>
        public void DownloadStateChange(UpdateNow.aStatesCode CurState, string StateStr)
        {
            if (this.m_DownloadStateChangeDelegate != null)
            {
                this.m_DownloadStateChangeDelegate(CurState, StateStr);
                return;
            }
        }
        
        /// <summary>
        /// Forwarded only on the sink built for DownloadComplete.
        /// </summary>
        public void DownloadComplete(bool DownloadSuccess)
        {
            if (this.m_DownloadCompleteDelegate != null)
            {
                this.m_DownloadCompleteDelegate(DownloadSuccess);
                return;
            }
        }
        
        /// <summary>
        /// The byte count is passed by value, so the handler cannot change what the caller sees.
        /// </summary>
        public void DownloadProgress(int CurDownloadedBytes)
        {
            if (this.m_DownloadProgressDelegate != null)
            {
                this.m_DownloadProgressDelegate(CurDownloadedBytes);
                return;
            }
        }
        
        /// <summary>
        /// Constructor for the Helper Class used in Connection Point Event Binding
        /// </summary>
        internal __aDownloadFile_SinkHelper()
        {
            // The cookie is filled in by the provider after Advise; one delegate field is set
            // afterwards.
            this.m_dwCookie = 0;
            this.m_DownloadStateChangeDelegate = null;
            this.m_DownloadCompleteDelegate = null;
            this.m_DownloadProgressDelegate = null;
        }
    }
    
    /// <summary>
    /// Member values are set explicitly, so the integers that cross to COM stay fixed even if
    /// members are reordered; the Guid attribute gives the enum a fixed identifier.
    /// </summary>
    [Guid("6571BA14-85D3-4DA9-989F-9FF754C6E92E")]
    public enum ColorChangeMode
    {
        
        LightenOnly = 0,
        
        LightenThenDarken = 1,
    }
    
    /// <summary>
    /// Four explicitly numbered members, 0 to 3, with a fixed Guid, so the integer values seen on
    /// the COM side do not depend on declaration order.
    /// </summary>
    [Guid("3BC5F98C-CA3B-4A95-9958-048C16A10F59")]
    public enum ColorDirection
    {
        
        LtrNormalRtlBottom = 0,
        
        LtrSwapRtlTop = 1,
        
        LtrBottomRtlNormal = 2,
        
        LtrTopRtlSwap = 3,
    }
}
