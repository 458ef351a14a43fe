/*
 * Declares the print viewer's event interface both as the engine calls it and as .NET callers
 * subscribe to it, plus the sink object that joins the two. A caller's += on
 * _IGRPrintViewerEvents_Event is routed by the ComEventInterface attribute to the event provider.
 * The provider creates a _IGRPrintViewerEvents_SinkHelper, stores the caller's delegate in the one
 * matching field and advises the sink with the engine. When the engine raises an event, it calls
 * that method on every advised sink, and each sink forwards only to the delegate it holds. No
 * event carries arguments, so handlers learn only that the event happened.
 */
namespace gregn6Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The print viewer's outgoing (source) interface: the engine calls these methods on each advised
    /// sink. Its IID is the one the event provider's Init passes to FindConnectionPoint.
    /// </summary>
    [ComImport()]
    [Guid("A9E920A1-C722-4A81-9FCF-4D5EBFFA21F4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IGRPrintViewerEvents
    {
        /// <summary>
        /// Every method is parameterless and void, so the engine passes no event data and gets no
        /// result back.
        /// </summary>
        void Click();

        void DblClick();

        void KeyDown();

        void KeyPress();

        void KeyUp();

        void MouseDown();

        void MouseUp();

        void MouseMove();

        void CurPageChange();

        void StatusChange();

        void RulerClick();

        void RulerDblClick();

        void PageClick();

        void PageDblClick();

        void CloseButtonClick();

        void CustomButtonClick();

        void ToolbarCommandClick();
    }

    /// <summary>
    /// There is one parameterless delegate type per event, matching the signatures above. The sink
    /// stores one of these per event, and the provider's add and remove methods take them.
    /// </summary>
    public delegate void _IGRPrintViewerEvents_ClickEventHandler();
    public delegate void _IGRPrintViewerEvents_DblClickEventHandler();
    public delegate void _IGRPrintViewerEvents_KeyDownEventHandler();
    public delegate void _IGRPrintViewerEvents_KeyPressEventHandler();
    public delegate void _IGRPrintViewerEvents_KeyUpEventHandler();
    public delegate void _IGRPrintViewerEvents_MouseDownEventHandler();
    public delegate void _IGRPrintViewerEvents_MouseUpEventHandler();
    public delegate void _IGRPrintViewerEvents_MouseMoveEventHandler();
    public delegate void _IGRPrintViewerEvents_CurPageChangeEventHandler();
    public delegate void _IGRPrintViewerEvents_StatusChangeEventHandler();
    public delegate void _IGRPrintViewerEvents_RulerClickEventHandler();
    public delegate void _IGRPrintViewerEvents_RulerDblClickEventHandler();
    public delegate void _IGRPrintViewerEvents_PageClickEventHandler();
    public delegate void _IGRPrintViewerEvents_PageDblClickEventHandler();
    public delegate void _IGRPrintViewerEvents_CloseButtonClickEventHandler();
    public delegate void _IGRPrintViewerEvents_CustomButtonClickEventHandler();
    public delegate void _IGRPrintViewerEvents_ToolbarCommandClickEventHandler();

    /// <summary>
    /// The events a caller subscribes to. The runtime finds _IGRPrintViewerEvents_EventProvider through the
    /// attribute and hands each += and -= to it.
    /// </summary>
    [ComEventInterface(typeof(_IGRPrintViewerEvents), typeof(_IGRPrintViewerEvents_EventProvider))]
    public interface _IGRPrintViewerEvents_Event
    {
        /// <summary>
        /// Each += or -= on these events reaches the provider's explicit accessor, which forwards
        /// the handler to its add_ or remove_ method for the same event.
        /// </summary>
        event _IGRPrintViewerEvents_ClickEventHandler Click;
        event _IGRPrintViewerEvents_DblClickEventHandler DblClick;
        event _IGRPrintViewerEvents_KeyDownEventHandler KeyDown;
        event _IGRPrintViewerEvents_KeyPressEventHandler KeyPress;
        event _IGRPrintViewerEvents_KeyUpEventHandler KeyUp;
        event _IGRPrintViewerEvents_MouseDownEventHandler MouseDown;
        event _IGRPrintViewerEvents_MouseUpEventHandler MouseUp;
        event _IGRPrintViewerEvents_MouseMoveEventHandler MouseMove;
        event _IGRPrintViewerEvents_CurPageChangeEventHandler CurPageChange;
        event _IGRPrintViewerEvents_StatusChangeEventHandler StatusChange;
        event _IGRPrintViewerEvents_RulerClickEventHandler RulerClick;
        event _IGRPrintViewerEvents_RulerDblClickEventHandler RulerDblClick;
        event _IGRPrintViewerEvents_PageClickEventHandler PageClick;
        event _IGRPrintViewerEvents_PageDblClickEventHandler PageDblClick;
        event _IGRPrintViewerEvents_CloseButtonClickEventHandler CloseButtonClick;
        event _IGRPrintViewerEvents_CustomButtonClickEventHandler CustomButtonClick;
        event _IGRPrintViewerEvents_ToolbarCommandClickEventHandler ToolbarCommandClick;
    }

    /// <summary>
    /// One sink per subscription: the provider sets m_dwCookie and the delegate of the one event
    /// it was added for. The engine calls every method; only that event's reaches a handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IGRPrintViewerEvents_SinkHelper : _IGRPrintViewerEvents
    {
        /// <summary>
        /// The provider writes the cookie that Advise returned into this field, and its remove
        /// methods and Finalize pass it back to Unadvise. It stays 0 until that write.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The provider sets at most one of these delegate fields per sink, the one for the event
        /// the sink was added for; the others stay null.
        /// </summary>
        public _IGRPrintViewerEvents_ClickEventHandler m_ClickDelegate;
        public _IGRPrintViewerEvents_DblClickEventHandler m_DblClickDelegate;
        public _IGRPrintViewerEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _IGRPrintViewerEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _IGRPrintViewerEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _IGRPrintViewerEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _IGRPrintViewerEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _IGRPrintViewerEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _IGRPrintViewerEvents_CurPageChangeEventHandler m_CurPageChangeDelegate;
        public _IGRPrintViewerEvents_StatusChangeEventHandler m_StatusChangeDelegate;
        public _IGRPrintViewerEvents_RulerClickEventHandler m_RulerClickDelegate;
        public _IGRPrintViewerEvents_RulerDblClickEventHandler m_RulerDblClickDelegate;
        public _IGRPrintViewerEvents_PageClickEventHandler m_PageClickDelegate;
        public _IGRPrintViewerEvents_PageDblClickEventHandler m_PageDblClickDelegate;
        public _IGRPrintViewerEvents_CloseButtonClickEventHandler m_CloseButtonClickDelegate;
        public _IGRPrintViewerEvents_CustomButtonClickEventHandler m_CustomButtonClickDelegate;
        public _IGRPrintViewerEvents_ToolbarCommandClickEventHandler m_ToolbarCommandClickDelegate;

        public void Click()
        {
            // This null check keeps a sink quiet when it was added for another event. The engine
            // calls Click on every sink, and invoking a null delegate would throw
            // NullReferenceException back into the engine's call.
            if (this.m_ClickDelegate != null)
            {
                // A multicast delegate stored here runs all its targets in order. An exception
                // from a handler is not caught here and leaves through the engine's call.
                this.m_ClickDelegate();
            }
        }

        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// The null check also covers a sink whose delegate is not stored yet. The provider calls
        /// Advise before it assigns the delegate, so an event the engine raises in that gap reaches
        /// this sink and is dropped.
        /// </summary>
        public void KeyDown()
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate();
            }
        }

        public void KeyPress()
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate();
            }
        }

        public void KeyUp()
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate();
            }
        }

        /// <summary>
        /// The engine reaches this method on each sink. With two MouseDown handlers and three sinks
        /// of other events, five calls arrive and two handlers run.
        /// </summary>
        public void MouseDown()
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate();
            }
        }

        public void MouseUp()
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate();
            }
        }

        public void MouseMove()
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate();
            }
        }

        public void CurPageChange()
        {
            if (this.m_CurPageChangeDelegate != null)
            {
                this.m_CurPageChangeDelegate();
            }
        }

        public void StatusChange()
        {
            if (this.m_StatusChangeDelegate != null)
            {
                this.m_StatusChangeDelegate();
            }
        }

        public void RulerClick()
        {
            if (this.m_RulerClickDelegate != null)
            {
                this.m_RulerClickDelegate();
            }
        }

        public void RulerDblClick()
        {
            if (this.m_RulerDblClickDelegate != null)
            {
                this.m_RulerDblClickDelegate();
            }
        }

        public void PageClick()
        {
            if (this.m_PageClickDelegate != null)
            {
                this.m_PageClickDelegate();
            }
        }

        public void PageDblClick()
        {
            if (this.m_PageDblClickDelegate != null)
            {
                this.m_PageDblClickDelegate();
            }
        }

        public void CloseButtonClick()
        {
            if (this.m_CloseButtonClickDelegate != null)
            {
                this.m_CloseButtonClickDelegate();
            }
        }

        public void CustomButtonClick()
        {
            if (this.m_CustomButtonClickDelegate != null)
            {
                this.m_CustomButtonClickDelegate();
            }
        }

        /// <summary>
        /// No argument says which toolbar command was clicked, so a handler cannot tell that from
        /// this call alone.
        /// </summary>
        public void ToolbarCommandClick()
        {
            if (this.m_ToolbarCommandClickDelegate != null)
            {
                this.m_ToolbarCommandClickDelegate();
            }
        }
    }
}
