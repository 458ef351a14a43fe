using System;
using System.Reflection;
using System.Runtime.InteropServices;
using gregn6Lib;
using Stubs;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// Sourcing the report events GUID lets FindConnectionPoint succeed for this provider; the
    /// failure test uses a different GUID instead.
    /// </summary>
    private readonly EngineStandIn engine = new EngineStandIn(typeof(_IGridppReportEvents).GUID);
    private int initialized;
    private int fetched;

    private void OnInitialize() { this.initialized++; }

    private void OnFetchRecord() { this.fetched++; }

    /// <summary>
    /// Both calls reach every advised sink; the counters show that only the handler for the fired
    /// event runs.
    /// </summary>
    private void FireBoth()
    {
        this.engine.Fire<_IGridppReportEvents>(sink => sink.Initialize());
        this.engine.Fire<_IGridppReportEvents>(sink => sink.FetchRecord());
    }

    [Fact]
    public void ReportEventsReachTheirHandlersUntilRemoved()
    {
        // No connection exists yet; the first += makes it.
        _IGridppReportEvents_Event events = this.engine.Events<_IGridppReportEvents_Event>();
        events.Initialize += this.OnInitialize;
        events.FetchRecord += this.OnFetchRecord;
        this.FireBoth();
        Assert.Equal(1, this.initialized);
        Assert.Equal(1, this.fetched);

        events.Initialize -= this.OnInitialize;
        this.FireBoth();
        Assert.Equal(1, this.initialized);
        Assert.Equal(2, this.fetched);
        // One connection left shows each handler has its own sink: removing Initialize unadvised
        // only that one.
        Assert.Equal(1, this.engine.Connections);
    }

    [Fact]
    public void HandlerAddedTwiceRunsTwiceAndNeedsTwoRemovals()
    {
        _IGridppReportEvents_Event events = this.engine.Events<_IGridppReportEvents_Event>();
        events.Initialize += this.OnInitialize;
        // The same delegate added twice gives two sinks: one firing counts 2, and after one
        // removal the next firing adds 1, making 3.
        events.Initialize += this.OnInitialize;
        this.FireBoth();
        Assert.Equal(2, this.initialized);

        events.Initialize -= this.OnInitialize;
        this.FireBoth();
        Assert.Equal(3, this.initialized);
        events.Initialize -= this.OnInitialize;
        // The second removal unadvises the last sink.
        Assert.Equal(0, this.engine.Connections);
    }

    [Fact]
    public void RemovingWhatWasNotAddedChangesNothing()
    {
        _IGridppReportEvents_Event events = this.engine.Events<_IGridppReportEvents_Event>();
        events.Initialize -= this.OnInitialize;
        events.FetchRecord += this.OnFetchRecord;
        events.Initialize -= this.OnInitialize;
        events.FetchRecord -= null;
        // A delegate of the right type wrapping OnFetchRecord was never added to Initialize, so
        // removing it is ignored, like the two removals before it and the null one.
        events.Initialize -= new _IGridppReportEvents_InitializeEventHandler(this.OnFetchRecord);
        this.FireBoth();
        Assert.Equal(1, this.fetched);
        // fetched at 1 and one connection show that the FetchRecord handler survived every ignored
        // removal.
        Assert.Equal(1, this.engine.Connections);
    }

    [Fact]
    public void LastRemovalOfAnyEventReleasesAndALaterAddConnectsAgain()
    {
        _IGridppReportEvents_Event events = this.engine.Events<_IGridppReportEvents_Event>();
        events.Initialize += this.OnInitialize;
        events.FetchRecord += this.OnFetchRecord;
        events.Initialize -= this.OnInitialize;
        // References stay nonzero while FetchRecord still has a handler, even though Initialize
        // has none.
        Assert.NotEqual(0, this.engine.References);
        events.FetchRecord -= this.OnFetchRecord;
        Assert.Equal(0, this.engine.Connections);
        Assert.Equal(0, this.engine.References);

        // After the release, this add connects anew and firing works again.
        events.Initialize += this.OnInitialize;
        this.FireBoth();
        Assert.Equal(1, this.initialized);
        Assert.Equal(1, this.engine.Connections);
    }

    [Fact]
    public void AddFailsWhenTheEngineDoesNotSourceTheInterface()
    {
        EngineStandIn other = new EngineStandIn(typeof(_IGRPrintViewerEvents).GUID);
        _IGridppReportEvents_Event events = other.Events<_IGridppReportEvents_Event>();
        COMException error = Assert.Throws<COMException>(() => events.Initialize += this.OnInitialize);
        Assert.Equal(unchecked((int) 0x80040200), error.ErrorCode);
        Assert.Equal(0, other.Connections);
        events.Initialize -= this.OnInitialize;
        // Removing after the failed add finds nothing held, so References stays zero.
        Assert.Equal(0, other.References);
    }

    [Fact]
    public void ProviderNeedsAConnectionPointContainer()
    {
        Type provider = typeof(_IGridppReportEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        // The provider's constructor receives an object that is not an IConnectionPointContainer;
        // reflection wraps the resulting InvalidCastException in TargetInvocationException.
        TargetInvocationException error = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(provider, new object()));
        Assert.IsType<InvalidCastException>(error.InnerException);
    }

    [Fact]
    public void DisposeUnadvisesEveryHandlerAndReleases()
    {
        _IGridppReportEvents_Event events = this.engine.Events<_IGridppReportEvents_Event>();
        IDisposable provider = (IDisposable) events;
        // Disposing before any add is harmless.
        provider.Dispose();
        events.Initialize += this.OnInitialize;
        events.FetchRecord += this.OnFetchRecord;
        events.FetchRecord += this.OnFetchRecord;
        // One Dispose unadvises all three sinks across both events and releases the connection
        // point.
        provider.Dispose();
        Assert.Equal(0, this.engine.Connections);
        Assert.Equal(0, this.engine.References);
        this.FireBoth();
        Assert.Equal(0, this.initialized + this.fetched);

        // The provider stays usable after Dispose: a new add reconnects.
        events.Initialize += this.OnInitialize;
        this.FireBoth();
        Assert.Equal(1, this.initialized);
    }

    [Fact]
    public void ControlCustomDrawHandsTheEnginesSurfaceToTheHandler()
    {
        _IGridppReportEvents_Event events = this.engine.Events<_IGridppReportEvents_Event>();
        HostObject host = new HostObject(typeof(IGRGraphics));
        IGRGraphics surface = (IGRGraphics) host.GetTransparentProxy();
        IGRGraphics received = null;
        // The lambda keeps the surface it is given and draws on it.
        events.ControlCustomDraw += graphics =>
        {
            received = graphics;
            graphics.LineTo(10, 20);
        };
        this.engine.Fire<_IGridppReportEvents>(sink => sink.ControlCustomDraw(surface));
        Assert.Same(surface, received);
        // HostObject records the one non-property call, with its arguments formatted in the
        // invariant culture.
        Assert.Equal(new[] { "LineTo(10, 20)" }, host.Calls);
    }

    [Fact]
    public void PrintViewerEventsReachTheirHandlersUntilRemoved()
    {
        EngineStandIn viewer = new EngineStandIn(typeof(_IGRPrintViewerEvents).GUID);
        _IGRPrintViewerEvents_Event events = viewer.Events<_IGRPrintViewerEvents_Event>();
        int clicks = 0, pages = 0;
        _IGRPrintViewerEvents_ClickEventHandler click = () => clicks++;
        _IGRPrintViewerEvents_CurPageChangeEventHandler page = () => pages++;
        events.Click += click;
        events.CurPageChange += page;
        viewer.Fire<_IGRPrintViewerEvents>(sink => sink.Click());
        viewer.Fire<_IGRPrintViewerEvents>(sink => sink.CurPageChange());
        Assert.Equal(1, clicks);
        Assert.Equal(1, pages);

        events.Click -= click;
        viewer.Fire<_IGRPrintViewerEvents>(sink => sink.Click());
        Assert.Equal(1, clicks);
        events.CurPageChange -= page;
        Assert.Equal(0, viewer.Connections);
        Assert.Equal(0, viewer.References);

        // Disposing while a handler is still added must also leave no connection and no reference.
        events.Click += click;
        ((IDisposable) events).Dispose();
        Assert.Equal(0, viewer.Connections);
        Assert.Equal(0, viewer.References);
    }
}
