using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace GalriNor.Tests
{
    /// <summary>
    /// Plays a COM object's connection point for the source interface TSource: it answers
    /// FindConnectionPoint only for that interface's IID, hands out cookies, records Advise and
    /// Unadvise, and calls every advised sink through TSource, as the COM object does.
    /// </summary>
    sealed class ComObject<TSource> : IConnectionPointContainer, IConnectionPoint where TSource : class
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        readonly SortedDictionary<int, TSource> sinks = new SortedDictionary<int, TSource>();
        int nextCookie = 40;

        public readonly List<int> Advised = new List<int>();
        public readonly List<int> Unadvised = new List<int>();
        public int Lookups;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(TSource).GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            Lookups++;
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            // Cookies step by three from 43, so an index or a count passed as a cookie shows.
            pdwCookie = nextCookie += 3;
            sinks.Add(pdwCookie, (TSource)pUnkSink);
            Advised.Add(pdwCookie);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No sink has cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            Unadvised.Add(dwCookie);
        }

        public void Fire(Action<TSource> call)
        {
            foreach (TSource sink in sinks.Values.ToList())
                call(sink);
        }

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(TSource).GUID;
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
