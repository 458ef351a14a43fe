/*
 * Connects .NET delegates to a COM object's outgoing event interface through the standard
 * connection-point mechanism. The constructor only stores the object as a connection point
 * container. The first add_ call runs Init, which looks up the connection point for one interface
 * ID and creates the list of sink helpers. Each add_ method advises a new sink helper that holds
 * one delegate and its cookie. The matching remove_ method finds the first helper whose delegate
 * for that event equals the handler, unadvises it and, if it was the last helper, releases the
 * connection point and clears both fields so that a later add starts over. Every add and remove
 * method shares m_ConnectionPoint and m_aEventSinkHelpers and locks on the instance while it
 * touches them.
 */
#pragma warning disable CS1591
#pragma warning disable CS0108

namespace gregn6Lib
{
    using System.Runtime.InteropServices;

    internal sealed partial class _IGRPrintViewerEvents_EventProvider : _IGRPrintViewerEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set by the constructor from the object passed in and kept for the life of the provider.
        /// Init queries it each time the connection point has to be looked up, including again
        /// after the last handler was removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
            m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed handler, across all events, in the order they were
        /// added. It is null before the first add and again after the last remove. Init creates it
        /// together with m_ConnectionPoint and the teardown clears both, so the two are null or
        /// non-null together. That lets remove_ methods test the list while add_ methods test the
        /// connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Obtained lazily by Init and released with Marshal.ReleaseComObject when the helper list
        /// empties. While it is non-null, every helper in the list holds a cookie from an Advise
        /// call on it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from add_ methods, inside the instance lock and only while m_ConnectionPoint
        /// is null. If FindConnectionPoint throws, neither field is assigned, so the next add_ call
        /// simply tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP = null;
            // The interface ID is built from a fixed 16-byte array. FindConnectionPoint asks the
            // container for the connection point of that outgoing interface.
            System.Guid tmp_guid = new System.Guid(
                new byte[] { 0xa1, 0x20, 0xe9, 0xa9, 0x22, 0xc7, 0x81, 0x4a, 0x9f,
                    0xcf, 0x4d, 0x5e, 0xbf, 0xfa, 0x21, 0xf4 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pICP);
            m_ConnectionPoint = pICP;
            // A fresh list is safe to assign here because the list is null whenever
            // m_ConnectionPoint is null, so no existing helpers are discarded.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes handler to the Click event by giving it its own sink helper and its own
        /// advise on the shared connection point.
        /// </summary>
        public void add_Click(_IGRPrintViewerEvents_ClickEventHandler handler)
        {
            // The lock serialises subscribers and unsubscribers of every event, because all of
            // them share the one list and the one connection point.
            lock (this) {
                // This is the lazy setup: the first subscription, or the first one after the list
                // was emptied, looks up the connection point again.
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                // Every handler gets its own Advise and cookie, even if the same delegate is added
                // twice. Adding one handler twice yields two helpers and two cookies, and each
                // remove_Click call takes away only one of them.
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                // The cookie is stored on the helper because Unadvise in remove_Click needs
                // exactly this value to end this subscription.
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                // Only the Click field is assigned here, and remove_Click matches helpers by this
                // field alone.
                tmp_sinkHelper.m_ClickDelegate = handler;
                // The helper is appended only after Advise has returned with a cookie. If Advise
                // throws, nothing is added to the list.
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Removes at most one subscription: the first helper in the list whose Click delegate
        /// equals handler. Delegate equality compares target and method, so a new delegate created
        /// for the same instance method matches the one added earlier.
        /// </summary>
        public void remove_Click(_IGRPrintViewerEvents_ClickEventHandler handler)
        {
            lock (this) {
                // A null list means nothing was subscribed, or everything was already removed.
                // Returning here avoids touching a null list and a released connection point.
                if (m_aEventSinkHelpers == null) return;
                // tmp_len is the count before removal, so the tmp_len <= 1 test below means the
                // helper being removed was the last one.
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    // The null check keeps Equals from being called on a missing delegate, and it
                    // passes over helpers that carry no Click delegate.
                    if ((tmp_sinkHelper.m_ClickDelegate != null) &&
                        tmp_sinkHelper.m_ClickDelegate.Equals(handler)) {
                        // The helper is removed from the list, and the loop breaks right after.
                        // Because of the break, the loop bound tmp_len, read before the removal,
                        // is never used to index the shortened list.
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        // Unadvise with the saved cookie ends only this subscription on the COM
                        // side. Every other helper in the list stays advised.
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        // Example: with one Click and one KeyDown handler subscribed, removing the
                        // Click handler sees tmp_len 2 and keeps the connection point. Removing
                        // the KeyDown handler afterwards sees tmp_len 1 and tears everything down.
                        if (tmp_len <= 1) {
                            // Releasing the connection point and nulling both fields returns the
                            // provider to the state the constructor left it in, so the next add_
                            // call runs Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // The method stops at the first match, so a handler that was added twice
                        // needs two remove calls.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same steps as add_Click for double clicks: lazy Init, then a new helper
        /// advised on the shared connection point, then its cookie stored, then the helper appended
        /// to the shared list.
        /// </summary>
        public void add_DblClick(_IGRPrintViewerEvents_DblClickEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Only helpers whose DblClick field equals handler are candidates. A handler subscribed to
        /// another event is never removed by this method.
        /// </summary>
        public void remove_DblClick(_IGRPrintViewerEvents_DblClickEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_DblClickDelegate != null) &&
                        tmp_sinkHelper.m_DblClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The KeyDown helper joins the same list as helpers for every other event, so its position
        /// depends on the order of subscriptions across all events.
        /// </summary>
        public void add_KeyDown(_IGRPrintViewerEvents_KeyDownEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Scans the whole shared list, skipping helpers whose KeyDown field is null or holds a
        /// different delegate, and removes the first match.
        /// </summary>
        public void remove_KeyDown(_IGRPrintViewerEvents_KeyDownEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_KeyDownDelegate != null) &&
                        tmp_sinkHelper.m_KeyDownDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Each call costs one Advise round trip to the COM object, because helpers are never
        /// shared between handlers, even for the same event.
        /// </summary>
        public void add_KeyPress(_IGRPrintViewerEvents_KeyPressEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// tmp_len counts helpers of every event, not just KeyPress ones. The connection point is
        /// therefore released only when the last subscription of any kind goes, not when the last
        /// KeyPress handler goes.
        /// </summary>
        public void remove_KeyPress(_IGRPrintViewerEvents_KeyPressEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_KeyPressDelegate != null) &&
                        tmp_sinkHelper.m_KeyPressDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// If the connection point was released by an earlier remove, this call looks it up again
        /// through Init before advising.
        /// </summary>
        public void add_KeyUp(_IGRPrintViewerEvents_KeyUpEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Passing a handler that was never added as a KeyUp handler runs the loop to its end
        /// without a match and leaves the list and the connection point unchanged.
        /// </summary>
        public void remove_KeyUp(_IGRPrintViewerEvents_KeyUpEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_KeyUpDelegate != null) &&
                        tmp_sinkHelper.m_KeyUpDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The cookie returned by Advise is kept only on the helper object, so losing the helper
        /// from the list would also lose the means to unadvise it.
        /// </summary>
        public void add_MouseDown(_IGRPrintViewerEvents_MouseDownEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// A match removes that helper from the list and unadvises its cookie. Example: with three
        /// helpers and the MouseDown match at index 1, tmp_len is 3, so the connection point is
        /// kept and two helpers remain.
        /// </summary>
        public void remove_MouseDown(_IGRPrintViewerEvents_MouseDownEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_MouseDownDelegate != null) &&
                        tmp_sinkHelper.m_MouseDownDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Runs under the same instance lock as every other add_ and remove_ method, so a
        /// concurrent remove cannot release the connection point between Init and Advise.
        /// </summary>
        public void add_MouseUp(_IGRPrintViewerEvents_MouseUpEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Returns at once when the list is null, so calling this on a fresh provider neither runs
        /// Init nor makes any COM call.
        /// </summary>
        public void remove_MouseUp(_IGRPrintViewerEvents_MouseUpEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_MouseUpDelegate != null) &&
                        tmp_sinkHelper.m_MouseUpDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Builds one helper per subscription, with only its MouseMove field set, and records it
        /// after Advise has supplied a cookie.
        /// </summary>
        public void add_MouseMove(_IGRPrintViewerEvents_MouseMoveEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Removes the first helper whose MouseMove field equals handler. Later duplicates of the
        /// same delegate stay subscribed with their own cookies.
        /// </summary>
        public void remove_MouseMove(_IGRPrintViewerEvents_MouseMoveEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_MouseMoveDelegate != null) &&
                        tmp_sinkHelper.m_MouseMoveDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes a page-change handler. The connection point is shared with all other events,
        /// so only the first add of any kind pays for the lookup.
        /// </summary>
        public void add_CurPageChange(_IGRPrintViewerEvents_CurPageChangeEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_CurPageChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Unadvises exactly the cookie recorded when the matching CurPageChange helper was added.
        /// The loop does nothing if no helper matches.
        /// </summary>
        public void remove_CurPageChange(_IGRPrintViewerEvents_CurPageChangeEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_CurPageChangeDelegate != null) &&
                        tmp_sinkHelper.m_CurPageChangeDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Adds a status-change subscriber by appending a freshly advised helper. Earlier helpers
        /// keep their cookies and positions.
        /// </summary>
        public void add_StatusChange(_IGRPrintViewerEvents_StatusChangeEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_StatusChangeDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// When the removed StatusChange helper was the only entry, the connection point is
        /// released and both shared fields become null. Otherwise only this one subscription ends.
        /// </summary>
        public void remove_StatusChange(_IGRPrintViewerEvents_StatusChangeEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_StatusChangeDelegate != null) &&
                        tmp_sinkHelper.m_StatusChangeDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes handler to the RulerClick event. The helper's RulerClick field is what
        /// remove_RulerClick later compares.
        /// </summary>
        public void add_RulerClick(_IGRPrintViewerEvents_RulerClickEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_RulerClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Compares handler only against RulerClick fields, so a RulerDblClick subscription with
        /// the same target and method is not touched here.
        /// </summary>
        public void remove_RulerClick(_IGRPrintViewerEvents_RulerClickEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_RulerClickDelegate != null) &&
                        tmp_sinkHelper.m_RulerClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Advises a separate helper for RulerDblClick. Duplicate adds produce separate cookies
        /// that each need their own remove call.
        /// </summary>
        public void add_RulerDblClick(_IGRPrintViewerEvents_RulerDblClickEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_RulerDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Follows the remove pattern of the other events: lock, return on a null list, remove the
        /// first RulerDblClick match, unadvise it, and tear down if it was the last helper.
        /// </summary>
        public void remove_RulerDblClick(_IGRPrintViewerEvents_RulerDblClickEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_RulerDblClickDelegate != null) &&
                        tmp_sinkHelper.m_RulerDblClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Lazily initialises the shared connection point if needed, then advises and records a
        /// helper holding the PageClick handler.
        /// </summary>
        public void add_PageClick(_IGRPrintViewerEvents_PageClickEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_PageClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Because the loop breaks right after RemoveAt, the index shift caused by the removal
        /// never affects the remaining iterations.
        /// </summary>
        public void remove_PageClick(_IGRPrintViewerEvents_PageClickEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_PageClickDelegate != null) &&
                        tmp_sinkHelper.m_PageClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Each PageDblClick subscription adds one list entry and one active advise. Both last
        /// until the matching remove or until the provider is disposed.
        /// </summary>
        public void add_PageDblClick(_IGRPrintViewerEvents_PageDblClickEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_PageDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Ends one PageDblClick subscription. The teardown branch runs only when the list held a
        /// single helper before this removal.
        /// </summary>
        public void remove_PageDblClick(_IGRPrintViewerEvents_PageDblClickEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_PageDblClickDelegate != null) &&
                        tmp_sinkHelper.m_PageDblClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Records the CloseButtonClick handler on a new helper together with the cookie that
        /// Advise returned for it.
        /// </summary>
        public void add_CloseButtonClick(_IGRPrintViewerEvents_CloseButtonClickEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_CloseButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Leaves helpers for other events in place. If one of them remains, the connection point
        /// stays held after this removal.
        /// </summary>
        public void remove_CloseButtonClick(_IGRPrintViewerEvents_CloseButtonClickEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_CloseButtonClickDelegate != null) &&
                        tmp_sinkHelper.m_CloseButtonClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same add sequence as the other events, writing the handler into the CustomButtonClick
        /// field of the new helper.
        /// </summary>
        public void add_CustomButtonClick(_IGRPrintViewerEvents_CustomButtonClickEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_CustomButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Returns without any COM call if the list is null. Otherwise it unadvises at most one
        /// CustomButtonClick helper.
        /// </summary>
        public void remove_CustomButtonClick(_IGRPrintViewerEvents_CustomButtonClickEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_CustomButtonClickDelegate != null) &&
                        tmp_sinkHelper.m_CustomButtonClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes handler to ToolbarCommandClick. Like every add_ method, it runs Init first if
        /// no connection point is held.
        /// </summary>
        public void add_ToolbarCommandClick(_IGRPrintViewerEvents_ToolbarCommandClickEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) Init();
                _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                    new _IGRPrintViewerEvents_SinkHelper();
                int tmp_dwCookie;
                m_ConnectionPoint.Advise(tmp_sinkHelper, out tmp_dwCookie);
                tmp_sinkHelper.m_dwCookie = tmp_dwCookie;
                tmp_sinkHelper.m_ToolbarCommandClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp_sinkHelper);
            }
        }
        /// <summary>
        /// Removes the first ToolbarCommandClick helper equal to handler. When that empties the
        /// list, the container's connection point is released and the next add looks it up again.
        /// </summary>
        public void remove_ToolbarCommandClick(_IGRPrintViewerEvents_ToolbarCommandClickEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers == null) return;
                int tmp_len = m_aEventSinkHelpers.Count;
                for (int tmp_i = 0; tmp_i < tmp_len; tmp_i++) {
                    _IGRPrintViewerEvents_SinkHelper tmp_sinkHelper =
                        (_IGRPrintViewerEvents_SinkHelper)m_aEventSinkHelpers[tmp_i];
                    if ((tmp_sinkHelper.m_ToolbarCommandClickDelegate != null) &&
                        tmp_sinkHelper.m_ToolbarCommandClickDelegate.Equals(handler)) {
                        m_aEventSinkHelpers.RemoveAt(tmp_i);
                        m_ConnectionPoint.Unadvise(tmp_sinkHelper.m_dwCookie);
                        if (tmp_len <= 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Only stores the container; no COM call is made until the first add_. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public _IGRPrintViewerEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer =
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        /// <summary>
        /// Calls this class's Finalize method directly and then uses GC.SuppressFinalize so the
        /// runtime does not run the finalizer for this object again during garbage collection.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore CS1591
#pragma warning restore CS0108
