// Stand-in, not the engine: the engine is a Windows COM server and the runtime's COM event glue
// is not here. This plays both for the event providers: it is a connection point container
// sourcing one outgoing interface, its connection point is a small native COM object (so the
// providers' Marshal.ReleaseComObject works on it), Fire calls every advised sink as the engine
// would, and Events<T>() creates a provider as the runtime does on the first +=.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class EngineStandIn : IConnectionPointContainer
    {
        private const int S_OK = 0;
        private const int E_NOINTERFACE = unchecked((int) 0x80004002);
        private const int E_NOTIMPL = unchecked((int) 0x80004001);
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly Guid IID_IConnectionPoint = new Guid("B196B286-BAB4-101A-B69C-00AA00341D07");

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int CountFn(IntPtr self);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int UnusedFn(IntPtr self, IntPtr arg);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int AdviseFn(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int UnadviseFn(IntPtr self, int dwCookie);

        // One vtable for every stand-in, its delegates static so that native code (the runtime
        // releasing a wrapper at finalization) can always call them. Each native object is the
        // vtable pointer followed by a handle to its EngineStandIn.
        private static readonly Delegate[] Slots =
        {
            new QueryInterfaceFn((IntPtr self, ref Guid iid, out IntPtr ppv) => Of(self).QueryInterface(self, ref iid, out ppv)),
            new CountFn(self => ++Of(self).references),
            new CountFn(self => --Of(self).references),
            new UnusedFn((self, arg) => E_NOTIMPL),
            new UnusedFn((self, arg) => E_NOTIMPL),
            new AdviseFn((IntPtr self, IntPtr pUnkSink, out int pdwCookie) => Of(self).Advise(pUnkSink, out pdwCookie)),
            new UnadviseFn((self, dwCookie) => Of(self).Unadvise(dwCookie)),
            new UnusedFn((self, arg) => E_NOTIMPL),
        };
        private static readonly IntPtr VTable = MakeVTable();

        private readonly Guid sourceIid;
        private readonly IntPtr point;
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int nextCookie;
        private int references;

        public EngineStandIn(Guid sourceIid)
        {
            this.sourceIid = sourceIid;
            this.point = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(this.point, VTable);
            Marshal.WriteIntPtr(this.point, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
        }

        /// <summary>Sinks advised now.</summary>
        public int Connections
        {
            get { lock (this.sinks) { return this.sinks.Count; } }
        }

        /// <summary>COM references held on the connection point now.</summary>
        public int References
        {
            get { return this.references; }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != this.sourceIid)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint) Marshal.GetObjectForIUnknown(this.point);
        }

        /// <summary>The engine raising an event: calls raise on each sink still advised, in advise order.</summary>
        public void Fire<T>(Action<T> raise)
        {
            List<object> advised;
            lock (this.sinks)
            {
                advised = new List<object>(this.sinks.Values);
            }
            foreach (object sink in advised)
            {
                raise((T) sink);
            }
        }

        /// <summary>The runtime's part on the first += on a COM object's event: the provider of T over this object.</summary>
        public T Events<T>()
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T) Activator.CreateInstance(attribute.EventProvider, this);
        }

        // IUnknown, then IConnectionPoint: GetConnectionInterface, GetConnectionPointContainer,
        // Advise, Unadvise, EnumConnections. The providers call only Advise and Unadvise.
        private static IntPtr MakeVTable()
        {
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * Slots.Length);
            for (int i = 0; i < Slots.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(Slots[i]));
            }
            return vtable;
        }

        private static EngineStandIn Of(IntPtr self)
        {
            return (EngineStandIn) GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
        }

        private int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid == IID_IUnknown || iid == IID_IConnectionPoint)
            {
                this.references++;
                ppv = self;
                return S_OK;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        private int Advise(IntPtr pUnkSink, out int pdwCookie)
        {
            object sink = Marshal.GetObjectForIUnknown(pUnkSink);
            lock (this.sinks)
            {
                pdwCookie = ++this.nextCookie;
                this.sinks.Add(pdwCookie, sink);
            }
            return S_OK;
        }

        private int Unadvise(int dwCookie)
        {
            lock (this.sinks)
            {
                return this.sinks.Remove(dwCookie) ? S_OK : CONNECT_E_NOCONNECTION;
            }
        }
    }
}
