/*
 * Connects .NET delegates to the COM events of a report object through the standard
 * connection-point protocol. The constructor only stores the object as an
 * IConnectionPointContainer. The first subscribe call runs Init under the lock; Init looks up one
 * connection point by a fixed interface identifier and creates the shared list of sink helpers.
 * Each subscribe method creates a fresh _IGridppReportEvents_SinkHelper, advises it on that
 * connection point, and stores in the helper the returned cookie and the one delegate for its
 * event. Each unsubscribe method finds the first helper holding an equal delegate for the same
 * event and unadvises it by its cookie; after the last helper is gone it releases the connection
 * point and clears both fields, so a later subscribe starts over. All add and remove methods lock
 * the provider instance itself, so they run one at a time.
 */
namespace gregn6Lib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IGridppReportEvents_EventProvider : _IGridppReportEvents_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every sink helper currently advised, for all event kinds together, in the order they
        /// were subscribed. Each entry carries one delegate and the cookie its Advise call
        /// returned. Init creates the list and the last removal sets it back to null, so null means
        /// no subscription is active, and the remove methods then do nothing.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point that Init obtains from the container. It is null until the first
        /// subscribe and again after the last unsubscribe releases it. The add methods test this
        /// field, not the list, to decide whether Init must run. Init sets it together with the
        /// helper list, and the final removal clears both together.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            // FindConnectionPoint fills this below. Init is reached only from the subscribe
            // methods while they hold the lock, so two threads cannot both look up the point at
            // once.
            IConnectionPoint connectionPoint;
            // Fixed identifier of the outgoing event interface whose connection point the
            // container is asked for. The sink helpers advised on that point must support the same
            // interface for Advise to accept them.
            Guid guid = new Guid(new byte[] { 0xf5, 0x80, 0x0f, 0x33, 0x68, 0x45, 0x70, 0x4f, 0xbf, 0xcb, 0x68, 0x3d, 0x3b, 0x90, 0xfe, 0xbb });
            // Asks the container for the matching connection point. With the ComTypes declaration,
            // a failing result is raised as an exception. That leaves m_ConnectionPoint null, and
            // the exception leaves the calling add method after its finally block has released the
            // lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A new empty list replaces whatever the field held. Init runs only when the
            // connection point is null, and the last removal nulls both fields, so replacing the
            // list drops no helper that is still advised.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one Initialize handler by giving it a sink helper and an Advise cookie of its
        /// own. Every add method below repeats these steps and changes only the delegate field it
        /// fills. Adding the same handler twice creates two helpers and two advises, so the COM
        /// side then holds two connections for it.
        /// </summary>
        public void add_Initialize(_IGridppReportEvents_InitializeEventHandler value)
        {
            // Monitor.Enter sets this to true only once the lock is really taken. The finally
            // block therefore never exits a lock this call does not own, even if Enter itself is
            // interrupted by an exception.
            bool flag = false;
            try
            {
                // Locks the provider instance itself. Every add and remove method uses the same
                // lock, so two calls never change the helper list and the connection point at the
                // same time.
                Monitor.Enter(this, ref flag);
                // Lazy setup: the connection point is looked up on the first subscription, and
                // again after a full unsubscribe has released it.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One helper per subscription. This method assigns only the Initialize delegate
                // field of the helper; the remove methods tell the kinds apart by which field is
                // non-null.
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper with the COM object. The connection point hands back a
                // cookie, which is the only handle Unadvise later accepts. If Advise throws, the
                // helper never reaches the list and there is nothing to undo.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // Cookie and delegate are stored after Advise returns, so the helper is already
                // connected for a moment before its delegate field is set.
                helper.m_dwCookie = cookie;
                helper.m_InitializeDelegate = value;
                // Appending keeps subscriptions in arrival order, and the remove methods search in
                // that order.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Releases the lock only if Enter succeeded. An exception from Init or Advise
                // still reaches the caller after this block runs.
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one Initialize handler. It finds the first helper whose Initialize delegate
        /// equals value, removes it from the list and unadvises its cookie. If that helper was the
        /// only one left, it also tears the connection down. Every remove method below follows the
        /// same steps and differs only in which delegate field it compares.
        /// </summary>
        public void remove_Initialize(_IGridppReportEvents_InitializeEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                // Null when nothing has been subscribed yet or after the last helper was removed.
                // Removing a handler in that state is a silent no-op rather than an error.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before any removal. The loop stops at the first match, so
                    // this stale bound is never used after RemoveAt has shifted the list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // Guards the do-while against an empty list. That case can occur when an
                    // Advise call fails right after Init has created the list.
                    if (0 < count)
                    {
                        do
                        {
                            // The list holds helpers made by every add method. Entries from other
                            // events have no Initialize delegate stored, and the null check on the
                            // next line skips them.
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate.Equals compares target and method, and whole invocation
                            // lists for multicast delegates. A newly created delegate for the same
                            // instance method therefore still matches the one that was added.
                            if ((helper.m_InitializeDelegate != null) && helper.m_InitializeDelegate.Equals(value))
                            {
                                // Only the first matching helper is removed. If the same handler
                                // was added twice, a second remove call is needed to drop the
                                // other copy.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie recorded at subscription time; the
                                // connection point identifies the sink by this value alone.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before RemoveAt, so count <= 1 means the list
                                // is now empty. Example: with helpers for Initialize and
                                // PageStart, count is 2, so one helper remains and the connection
                                // point stays. Removing that last helper later sees count 1 and
                                // releases the point.
                                if (count <= 1)
                                {
                                    // Drops the runtime wrapper's reference to the connection
                                    // point once no helper is advised on it.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Clearing both fields returns the provider to its starting
                                    // state. The next add method then runs Init and gets a fresh
                                    // connection point and a fresh list.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after one match. Stopping also avoids reading the list
                                // through indexes that RemoveAt has just shifted.
                                break;
                            }
                            // Advances only when the current helper did not match. A handler not
                            // found among the count entries leaves everything unchanged.
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a FetchRecord handler with the same steps as add_Initialize; its helper
        /// stores the handler in m_FetchRecordDelegate. A helper holds only one handler, so one
        /// object subscribed to several events gets one helper and one Advise cookie per event.
        /// </summary>
        public void add_FetchRecord(_IGridppReportEvents_FetchRecordEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FetchRecordDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Compares only m_FetchRecordDelegate. A delegate added through another add method is
        /// never removed here, even if it refers to the same target object. Helpers for other
        /// events are skipped without changing the list.
        /// </summary>
        public void remove_FetchRecord(_IGridppReportEvents_FetchRecordEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_FetchRecordDelegate != null) && helper.m_FetchRecordDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a BeforePostRecord handler. If an earlier final removal released the
        /// connection point, Init runs again here before the helper is advised. A provider can
        /// therefore be emptied and reused any number of times.
        /// </summary>
        public void add_BeforePostRecord(_IGridppReportEvents_BeforePostRecordEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforePostRecordDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Searches from the oldest subscription. Example: the list holds BeforePostRecord handler
        /// A at index 0 and A again at index 2. The first call removes index 0 and unadvises its
        /// cookie. The second call then finds the other copy at its new index 1.
        /// </summary>
        public void remove_BeforePostRecord(_IGridppReportEvents_BeforePostRecordEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_BeforePostRecordDelegate != null) && helper.m_BeforePostRecordDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a BeforeSort handler. The lock is held across Init and Advise, so a
        /// concurrent remove cannot release the connection point between the null check and the
        /// Advise call.
        /// </summary>
        public void add_BeforeSort(_IGridppReportEvents_BeforeSortEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeSortDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removing a BeforeSort handler that is not in the list returns normally. The loop visits
        /// all count entries, finds no match, and leaves the list and the connection point as they
        /// were.
        /// </summary>
        public void remove_BeforeSort(_IGridppReportEvents_BeforeSortEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_BeforeSortDelegate != null) && helper.m_BeforeSortDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a RuntimeError handler. The delegate is not checked for null, so a null value
        /// is still advised and kept in the list together with its cookie.
        /// </summary>
        public void add_RuntimeError(_IGridppReportEvents_RuntimeErrorEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RuntimeErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a RuntimeError handler. The null test on the stored delegate comes first,
        /// so a helper stored with a null RuntimeError delegate is never matched, even when value
        /// is null.
        /// </summary>
        public void remove_RuntimeError(_IGridppReportEvents_RuntimeErrorEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_RuntimeErrorDelegate != null) && helper.m_RuntimeErrorDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a ProcessBegin handler. The cookie returned by Advise is kept only in the
        /// helper itself; the provider has no separate cookie table, and the helper entry in the
        /// list is the only route back to Unadvise.
        /// </summary>
        public void add_ProcessBegin(_IGridppReportEvents_ProcessBeginEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ProcessBeginDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unadvise is called on the current m_ConnectionPoint. That field is non-null whenever the
        /// list holds entries, because Init sets both fields and the final removal clears them
        /// together.
        /// </summary>
        public void remove_ProcessBegin(_IGridppReportEvents_ProcessBeginEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ProcessBeginDelegate != null) && helper.m_ProcessBeginDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a ProcessEnd handler. Example: after add_ProcessBegin and add_ProcessEnd with
        /// handlers from one object, the list holds two helpers with two cookies, and each must be
        /// removed through its own remove method.
        /// </summary>
        public void add_ProcessEnd(_IGridppReportEvents_ProcessEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ProcessEndDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only the helper holding the matching ProcessEnd delegate is unadvised. Helpers for other
        /// events keep their connections, and the shared connection point stays as long as any of
        /// them remains.
        /// </summary>
        public void remove_ProcessEnd(_IGridppReportEvents_ProcessEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ProcessEndDelegate != null) && helper.m_ProcessEndDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a GroupBegin handler. The helper is appended only after Advise has returned,
        /// so every entry in the list holds a cookie from a completed Advise call.
        /// </summary>
        public void add_GroupBegin(_IGridppReportEvents_GroupBeginEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GroupBeginDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a GroupBegin handler. Each entry is cast back from the untyped ArrayList;
        /// the add methods here only ever add _IGridppReportEvents_SinkHelper objects, so the cast
        /// holds for every entry.
        /// </summary>
        public void remove_GroupBegin(_IGridppReportEvents_GroupBeginEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_GroupBeginDelegate != null) && helper.m_GroupBeginDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a GroupEnd handler. Each call costs one Advise call on the COM object,
        /// because no existing helper is reused, even one already holding a GroupEnd handler.
        /// </summary>
        public void add_GroupEnd(_IGridppReportEvents_GroupEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GroupEndDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Example of the release rule: the list holds only a GroupEnd helper, so count is 1. The
        /// match at index 0 is removed and unadvised, and because count &lt;= 1 the connection
        /// point is released and both fields become null.
        /// </summary>
        public void remove_GroupEnd(_IGridppReportEvents_GroupEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_GroupEndDelegate != null) && helper.m_GroupEndDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a ProcessRecord handler. The value is stored as given, so a multicast
        /// delegate is kept as one entry with one cookie. Only a delegate equal to the whole
        /// combination can later remove it.
        /// </summary>
        public void add_ProcessRecord(_IGridppReportEvents_ProcessRecordEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ProcessRecordDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a ProcessRecord handler. Passing one part of a multicast delegate that was
        /// added as a whole does not match, because Delegate.Equals on multicast delegates compares
        /// the entire invocation lists.
        /// </summary>
        public void remove_ProcessRecord(_IGridppReportEvents_ProcessRecordEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ProcessRecordDelegate != null) && helper.m_ProcessRecordDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a GeneratePagesBegin handler. Init and Advise both run while this provider is
        /// locked, so other threads calling any add or remove method wait until those COM calls
        /// return.
        /// </summary>
        public void add_GeneratePagesBegin(_IGridppReportEvents_GeneratePagesBeginEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GeneratePagesBeginDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a GeneratePagesBegin handler. Unadvise runs under the same lock after the
        /// helper has left the list, so no other add or remove call sees the list and the
        /// connection point half updated.
        /// </summary>
        public void remove_GeneratePagesBegin(_IGridppReportEvents_GeneratePagesBeginEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_GeneratePagesBeginDelegate != null) && helper.m_GeneratePagesBeginDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a GeneratePagesEnd handler. When the connection point already exists, the
        /// call skips Init and only advises a new helper on it.
        /// </summary>
        public void add_GeneratePagesEnd(_IGridppReportEvents_GeneratePagesEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GeneratePagesEndDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The list is shared by all events. Removing the last GeneratePagesEnd handler therefore
        /// does not release the connection point while helpers for any other event remain.
        /// </summary>
        public void remove_GeneratePagesEnd(_IGridppReportEvents_GeneratePagesEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_GeneratePagesEndDelegate != null) && helper.m_GeneratePagesEndDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a PageProcessRecord handler. The lock is taken with the ref-flag overload of
        /// Monitor.Enter, and the finally block checks that flag, so an exception from Advise still
        /// leaves the provider unlocked.
        /// </summary>
        public void add_PageProcessRecord(_IGridppReportEvents_PageProcessRecordEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PageProcessRecordDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PageProcessRecord handler. Right after ReleaseComObject runs, the field
        /// holding the connection point is set to null, so no later call reaches the released
        /// wrapper; the next add fetches a new one through Init.
        /// </summary>
        public void remove_PageProcessRecord(_IGridppReportEvents_PageProcessRecordEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_PageProcessRecordDelegate != null) && helper.m_PageProcessRecordDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a PageStart handler. If the container cannot supply the connection point,
        /// Init throws before any helper is created and the provider stays without subscriptions.
        /// </summary>
        public void add_PageStart(_IGridppReportEvents_PageStartEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PageStartDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Matching is by delegate equality, not by which helper object holds the delegate. Two
        /// distinct delegate instances bound to the same method and target count as the same
        /// PageStart handler.
        /// </summary>
        public void remove_PageStart(_IGridppReportEvents_PageStartEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_PageStartDelegate != null) && helper.m_PageStartDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a PageEnd handler. Like every add method it returns nothing; the cookie stays
        /// inside the helper, and the only way back to it is remove_PageEnd with an equal delegate.
        /// </summary>
        public void add_PageEnd(_IGridppReportEvents_PageEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PageEndDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PageEnd handler. When count is 0 the do-while body is skipped entirely,
        /// so an empty but non-null list, left by an Advise that failed after Init, causes no index
        /// error.
        /// </summary>
        public void remove_PageEnd(_IGridppReportEvents_PageEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_PageEndDelegate != null) && helper.m_PageEndDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a SectionFormat handler. Subscriptions for different events can be made in
        /// any order; Init runs for whichever add method comes first while the connection point is
        /// null.
        /// </summary>
        public void add_SectionFormat(_IGridppReportEvents_SectionFormatEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SectionFormatDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a SectionFormat handler. Only entries created by add_SectionFormat have
        /// their SectionFormat field assigned, so this method cannot remove or unadvise a helper
        /// belonging to any other event.
        /// </summary>
        public void remove_SectionFormat(_IGridppReportEvents_SectionFormatEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_SectionFormatDelegate != null) && helper.m_SectionFormatDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a FieldGetDisplayText handler. It creates and advises a dedicated helper
        /// under the provider lock, then appends it with its cookie to the list shared by every
        /// event.
        /// </summary>
        public void add_FieldGetDisplayText(_IGridppReportEvents_FieldGetDisplayTextEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FieldGetDisplayTextDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Example trace: the list holds H0 (PageStart), H1 (FieldGetDisplayText handler F) and H2
        /// (PageEnd), so count is 3. Index 0 is skipped and index 1 matches F. H1 is removed and
        /// its cookie unadvised, and the connection point stays because count was above 1.
        /// </summary>
        public void remove_FieldGetDisplayText(_IGridppReportEvents_FieldGetDisplayTextEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_FieldGetDisplayTextDelegate != null) && helper.m_FieldGetDisplayTextDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a TextBoxGetDisplayText handler. A new helper is allocated for every call, so
        /// each successful add grows the list by exactly one entry.
        /// </summary>
        public void add_TextBoxGetDisplayText(_IGridppReportEvents_TextBoxGetDisplayTextEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_TextBoxGetDisplayTextDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a TextBoxGetDisplayText handler. The list shrinks by exactly one entry when
        /// a match is found and by none otherwise, mirroring the one-entry growth of
        /// add_TextBoxGetDisplayText.
        /// </summary>
        public void remove_TextBoxGetDisplayText(_IGridppReportEvents_TextBoxGetDisplayTextEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_TextBoxGetDisplayTextDelegate != null) && helper.m_TextBoxGetDisplayTextDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a ControlCustomDraw handler. From here on the list and the connection point
        /// exist until the last handler of any event is removed, however many events are subscribed
        /// in between.
        /// </summary>
        public void add_ControlCustomDraw(_IGridppReportEvents_ControlCustomDrawEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ControlCustomDrawDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a ControlCustomDraw handler. The release decision looks only at the list
        /// size before removal, not at which events the remaining helpers belong to; any single
        /// remaining helper keeps the connection point alive.
        /// </summary>
        public void remove_ControlCustomDraw(_IGridppReportEvents_ControlCustomDrawEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ControlCustomDrawDelegate != null) && helper.m_ControlCustomDrawDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a ChartRequestData handler. The helper is advised on the single connection
        /// point shared by every event, not on a point of its own.
        /// </summary>
        public void add_ChartRequestData(_IGridppReportEvents_ChartRequestDataEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChartRequestDataDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a ChartRequestData handler. Calling again with a handler that was already
        /// removed finds no match and does nothing, unless that handler had been added more than
        /// once.
        /// </summary>
        public void remove_ChartRequestData(_IGridppReportEvents_ChartRequestDataEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ChartRequestDataDelegate != null) && helper.m_ChartRequestDataDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a PrintBegin handler. Each call advises its own helper, so a PrintBegin
        /// handler added n times holds n connections and needs n calls to remove_PrintBegin to drop
        /// them all.
        /// </summary>
        public void add_PrintBegin(_IGridppReportEvents_PrintBeginEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PrintBeginDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PrintBegin handler. After RemoveAt the later helpers move down one index,
        /// which is why the loop ends with break instead of going on against the old count.
        /// </summary>
        public void remove_PrintBegin(_IGridppReportEvents_PrintBeginEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_PrintBeginDelegate != null) && helper.m_PrintBeginDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a PrintEnd handler. It fills m_PrintEndDelegate, the field remove_PrintEnd
        /// compares, so if either method is changed both must keep naming the same helper field.
        /// </summary>
        public void add_PrintEnd(_IGridppReportEvents_PrintEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PrintEndDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PrintEnd handler. The whole method runs under the provider lock,
        /// including Unadvise and ReleaseComObject. A concurrent add_PrintEnd waits, then finds
        /// either the old connection point or null, and in the null case runs Init.
        /// </summary>
        public void remove_PrintEnd(_IGridppReportEvents_PrintEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_PrintEndDelegate != null) && helper.m_PrintEndDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a PrintPage handler with the shared sequence: lock, lazy Init, new helper,
        /// Advise, store cookie and delegate, append, unlock.
        /// </summary>
        public void add_PrintPage(_IGridppReportEvents_PrintPageEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PrintPageDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PrintPage handler by comparing m_PrintPageDelegate with value. When the
        /// list holds no PrintPage subscription, every entry fails the null test and the loop ends
        /// after count steps without changes.
        /// </summary>
        public void remove_PrintPage(_IGridppReportEvents_PrintPageEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_PrintPageDelegate != null) && helper.m_PrintPageDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a PrintAborted handler. The list is untyped, so these add methods are the
        /// only thing ensuring that nothing but sink helpers goes into it.
        /// </summary>
        public void add_PrintAborted(_IGridppReportEvents_PrintAbortedEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PrintAbortedDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a PrintAborted handler. When the match is the only entry, the release
        /// branch runs before break, and Marshal.ReleaseComObject decrements the runtime wrapper's
        /// reference count on the connection point.
        /// </summary>
        public void remove_PrintAborted(_IGridppReportEvents_PrintAbortedEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_PrintAbortedDelegate != null) && helper.m_PrintAbortedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an ExportBegin handler. Cookie and handler live in the same helper object, so
        /// the two stay paired; remove_ExportBegin reads the cookie from the very helper whose
        /// handler matched.
        /// </summary>
        public void add_ExportBegin(_IGridppReportEvents_ExportBeginEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ExportBeginDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes an ExportBegin handler. It searches the shared list for the first helper
        /// whose ExportBegin delegate equals value and unadvises exactly that one by its cookie.
        /// </summary>
        public void remove_ExportBegin(_IGridppReportEvents_ExportBeginEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ExportBeginDelegate != null) && helper.m_ExportBeginDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an ExportEnd handler. The lazy Init check lives in every add method rather
        /// than in the constructor, so constructing a provider makes no call on the COM object
        /// beyond the interface cast.
        /// </summary>
        public void add_ExportEnd(_IGridppReportEvents_ExportEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ExportEndDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Example: handlers B for ExportBegin and E for ExportEnd are subscribed. Removing E sees
        /// count 2, unadvises E's cookie and keeps the point. Removing B afterwards sees count 1
        /// and releases the point.
        /// </summary>
        public void remove_ExportEnd(_IGridppReportEvents_ExportEndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ExportEndDelegate != null) && helper.m_ExportEndDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a ShowPreviewWnd handler. On a first subscription, a failure in Advise leaves
        /// a freshly created but empty list; the remove methods tolerate that through their count
        /// check.
        /// </summary>
        public void add_ShowPreviewWnd(_IGridppReportEvents_ShowPreviewWndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ShowPreviewWndDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a ShowPreviewWnd handler. Removal ends at the first match or after checking
        /// all count entries; a handler that is missing causes no exception.
        /// </summary>
        public void remove_ShowPreviewWnd(_IGridppReportEvents_ShowPreviewWndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ShowPreviewWndDelegate != null) && helper.m_ShowPreviewWndDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a ShowDesignerWnd handler. The lock is held across the whole setup, so other
        /// add and remove calls see the new helper only once it is in the list with its cookie.
        /// </summary>
        public void add_ShowDesignerWnd(_IGridppReportEvents_ShowDesignerWndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ShowDesignerWndDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a ShowDesignerWnd handler. As in every remove method, the connection point
        /// outlives any single event's handlers and is released only when the shared list drops to
        /// zero entries.
        /// </summary>
        public void remove_ShowDesignerWnd(_IGridppReportEvents_ShowDesignerWndEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ShowDesignerWndDelegate != null) && helper.m_ShowDesignerWndDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a HyperlinkClick handler. This is the final add method here; every add method
        /// in this class has a matching delegate field in the helper and a matching remove method.
        /// </summary>
        public void add_HyperlinkClick(_IGridppReportEvents_HyperlinkClickEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IGridppReportEvents_SinkHelper helper = new _IGridppReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HyperlinkClickDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes a HyperlinkClick handler. As in every remove method, the finally block
        /// releases the lock only when Monitor.Enter set the flag.
        /// </summary>
        public void remove_HyperlinkClick(_IGridppReportEvents_HyperlinkClickEventHandler value)
        {
            bool flag = false;
            try
            {
                Monitor.Enter(this, ref flag);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IGridppReportEvents_SinkHelper helper = (_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_HyperlinkClickDelegate != null) && helper.m_HyperlinkClickDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                if (flag)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Takes the COM object that raises the report events. Nothing is subscribed here and no
        /// connection point is looked up; that waits for the first add call.
        /// </summary>
        public _IGridppReportEvents_EventProvider(object container)
        {
            // The cast asks the object for IConnectionPointContainer, so an object that does not
            // support it fails here with an InvalidCastException. Init then uses the stored
            // container each time it runs.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs the class's finalization routine directly rather than waiting for the garbage
        /// collector.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Tells the collector not to run the finalizer for this instance later, so the cleanup
            // just done is not repeated at collection time.
            GC.SuppressFinalize(this);
        }
    }
}
