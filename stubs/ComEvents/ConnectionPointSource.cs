// Stand-in: plays a COM component's event source, since neither COM nor the components are on this
// machine. It is the connection point container and the one connection point of a source
// interface, and raises the component's events on the sinks that the event providers advise.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ComEvents
{
    public sealed class ConnectionPointSource : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// CONNECT_E_NOCONNECTION: no such connection point, or no connection for this cookie.
        /// </summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Guid sourceInterfaceId;
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        /// <summary>
        /// sourceInterface is the component's source interface; its GUID is the only IID that
        /// FindConnectionPoint answers.
        /// </summary>
        public ConnectionPointSource(Type sourceInterface)
        {
            sourceInterfaceId = sourceInterface.GUID;
        }

        /// <summary>
        /// How many sinks are advised now.
        /// </summary>
        public int SinkCount
        {
            get { lock (sinks) { return sinks.Count; } }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = null;
            if (riid != sourceInterfaceId)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                if (!sinks.Remove(dwCookie))
                {
                    throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }
        }

        /// <summary>
        /// Raises one of the component's events: call runs on every sink advised at this moment,
        /// in the order they were advised, each cast to the source interface.
        /// </summary>
        public void Raise<TSource>(Action<TSource> call)
        {
            object[] advised;
            lock (sinks)
            {
                advised = sinks.Values.ToArray();
            }
            foreach (object sink in advised)
            {
                call((TSource)sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
