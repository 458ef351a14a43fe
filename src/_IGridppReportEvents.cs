/*
 * Bridges the report engine's COM event interface to .NET events. The engine raises an event by
 * calling a method of _IGridppReportEvents on a sink. _IGridppReportEvents_SinkHelper implements
 * that interface and forwards each call to the delegate stored for it, or returns at once when
 * that field is null. Callers subscribe through _IGridppReportEvents_Event, whose attribute routes
 * each += and -= to _IGridppReportEvents_EventProvider, and that provider fills a sink's cookie
 * and delegate. Each of the twenty-nine events lines up as one interface method, one delegate
 * type, one event, and one sink field and method.
 */
namespace gregn6Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The report's outgoing (source) interface: the engine calls these methods on each advised
    /// sink. Its IID is the one the event provider's Init passes to FindConnectionPoint.
    /// </summary>
    [ComImport()]
    [Guid("330F80F5-4568-4F70-BFCB-683D3B90FEBB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IGridppReportEvents
    {
        /// <summary>
        /// Every method of this interface returns void, so the engine gets no value back from a
        /// handler through the call itself.
        /// </summary>
        void Initialize();

        void FetchRecord();

        void BeforePostRecord();

        void BeforeSort();

        void RuntimeError();

        void ProcessBegin();

        void ProcessEnd();

        void GroupBegin();

        void GroupEnd();

        void ProcessRecord();

        void GeneratePagesBegin();

        void GeneratePagesEnd();

        void PageProcessRecord();

        void PageStart();

        void PageEnd();

        void SectionFormat();

        void FieldGetDisplayText();

        void TextBoxGetDisplayText();

        /// <summary>
        /// pGraphics is marshaled in as a COM interface pointer. It is the only argument any method
        /// of this interface takes, and the sink passes it to the handler unchanged.
        /// </summary>
        void ControlCustomDraw([In()] [MarshalAs(UnmanagedType.Interface)] IGRGraphics pGraphics);

        void ChartRequestData();

        void PrintBegin();

        void PrintEnd();

        void PrintPage();

        void PrintAborted();

        void ExportBegin();

        void ExportEnd();

        void ShowPreviewWnd();

        void ShowDesignerWnd();

        void HyperlinkClick();
    }

    /// <summary>
    /// Each delegate type matches the signature of the interface method with the same name. All but
    /// one have the same empty signature, but they are still distinct types. A method group
    /// converts to any of them, but a delegate instance of one type cannot be assigned to a
    /// different event without wrapping it.
    /// </summary>
    public delegate void _IGridppReportEvents_InitializeEventHandler();
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();
    public delegate void _IGridppReportEvents_BeforePostRecordEventHandler();
    public delegate void _IGridppReportEvents_BeforeSortEventHandler();
    public delegate void _IGridppReportEvents_RuntimeErrorEventHandler();
    public delegate void _IGridppReportEvents_ProcessBeginEventHandler();
    public delegate void _IGridppReportEvents_ProcessEndEventHandler();
    public delegate void _IGridppReportEvents_GroupBeginEventHandler();
    public delegate void _IGridppReportEvents_GroupEndEventHandler();
    public delegate void _IGridppReportEvents_ProcessRecordEventHandler();
    public delegate void _IGridppReportEvents_GeneratePagesBeginEventHandler();
    public delegate void _IGridppReportEvents_GeneratePagesEndEventHandler();
    public delegate void _IGridppReportEvents_PageProcessRecordEventHandler();
    public delegate void _IGridppReportEvents_PageStartEventHandler();
    public delegate void _IGridppReportEvents_PageEndEventHandler();
    public delegate void _IGridppReportEvents_SectionFormatEventHandler();
    public delegate void _IGridppReportEvents_FieldGetDisplayTextEventHandler();
    public delegate void _IGridppReportEvents_TextBoxGetDisplayTextEventHandler();
    /// <summary>
    /// This is the only handler type with a parameter. It receives the same IGRGraphics that the
    /// engine passed to ControlCustomDraw.
    /// </summary>
    public delegate void _IGridppReportEvents_ControlCustomDrawEventHandler(IGRGraphics pGraphics);
    public delegate void _IGridppReportEvents_ChartRequestDataEventHandler();
    public delegate void _IGridppReportEvents_PrintBeginEventHandler();
    public delegate void _IGridppReportEvents_PrintEndEventHandler();
    public delegate void _IGridppReportEvents_PrintPageEventHandler();
    public delegate void _IGridppReportEvents_PrintAbortedEventHandler();
    public delegate void _IGridppReportEvents_ExportBeginEventHandler();
    public delegate void _IGridppReportEvents_ExportEndEventHandler();
    public delegate void _IGridppReportEvents_ShowPreviewWndEventHandler();
    public delegate void _IGridppReportEvents_ShowDesignerWndEventHandler();
    public delegate void _IGridppReportEvents_HyperlinkClickEventHandler();

    /// <summary>
    /// The events a caller subscribes to. The runtime finds _IGridppReportEvents_EventProvider through the
    /// attribute and hands each += and -= to it.
    /// </summary>
    [ComEventInterface(typeof(_IGridppReportEvents), typeof(_IGridppReportEvents_EventProvider))]
    public interface _IGridppReportEvents_Event
    {
        /// <summary>
        /// These events are declared only on the interface. When a COM object is used through this
        /// interface, the ComEventInterface attribute tells the runtime which provider type
        /// supplies the add and remove accessors.
        /// </summary>
        event _IGridppReportEvents_InitializeEventHandler Initialize;
        event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        event _IGridppReportEvents_BeforePostRecordEventHandler BeforePostRecord;
        event _IGridppReportEvents_BeforeSortEventHandler BeforeSort;
        event _IGridppReportEvents_RuntimeErrorEventHandler RuntimeError;
        event _IGridppReportEvents_ProcessBeginEventHandler ProcessBegin;
        event _IGridppReportEvents_ProcessEndEventHandler ProcessEnd;
        event _IGridppReportEvents_GroupBeginEventHandler GroupBegin;
        event _IGridppReportEvents_GroupEndEventHandler GroupEnd;
        event _IGridppReportEvents_ProcessRecordEventHandler ProcessRecord;
        event _IGridppReportEvents_GeneratePagesBeginEventHandler GeneratePagesBegin;
        event _IGridppReportEvents_GeneratePagesEndEventHandler GeneratePagesEnd;
        event _IGridppReportEvents_PageProcessRecordEventHandler PageProcessRecord;
        event _IGridppReportEvents_PageStartEventHandler PageStart;
        event _IGridppReportEvents_PageEndEventHandler PageEnd;
        event _IGridppReportEvents_SectionFormatEventHandler SectionFormat;
        event _IGridppReportEvents_FieldGetDisplayTextEventHandler FieldGetDisplayText;
        event _IGridppReportEvents_TextBoxGetDisplayTextEventHandler TextBoxGetDisplayText;
        /// <summary>
        /// Subscribers to this event must take the graphics argument. Every other event here has a
        /// handler with no parameters.
        /// </summary>
        event _IGridppReportEvents_ControlCustomDrawEventHandler ControlCustomDraw;
        event _IGridppReportEvents_ChartRequestDataEventHandler ChartRequestData;
        event _IGridppReportEvents_PrintBeginEventHandler PrintBegin;
        event _IGridppReportEvents_PrintEndEventHandler PrintEnd;
        event _IGridppReportEvents_PrintPageEventHandler PrintPage;
        event _IGridppReportEvents_PrintAbortedEventHandler PrintAborted;
        event _IGridppReportEvents_ExportBeginEventHandler ExportBegin;
        event _IGridppReportEvents_ExportEndEventHandler ExportEnd;
        event _IGridppReportEvents_ShowPreviewWndEventHandler ShowPreviewWnd;
        event _IGridppReportEvents_ShowDesignerWndEventHandler ShowDesignerWnd;
        /// <summary>
        /// The event names and their order match the methods of _IGridppReportEvents, so each event
        /// can be mapped to a sink method of the same name.
        /// </summary>
        event _IGridppReportEvents_HyperlinkClickEventHandler HyperlinkClick;
    }

    /// <summary>
    /// One sink per subscription: the provider sets m_dwCookie and the delegate of the one event
    /// it was added for. The engine calls every method; only that event's reaches a handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IGridppReportEvents_SinkHelper : _IGridppReportEvents
    {
        /// <summary>
        /// Nothing in this class reads the cookie. In COM connection points, the value returned by
        /// Advise is what Unadvise takes to detach the sink, so it has to stay unchanged while the
        /// sink is attached.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each delegate field starts out null. A null field makes the matching method below return
        /// without doing anything. The fields are public so that code outside the class can set
        /// them.
        /// </summary>
        public _IGridppReportEvents_InitializeEventHandler m_InitializeDelegate;
        public _IGridppReportEvents_FetchRecordEventHandler m_FetchRecordDelegate;
        public _IGridppReportEvents_BeforePostRecordEventHandler m_BeforePostRecordDelegate;
        public _IGridppReportEvents_BeforeSortEventHandler m_BeforeSortDelegate;
        public _IGridppReportEvents_RuntimeErrorEventHandler m_RuntimeErrorDelegate;
        public _IGridppReportEvents_ProcessBeginEventHandler m_ProcessBeginDelegate;
        public _IGridppReportEvents_ProcessEndEventHandler m_ProcessEndDelegate;
        public _IGridppReportEvents_GroupBeginEventHandler m_GroupBeginDelegate;
        public _IGridppReportEvents_GroupEndEventHandler m_GroupEndDelegate;
        public _IGridppReportEvents_ProcessRecordEventHandler m_ProcessRecordDelegate;
        public _IGridppReportEvents_GeneratePagesBeginEventHandler m_GeneratePagesBeginDelegate;
        public _IGridppReportEvents_GeneratePagesEndEventHandler m_GeneratePagesEndDelegate;
        public _IGridppReportEvents_PageProcessRecordEventHandler m_PageProcessRecordDelegate;
        public _IGridppReportEvents_PageStartEventHandler m_PageStartDelegate;
        public _IGridppReportEvents_PageEndEventHandler m_PageEndDelegate;
        public _IGridppReportEvents_SectionFormatEventHandler m_SectionFormatDelegate;
        public _IGridppReportEvents_FieldGetDisplayTextEventHandler m_FieldGetDisplayTextDelegate;
        public _IGridppReportEvents_TextBoxGetDisplayTextEventHandler m_TextBoxGetDisplayTextDelegate;
        public _IGridppReportEvents_ControlCustomDrawEventHandler m_ControlCustomDrawDelegate;
        public _IGridppReportEvents_ChartRequestDataEventHandler m_ChartRequestDataDelegate;
        public _IGridppReportEvents_PrintBeginEventHandler m_PrintBeginDelegate;
        public _IGridppReportEvents_PrintEndEventHandler m_PrintEndDelegate;
        public _IGridppReportEvents_PrintPageEventHandler m_PrintPageDelegate;
        public _IGridppReportEvents_PrintAbortedEventHandler m_PrintAbortedDelegate;
        public _IGridppReportEvents_ExportBeginEventHandler m_ExportBeginDelegate;
        public _IGridppReportEvents_ExportEndEventHandler m_ExportEndDelegate;
        public _IGridppReportEvents_ShowPreviewWndEventHandler m_ShowPreviewWndDelegate;
        public _IGridppReportEvents_ShowDesignerWndEventHandler m_ShowDesignerWndDelegate;
        public _IGridppReportEvents_HyperlinkClickEventHandler m_HyperlinkClickDelegate;

        /// <summary>
        /// Methods that implement an interface implicitly must be public. Because the class uses
        /// ClassInterfaceType.None, COM reaches these methods only through _IGridppReportEvents.
        /// </summary>
        public void Initialize()
        {
            // The null check lets the engine call a method for an event that no handler on this
            // sink subscribed to. The call then simply returns.
            if (this.m_InitializeDelegate != null)
            {
                // The handler runs inside the engine's call, so the engine waits until it returns.
                // If the handler throws, the exception leaves this method, and interop reports it
                // to the COM caller as a failure HRESULT.
                this.m_InitializeDelegate();
            }
        }

        public void FetchRecord()
        {
            if (this.m_FetchRecordDelegate != null)
            {
                this.m_FetchRecordDelegate();
            }
        }

        public void BeforePostRecord()
        {
            if (this.m_BeforePostRecordDelegate != null)
            {
                this.m_BeforePostRecordDelegate();
            }
        }

        public void BeforeSort()
        {
            if (this.m_BeforeSortDelegate != null)
            {
                this.m_BeforeSortDelegate();
            }
        }

        public void RuntimeError()
        {
            if (this.m_RuntimeErrorDelegate != null)
            {
                this.m_RuntimeErrorDelegate();
            }
        }

        public void ProcessBegin()
        {
            if (this.m_ProcessBeginDelegate != null)
            {
                this.m_ProcessBeginDelegate();
            }
        }

        public void ProcessEnd()
        {
            if (this.m_ProcessEndDelegate != null)
            {
                this.m_ProcessEndDelegate();
            }
        }

        public void GroupBegin()
        {
            if (this.m_GroupBeginDelegate != null)
            {
                this.m_GroupBeginDelegate();
            }
        }

        public void GroupEnd()
        {
            if (this.m_GroupEndDelegate != null)
            {
                this.m_GroupEndDelegate();
            }
        }

        /// <summary>
        /// ProcessRecord follows the same pattern as every method in this class: read one field,
        /// and call it when it is set. No method here touches another event's field.
        /// </summary>
        public void ProcessRecord()
        {
            if (this.m_ProcessRecordDelegate != null)
            {
                this.m_ProcessRecordDelegate();
            }
        }

        public void GeneratePagesBegin()
        {
            if (this.m_GeneratePagesBeginDelegate != null)
            {
                this.m_GeneratePagesBeginDelegate();
            }
        }

        public void GeneratePagesEnd()
        {
            if (this.m_GeneratePagesEndDelegate != null)
            {
                this.m_GeneratePagesEndDelegate();
            }
        }

        public void PageProcessRecord()
        {
            if (this.m_PageProcessRecordDelegate != null)
            {
                this.m_PageProcessRecordDelegate();
            }
        }

        public void PageStart()
        {
            if (this.m_PageStartDelegate != null)
            {
                this.m_PageStartDelegate();
            }
        }

        public void PageEnd()
        {
            if (this.m_PageEndDelegate != null)
            {
                this.m_PageEndDelegate();
            }
        }

        public void SectionFormat()
        {
            if (this.m_SectionFormatDelegate != null)
            {
                this.m_SectionFormatDelegate();
            }
        }

        public void FieldGetDisplayText()
        {
            if (this.m_FieldGetDisplayTextDelegate != null)
            {
                this.m_FieldGetDisplayTextDelegate();
            }
        }

        public void TextBoxGetDisplayText()
        {
            if (this.m_TextBoxGetDisplayTextDelegate != null)
            {
                this.m_TextBoxGetDisplayTextDelegate();
            }
        }

        /// <summary>
        /// The graphics object is passed to the handler as it arrived. The helper neither checks
        /// pGraphics for null nor keeps a reference to it after the handler returns.
        /// </summary>
        public void ControlCustomDraw(IGRGraphics pGraphics)
        {
            if (this.m_ControlCustomDrawDelegate != null)
            {
                // If this call throws, the failure goes back to the engine's ControlCustomDraw
                // call in the same way as for the events with no arguments.
                this.m_ControlCustomDrawDelegate(pGraphics);
            }
        }

        public void ChartRequestData()
        {
            if (this.m_ChartRequestDataDelegate != null)
            {
                this.m_ChartRequestDataDelegate();
            }
        }

        public void PrintBegin()
        {
            if (this.m_PrintBeginDelegate != null)
            {
                this.m_PrintBeginDelegate();
            }
        }

        public void PrintEnd()
        {
            if (this.m_PrintEndDelegate != null)
            {
                this.m_PrintEndDelegate();
            }
        }

        public void PrintPage()
        {
            if (this.m_PrintPageDelegate != null)
            {
                this.m_PrintPageDelegate();
            }
        }

        /// <summary>
        /// Whether PrintAborted is raised instead of or alongside PrintEnd depends on the engine.
        /// This method only forwards whichever call arrives.
        /// </summary>
        public void PrintAborted()
        {
            if (this.m_PrintAbortedDelegate != null)
            {
                this.m_PrintAbortedDelegate();
            }
        }

        public void ExportBegin()
        {
            if (this.m_ExportBeginDelegate != null)
            {
                this.m_ExportBeginDelegate();
            }
        }

        public void ExportEnd()
        {
            if (this.m_ExportEndDelegate != null)
            {
                this.m_ExportEndDelegate();
            }
        }

        public void ShowPreviewWnd()
        {
            if (this.m_ShowPreviewWndDelegate != null)
            {
                this.m_ShowPreviewWndDelegate();
            }
        }

        public void ShowDesignerWnd()
        {
            if (this.m_ShowDesignerWndDelegate != null)
            {
                this.m_ShowDesignerWndDelegate();
            }
        }

        /// <summary>
        /// This is the last of the twenty-nine forwarding methods. Adding a new event means adding
        /// a matching interface method, delegate type, event, field and method here.
        /// </summary>
        public void HyperlinkClick()
        {
            if (this.m_HyperlinkClickDelegate != null)
            {
                // If the field holds a combined multicast delegate, invoking it runs each handler
                // in the order it was added, and it stops at the first handler that throws.
                this.m_HyperlinkClickDelegate();
            }
        }
    }
}
