// Stand-in for a native component's connection point: there is no COM here, so this managed class
// keeps the advised sinks and hands them to the stand-in that raises events.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    public class ConnectionPoint : UCOMIConnectionPoint
    {
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (this.sinks)
            {
                pdwCookie = ++this.lastCookie;
                this.sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (this.sinks)
            {
                this.sinks.Remove(dwCookie);
            }
        }

        /// <summary>
        /// The sinks advised now, in the order they were advised.
        /// </summary>
        public T[] Sinks<T>()
        {
            lock (this.sinks)
            {
                return this.sinks.OrderBy(s => s.Key).Select(s => s.Value).OfType<T>().ToArray();
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// What the stand-ins share: a container whose one connection point serves the source
    /// dispinterface T, and the raising of an event on every sink advised there.
    /// </summary>
    public abstract class ConnectionPointContainer<T> : UCOMIConnectionPointContainer
    {
        private readonly ConnectionPoint events = new ConnectionPoint();

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            ppCP = riid == typeof(T).GUID ? this.events : null;
        }

        protected void Raise(Action<T> raise)
        {
            foreach (T sink in this.events.Sinks<T>())
            {
                raise(sink);
            }
        }
    }
}
