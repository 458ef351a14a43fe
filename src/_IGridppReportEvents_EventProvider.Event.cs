#pragma warning disable CS0108, CS0465

namespace gregn6Lib
{
    using System.Runtime.InteropServices;

    internal sealed partial class _IGridppReportEvents_EventProvider
    {
        /// <summary>
        /// Being an explicit implementation, this accessor pair is reached only through an
        /// _IGridppReportEvents_Event reference, which is how Events&lt;T&gt; hands the provider
        /// out in the tests.
        /// </summary>
        event _IGridppReportEvents_InitializeEventHandler _IGridppReportEvents_Event.Initialize
        {
            // Each += lands here; the tests show that adding the same delegate twice advises two
            // sinks, so it then runs twice per firing.
            add { this.add_Initialize(value); }
            // A -= of a delegate never added, or of null, leaves existing handlers and connections
            // untouched; removing the last handler of any event releases the connection point.
            remove { this.remove_Initialize(value); }
        }

        event _IGridppReportEvents_FetchRecordEventHandler _IGridppReportEvents_Event.FetchRecord
        {
            add { this.add_FetchRecord(value); }
            remove { this.remove_FetchRecord(value); }
        }

        event _IGridppReportEvents_BeforePostRecordEventHandler _IGridppReportEvents_Event.BeforePostRecord
        {
            add { this.add_BeforePostRecord(value); }
            remove { this.remove_BeforePostRecord(value); }
        }

        event _IGridppReportEvents_BeforeSortEventHandler _IGridppReportEvents_Event.BeforeSort
        {
            add { this.add_BeforeSort(value); }
            remove { this.remove_BeforeSort(value); }
        }

        event _IGridppReportEvents_RuntimeErrorEventHandler _IGridppReportEvents_Event.RuntimeError
        {
            add { this.add_RuntimeError(value); }
            remove { this.remove_RuntimeError(value); }
        }

        event _IGridppReportEvents_ProcessBeginEventHandler _IGridppReportEvents_Event.ProcessBegin
        {
            add { this.add_ProcessBegin(value); }
            remove { this.remove_ProcessBegin(value); }
        }

        event _IGridppReportEvents_ProcessEndEventHandler _IGridppReportEvents_Event.ProcessEnd
        {
            add { this.add_ProcessEnd(value); }
            remove { this.remove_ProcessEnd(value); }
        }

        event _IGridppReportEvents_GroupBeginEventHandler _IGridppReportEvents_Event.GroupBegin
        {
            add { this.add_GroupBegin(value); }
            remove { this.remove_GroupBegin(value); }
        }

        event _IGridppReportEvents_GroupEndEventHandler _IGridppReportEvents_Event.GroupEnd
        {
            add { this.add_GroupEnd(value); }
            remove { this.remove_GroupEnd(value); }
        }

        event _IGridppReportEvents_ProcessRecordEventHandler _IGridppReportEvents_Event.ProcessRecord
        {
            add { this.add_ProcessRecord(value); }
            remove { this.remove_ProcessRecord(value); }
        }

        event _IGridppReportEvents_GeneratePagesBeginEventHandler _IGridppReportEvents_Event.GeneratePagesBegin
        {
            add { this.add_GeneratePagesBegin(value); }
            remove { this.remove_GeneratePagesBegin(value); }
        }

        event _IGridppReportEvents_GeneratePagesEndEventHandler _IGridppReportEvents_Event.GeneratePagesEnd
        {
            add { this.add_GeneratePagesEnd(value); }
            remove { this.remove_GeneratePagesEnd(value); }
        }

        event _IGridppReportEvents_PageProcessRecordEventHandler _IGridppReportEvents_Event.PageProcessRecord
        {
            add { this.add_PageProcessRecord(value); }
            remove { this.remove_PageProcessRecord(value); }
        }

        event _IGridppReportEvents_PageStartEventHandler _IGridppReportEvents_Event.PageStart
        {
            add { this.add_PageStart(value); }
            remove { this.remove_PageStart(value); }
        }

        event _IGridppReportEvents_PageEndEventHandler _IGridppReportEvents_Event.PageEnd
        {
            add { this.add_PageEnd(value); }
            remove { this.remove_PageEnd(value); }
        }

        event _IGridppReportEvents_SectionFormatEventHandler _IGridppReportEvents_Event.SectionFormat
        {
            add { this.add_SectionFormat(value); }
            remove { this.remove_SectionFormat(value); }
        }

        event _IGridppReportEvents_FieldGetDisplayTextEventHandler _IGridppReportEvents_Event.FieldGetDisplayText
        {
            add { this.add_FieldGetDisplayText(value); }
            remove { this.remove_FieldGetDisplayText(value); }
        }

        event _IGridppReportEvents_TextBoxGetDisplayTextEventHandler _IGridppReportEvents_Event.TextBoxGetDisplayText
        {
            add { this.add_TextBoxGetDisplayText(value); }
            remove { this.remove_TextBoxGetDisplayText(value); }
        }

        /// <summary>
        /// The handler receives the engine's graphics object itself, as the ControlCustomDraw test
        /// checks with Assert.Same, so drawing calls go straight to that object.
        /// </summary>
        event _IGridppReportEvents_ControlCustomDrawEventHandler _IGridppReportEvents_Event.ControlCustomDraw
        {
            add { this.add_ControlCustomDraw(value); }
            remove { this.remove_ControlCustomDraw(value); }
        }

        event _IGridppReportEvents_ChartRequestDataEventHandler _IGridppReportEvents_Event.ChartRequestData
        {
            add { this.add_ChartRequestData(value); }
            remove { this.remove_ChartRequestData(value); }
        }

        event _IGridppReportEvents_PrintBeginEventHandler _IGridppReportEvents_Event.PrintBegin
        {
            add { this.add_PrintBegin(value); }
            remove { this.remove_PrintBegin(value); }
        }

        event _IGridppReportEvents_PrintEndEventHandler _IGridppReportEvents_Event.PrintEnd
        {
            add { this.add_PrintEnd(value); }
            remove { this.remove_PrintEnd(value); }
        }

        event _IGridppReportEvents_PrintPageEventHandler _IGridppReportEvents_Event.PrintPage
        {
            add { this.add_PrintPage(value); }
            remove { this.remove_PrintPage(value); }
        }

        event _IGridppReportEvents_PrintAbortedEventHandler _IGridppReportEvents_Event.PrintAborted
        {
            add { this.add_PrintAborted(value); }
            remove { this.remove_PrintAborted(value); }
        }

        event _IGridppReportEvents_ExportBeginEventHandler _IGridppReportEvents_Event.ExportBegin
        {
            add { this.add_ExportBegin(value); }
            remove { this.remove_ExportBegin(value); }
        }

        event _IGridppReportEvents_ExportEndEventHandler _IGridppReportEvents_Event.ExportEnd
        {
            add { this.add_ExportEnd(value); }
            remove { this.remove_ExportEnd(value); }
        }

        event _IGridppReportEvents_ShowPreviewWndEventHandler _IGridppReportEvents_Event.ShowPreviewWnd
        {
            add { this.add_ShowPreviewWnd(value); }
            remove { this.remove_ShowPreviewWnd(value); }
        }

        event _IGridppReportEvents_ShowDesignerWndEventHandler _IGridppReportEvents_Event.ShowDesignerWnd
        {
            add { this.add_ShowDesignerWnd(value); }
            remove { this.remove_ShowDesignerWnd(value); }
        }

        event _IGridppReportEvents_HyperlinkClickEventHandler _IGridppReportEvents_Event.HyperlinkClick
        {
            add { this.add_HyperlinkClick(value); }
            remove { this.remove_HyperlinkClick(value); }
        }

        /// <summary>
        /// Unadvises every sink still connected, releases the connection point and nulls both
        /// fields, so the next add runs Init again. With nothing connected it does nothing.
        /// </summary>
        public void Finalize()
        {
            // Locking the provider makes a concurrent second Finalize wait and then find the
            // fields already null.
            lock (this)
            {
                // Repeated calls are harmless: the first one nulls this field, so later ones skip
                // the whole block.
                if (this.m_ConnectionPoint != null)
                {
                    // Walks by index through the helpers, one per advised handler, casting each
                    // back to the sink helper type to read its cookie.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        // The cookie is the one the connection point returned at Advise; if
                        // Unadvise raises a COM error, the exception leaves the loop and the
                        // release and nulling below do not run.
                        this.m_ConnectionPoint.Unadvise(((_IGridppReportEvents_SinkHelper) this.m_aEventSinkHelpers[i]).m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // With this field null, the check above treats the provider as disconnected
                    // again.
                    this.m_ConnectionPoint = null;
                    // The helper list is dropped too, so no cookie carries over into a later
                    // connection.
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}

#pragma warning restore CS0108, CS0465
