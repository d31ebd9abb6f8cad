namespace JALVAVAN
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The connection-point logic that every board's event provider shares. The runtime builds a
    /// provider with the board object, which is the connection-point container, when the first
    /// handler of an <c>_Event</c> interface is added. Each handler gets a sink of its own, advised
    /// to the connection point of the source interface TSource; removing the handler unadvises
    /// that sink's cookie, and Dispose unadvises all.
    /// </summary>
    internal abstract class ConnectionPointEventProvider<TSource, TSink> : IDisposable
        where TSink : EventSinkHelper, TSource, new()
    {
        private readonly IConnectionPointContainer pointContainer;
        private readonly List<TSink> sinks = new List<TSink>();
        private IConnectionPoint connectionPoint;

        protected ConnectionPointEventProvider(object pointContainer)
        {
            this.pointContainer = (IConnectionPointContainer)pointContainer;
        }

        /// <summary>
        /// The connection point is looked up by the source interface's IID, once, at the first
        /// handler.
        /// </summary>
        protected void Advise(Delegate handler)
        {
            lock (sinks)
            {
                if (connectionPoint == null)
                {
                    Guid iid = typeof(TSource).GUID;
                    pointContainer.FindConnectionPoint(ref iid, out connectionPoint);
                }
                TSink sink = new TSink { Handler = handler };
                connectionPoint.Advise(sink, out sink.Cookie);
                sinks.Add(sink);
            }
        }

        protected void Unadvise(Delegate handler)
        {
            lock (sinks)
            {
                int index = sinks.FindIndex(sink => sink.Handler.Equals(handler));
                if (index >= 0)
                {
                    connectionPoint.Unadvise(sinks[index].Cookie);
                    sinks.RemoveAt(index);
                }
            }
        }

        public void Dispose()
        {
            lock (sinks)
            {
                foreach (TSink sink in sinks)
                {
                    connectionPoint.Unadvise(sink.Cookie);
                }
                sinks.Clear();
            }
        }
    }

    /// <summary>
    /// Base of every sink: the one handler that the sink calls, and the cookie of its advise. A
    /// board's sink implements the source interface and calls the handler from the method that
    /// fits the handler's type, so the other events that reach the same sink are ignored. Each
    /// sink is marked ClassInterfaceType.None, so that IDispatch on it is the source interface and
    /// events arrive by the source interface's DispIds.
    /// </summary>
    internal abstract class EventSinkHelper
    {
        internal Delegate Handler;
        internal int Cookie;
    }
}
