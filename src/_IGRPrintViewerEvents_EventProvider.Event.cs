/*
 * Connects the event interface's accessors to the provider's add and remove methods, and gives the
 * provider its cleanup. Each += or -= on _IGRPrintViewerEvents_Event lands in an explicit accessor
 * here, which hands the delegate unchanged to the add_ or remove_ method of the same event. Those
 * methods hold the lock and keep m_ConnectionPoint and m_aEventSinkHelpers in step. Finalize,
 * which Dispose calls, unadvises every remaining sink at once under the same lock.
 */
#pragma warning disable CS0108, CS0465

namespace gregn6Lib
{
    using System.Runtime.InteropServices;

    internal sealed partial class _IGRPrintViewerEvents_EventProvider
    {
        /// <summary>
        /// The implementation is explicit, so these events are visible only through the
        /// _IGRPrintViewerEvents_Event interface, never on the provider type itself.
        /// </summary>
        event _IGRPrintViewerEvents_ClickEventHandler _IGRPrintViewerEvents_Event.Click
        {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _IGRPrintViewerEvents_DblClickEventHandler _IGRPrintViewerEvents_Event.DblClick
        {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _IGRPrintViewerEvents_KeyDownEventHandler _IGRPrintViewerEvents_Event.KeyDown
        {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event _IGRPrintViewerEvents_KeyPressEventHandler _IGRPrintViewerEvents_Event.KeyPress
        {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event _IGRPrintViewerEvents_KeyUpEventHandler _IGRPrintViewerEvents_Event.KeyUp
        {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event _IGRPrintViewerEvents_MouseDownEventHandler _IGRPrintViewerEvents_Event.MouseDown
        {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _IGRPrintViewerEvents_MouseUpEventHandler _IGRPrintViewerEvents_Event.MouseUp
        {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _IGRPrintViewerEvents_MouseMoveEventHandler _IGRPrintViewerEvents_Event.MouseMove
        {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        /// <summary>
        /// A null handler is forwarded too. The add method then advises a sink that holds no
        /// delegate, and that sink's calls do nothing.
        /// </summary>
        event _IGRPrintViewerEvents_CurPageChangeEventHandler _IGRPrintViewerEvents_Event.CurPageChange
        {
            add { this.add_CurPageChange(value); }
            remove { this.remove_CurPageChange(value); }
        }

        event _IGRPrintViewerEvents_StatusChangeEventHandler _IGRPrintViewerEvents_Event.StatusChange
        {
            add { this.add_StatusChange(value); }
            remove { this.remove_StatusChange(value); }
        }

        event _IGRPrintViewerEvents_RulerClickEventHandler _IGRPrintViewerEvents_Event.RulerClick
        {
            add { this.add_RulerClick(value); }
            remove { this.remove_RulerClick(value); }
        }

        event _IGRPrintViewerEvents_RulerDblClickEventHandler _IGRPrintViewerEvents_Event.RulerDblClick
        {
            add { this.add_RulerDblClick(value); }
            remove { this.remove_RulerDblClick(value); }
        }

        event _IGRPrintViewerEvents_PageClickEventHandler _IGRPrintViewerEvents_Event.PageClick
        {
            add { this.add_PageClick(value); }
            remove { this.remove_PageClick(value); }
        }

        event _IGRPrintViewerEvents_PageDblClickEventHandler _IGRPrintViewerEvents_Event.PageDblClick
        {
            add { this.add_PageDblClick(value); }
            remove { this.remove_PageDblClick(value); }
        }

        event _IGRPrintViewerEvents_CloseButtonClickEventHandler _IGRPrintViewerEvents_Event.CloseButtonClick
        {
            add { this.add_CloseButtonClick(value); }
            remove { this.remove_CloseButtonClick(value); }
        }

        event _IGRPrintViewerEvents_CustomButtonClickEventHandler _IGRPrintViewerEvents_Event.CustomButtonClick
        {
            add { this.add_CustomButtonClick(value); }
            remove { this.remove_CustomButtonClick(value); }
        }

        event _IGRPrintViewerEvents_ToolbarCommandClickEventHandler _IGRPrintViewerEvents_Event.ToolbarCommandClick
        {
            add { this.add_ToolbarCommandClick(value); }
            remove { this.remove_ToolbarCommandClick(value); }
        }

        /// <summary>
        /// Unadvises every sink still connected, releases the connection point and nulls both
        /// fields, so the next add runs Init again. With nothing connected it does nothing.
        /// </summary>
        public void Finalize()
        {
            // This is the same lock object as every add and remove, so none of them can run Init,
            // Advise or a removal while the sinks are being unadvised.
            lock (this)
            {
                // The connection point and the list are set and cleared together, so a null here
                // means no sink is listed. A second call therefore does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // The loop walks by index without removing entries; the list is dropped only
                    // afterwards. If an Unadvise throws, the exception leaves the lock, the
                    // connection point is kept and both fields keep their values.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        this.m_ConnectionPoint.Unadvise(((_IGRPrintViewerEvents_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    }
                    // The connection point is released only after the loop, since every Unadvise
                    // needs it live.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // Dropping the list removes the provider's last references to the sinks and
                    // the handler delegates they carry.
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}

#pragma warning restore CS0108, CS0465
