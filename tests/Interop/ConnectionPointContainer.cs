// Test helper: a managed stand-in for the CAD program's COM object. It offers one connection point
// for the source interface it is made with, records the sinks advised on it by cookie, and lets a
// test fire events by calling those sinks as the host would.
namespace Tests.Interop
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    sealed class ConnectionPointContainer : IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        public readonly ConnectionPoint Point;
        public int FindCalls;

        public ConnectionPointContainer(Guid sourceIid) { Point = new ConnectionPoint(this, sourceIid); }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            FindCalls++;
            if (riid != Point.Iid) throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = Point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

        public sealed class ConnectionPoint : IConnectionPoint
        {
            readonly ConnectionPointContainer container;
            readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
            int lastCookie;
            public readonly Guid Iid;

            public ConnectionPoint(ConnectionPointContainer container, Guid iid) { this.container = container; Iid = iid; }

            public int Count { get { return sinks.Count; } }

            public List<T> Sinks<T>() { return sinks.Values.Cast<T>().ToList(); }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!sinks.Remove(dwCookie)) throw new COMException("Unknown cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID) { pIID = Iid; }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = container; }

            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }
    }
}
