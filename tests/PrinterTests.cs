/*
 * Sets three printer properties through a proxy, opens the print dialog, then checks that each
 * value reads back unchanged.
 */
using gregn6Lib;
using Stubs;
using Xunit;

public class PrinterTests
{
    [Fact]
    public void CallerChangesAndReadsThePrinterSettings()
    {
        HostObject host = new HostObject(typeof(IGRPrinter));
        IGRPrinter printer = (IGRPrinter) host.GetTransparentProxy();
        printer.Copies = 3;
        printer.PrinterName = "Office Laser";
        printer.PaperOrientation = (GRPaperOrientation) 2;
        printer.PrintDialog();
        Assert.Equal(3, printer.Copies);
        Assert.Equal("Office Laser", printer.PrinterName);
        Assert.Equal((GRPaperOrientation) 2, printer.PaperOrientation);
        // Property sets and reads must leave no entry in Calls; the dialog call must be the only
        // one recorded.
        Assert.Equal(new[] { "PrintDialog()" }, host.Calls);
    }
}
