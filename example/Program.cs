// The caller's part: subscribes to the report's and the print viewer's events, draws on the
// surface the engine hands over, and changes the printer settings. The engine and its objects
// are the stand-ins in stubs/.
using System;
using gregn6Lib;
using Stubs;

class Program
{
    static void Main()
    {
        // Report events.
        EngineStandIn report = new EngineStandIn(typeof(_IGridppReportEvents).GUID);
        // The report's event object is fetched once and kept, so both the += and the later -= go
        // to the same object.
        _IGridppReportEvents_Event reportEvents = report.Events<_IGridppReportEvents_Event>();
        // The fetchRecord lambda captures this counter, so each FetchRecord delivery to it adds
        // one before the count is printed.
        int records = 0;
        // Each handler is kept in a local so the -= further down passes the same delegate
        // instance. A new lambda written there would not be equal and would remove nothing.
        _IGridppReportEvents_InitializeEventHandler initialize = () => Console.WriteLine("report: Initialize");
        _IGridppReportEvents_FetchRecordEventHandler fetchRecord = () => records++;
        // graphics is the object passed to ControlCustomDraw. The fire below passes the surface
        // proxy, so these drawing calls can be read back from surface.Calls afterwards.
        _IGridppReportEvents_ControlCustomDrawEventHandler customDraw = graphics =>
        {
            graphics.MoveTo(0, 0);
            graphics.LineTo(100, 50);
            graphics.DrawLabelText("Total", 10, 60);
        };
        reportEvents.Initialize += initialize;
        reportEvents.FetchRecord += fetchRecord;
        reportEvents.ControlCustomDraw += customDraw;
        Console.WriteLine("report: {0} handlers connected", report.Connections);

        // The surface is created before the fires because its proxy is handed to ControlCustomDraw
        // and its Calls are read once drawing is done.
        HostObject surface = new HostObject(typeof(IGRGraphics));
        report.Fire<_IGridppReportEvents>(sink => sink.Initialize());
        for (int i = 0; i < 3; i++)
        {
            report.Fire<_IGridppReportEvents>(sink => sink.FetchRecord());
        }
        report.Fire<_IGridppReportEvents>(sink => sink.ControlCustomDraw((IGRGraphics) surface.GetTransparentProxy()));
        Console.WriteLine("report: {0} records fetched", records);
        Console.WriteLine("report: drawn on the surface: {0}", string.Join(", ", surface.Calls));

        reportEvents.Initialize -= initialize;
        reportEvents.FetchRecord -= fetchRecord;
        reportEvents.ControlCustomDraw -= customDraw;
        // This prints after all three -= so the connection and reference counts are reported once
        // every handler has been removed.
        Console.WriteLine("report: after -=, connections {0}, references {1}", report.Connections, report.References);

        // Print viewer events.
        EngineStandIn viewer = new EngineStandIn(typeof(_IGRPrintViewerEvents).GUID);
        _IGRPrintViewerEvents_Event viewerEvents = viewer.Events<_IGRPrintViewerEvents_Event>();
        // These lambdas are not kept in locals, so -= cannot remove them. This code releases them
        // by disposing the event object instead.
        viewerEvents.Click += () => Console.WriteLine("viewer: Click");
        viewerEvents.CurPageChange += () => Console.WriteLine("viewer: CurPageChange");
        viewer.Fire<_IGRPrintViewerEvents>(sink => sink.Click());
        viewer.Fire<_IGRPrintViewerEvents>(sink => sink.CurPageChange());
        ((IDisposable) viewerEvents).Dispose();
        Console.WriteLine("viewer: after Dispose, connections {0}, references {1}", viewer.Connections, viewer.References);

        // Printer settings.
        IGRPrinter printer = (IGRPrinter) new HostObject(typeof(IGRPrinter)).GetTransparentProxy();
        printer.Copies = 2;
        printer.PrinterName = "Office Laser";
        // A raw integer is cast to the enum here. The read-back below casts it to int, so the
        // printed number can be compared with what was set.
        printer.PaperOrientation = (GRPaperOrientation) 2;
        Console.WriteLine("printer: Copies {0}, PrinterName {1}, PaperOrientation {2}", printer.Copies, printer.PrinterName, (int) printer.PaperOrientation);
    }
}
