/*
 * Checks the event wiring without COM. A managed fake board acts as connection-point container and
 * connection point, providers are built from each _Event interface's ComEventInterface attribute
 * as the runtime builds them, and firing goes straight to the advised sinks. A reflection test
 * then checks that every board class, its coclass interface, source interface, _Event interface
 * and provider point to and implement one another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using JALVAVAN;
using Xunit;

namespace Tests
{
    // No COM here: the board's events are joined as the runtime joins them, through the provider
    // that the _Event interface names, built over a managed board that holds the connection point.
    public class JalvavanTests
    {
        /// <summary>
        /// One object is both the container and its only connection point, so any IID asked for
        /// yields the same point, and the last one asked is kept in AskedFor.
        /// </summary>
        private sealed class FakeBoard : IConnectionPointContainer, IConnectionPoint, IJalvavan
        {
            public Guid AskedFor;
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            /// <summary>
            /// Cookies start at 1 and count up, so the first two advises give 1 and 2, as the first
            /// test expects.
            /// </summary>
            private int nextCookie = 1;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { AskedFor = riid; ppCP = this; }
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = nextCookie++; Sinks.Add(pdwCookie, pUnkSink); }
            /// <summary>
            /// The assert fails the test if a cookie is unadvised twice or was never handed out.
            /// </summary>
            public void Unadvise(int dwCookie) { Assert.True(Sinks.Remove(dwCookie)); }
            /// <summary>
            /// The provider base calls only FindConnectionPoint, Advise and Unadvise, so these
            /// throw.
            /// </summary>
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }

            // as the board fires an event: through every advised sink
            public void Raise<TSource>(Action<TSource> fire)
            {
                // A copy of the sinks is walked, so a handler that adds or removes handlers during
                // a raise does not break the loop.
                foreach (object sink in Sinks.Values.ToList())
                {
                    fire((TSource)sink);
                }
            }

            public string DeviceType => "kit";
            /// <summary>
            /// The manager test reads 42 back to show that the handler got this very object.
            /// </summary>
            public int SerialNumber => 42;
            public object Tag { get; set; }
            public bool IsAttached => true;
            public float DeviceVersion => 1;
            public string LibraryVersion => "1";
            public void Open(bool Reservd, int SerialNumber) { }
            public void OpenRemote(int ServerID, int Port, string Password, int SerialNumber) { }
            public void OpenRemoteIP(string ServerAddress, int Port, string Password, int SerialNumber) { }
            public void OnDetach() { }
        }

        private static TEvents Provider<TEvents>(FakeBoard board)
        {
            // The provider type is read from the attribute, the link the runtime follows, and its
            // public constructor gets the board as container.
            Type provider = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (TEvents)Activator.CreateInstance(provider, new object[] { board });
        }

        [Fact]
        public void InterfaceKitSensorChangeReachesItsHandlerOnly()
        {
            FakeBoard board = new FakeBoard();
            _IJalvavanInterfaceKitEvents_Event kit = Provider<_IJalvavanInterfaceKitEvents_Event>(board);
            List<string> seen = new List<string>();
            _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler onSensor = (index, value) => seen.Add("sensor " + index + " " + value);
            _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler onInput = (index, state) => seen.Add("input " + index + " " + state);

            kit.OnSensorChange += onSensor;
            kit.OnInputChange += onInput;
            Assert.Equal(typeof(_IJalvavanInterfaceKitEvents).GUID, board.AskedFor);
            // Two handlers on different events of one interface still make two sinks, with cookies
            // 1 and 2.
            Assert.Equal(new[] { 1, 2 }, board.Sinks.Keys);
            // Both sinks receive the call, but only the sensor sink's cast succeeds, so one entry
            // is added.
            board.Raise<_IJalvavanInterfaceKitEvents>(sink => sink.OnSensorChange(3, 512));
            Assert.Equal(new[] { "sensor 3 512" }, seen);

            kit.OnSensorChange -= onSensor;
            Assert.Equal(new[] { 2 }, board.Sinks.Keys);
            // No sink holds a sensor handler now, so 600 is never recorded; the input change
            // appears as "input 1 True" from bool's ToString.
            board.Raise<_IJalvavanInterfaceKitEvents>(sink => sink.OnSensorChange(3, 600));
            board.Raise<_IJalvavanInterfaceKitEvents>(sink => sink.OnInputChange(1, true));
            Assert.Equal(new[] { "sensor 3 512", "input 1 True" }, seen);

            ((IDisposable)kit).Dispose();
            // Dispose unadvised the last sink; the fake's assert would have failed on any cookie
            // it did not hold.
            Assert.Empty(board.Sinks);
        }

        [Fact]
        public void InterfaceKitDetachIsAddedRaisedAndRemoved()
        {
            FakeBoard board = new FakeBoard();
            _IJalvavanInterfaceKitEvents_Event kit = Provider<_IJalvavanInterfaceKitEvents_Event>(board);
            int detached = 0;
            _IJalvavanInterfaceKitEvents_OnDetachEventHandler onDetach = () => detached++;

            kit._IJalvavanInterfaceKitEvents_Event_OnDetach += onDetach;
            // The attach call reaches the detach sink and is dropped by its cast; only the detach
            // call counts, giving 1.
            board.Raise<_IJalvavanInterfaceKitEvents>(sink => sink.OnAttach());
            board.Raise<_IJalvavanInterfaceKitEvents>(sink => sink.OnDetach());
            Assert.Equal(1, detached);

            kit._IJalvavanInterfaceKitEvents_Event_OnDetach -= onDetach;
            // The connection point stays found after the last removal, so a later add would reuse
            // it.
            Assert.Empty(board.Sinks);
            // a handler that is not there is not unadvised again
            kit._IJalvavanInterfaceKitEvents_Event_OnDetach -= onDetach;
        }

        [Fact]
        public void ManagerAttachHandsOnTheBoard()
        {
            FakeBoard manager = new FakeBoard();
            FakeBoard attached = new FakeBoard();
            _IJalvavanManagerEvents_Event events = Provider<_IJalvavanManagerEvents_Event>(manager);
            IJalvavan seen = null;
            _IJalvavanManagerEvents_OnAttachEventHandler onAttach = board => seen = board;

            events.OnAttach += onAttach;
            Assert.Equal(typeof(_IJalvavanManagerEvents).GUID, manager.AskedFor);
            // The detach event carries a board too, but the attach handler's sink drops it, so
            // seen stays null.
            manager.Raise<_IJalvavanManagerEvents>(sink => sink.OnDetach(attached));
            Assert.Null(seen);
            manager.Raise<_IJalvavanManagerEvents>(sink => sink.OnAttach(attached));
            Assert.Same(attached, seen);
            Assert.Equal(42, seen.SerialNumber);

            events.OnAttach -= onAttach;
            Assert.Empty(manager.Sinks);
        }

        [Fact]
        public void EveryBoardClassIsJoinedToItsInterfacesAndEvents()
        {
            Assembly library = typeof(IJalvavan).Assembly;
            Type[] classes = library.GetTypes().Where(t => t.IsPublic && t.IsClass && t.Name.EndsWith("Class")).ToArray();
            Assert.Equal(14, classes.Length);
            foreach (Type cls in classes)
            {
                // Stripping "Class" gives the coclass interface name, e.g.
                // JALVAVAN.JalvavanRFIDClass becomes JALVAVAN.JalvavanRFID.
                string board = cls.FullName.Substring(0, cls.FullName.Length - "Class".Length);
                Type coclass = library.GetType(board);
                Assert.Equal(cls, coclass.GetCustomAttribute<CoClassAttribute>().CoClass);
                Assert.True(coclass.IsAssignableFrom(cls), cls.Name);
                Assert.Equal(library.GetType("JALVAVAN.I" + coclass.Name).GUID, coclass.GUID);
                Assert.True(typeof(IJalvavan).IsAssignableFrom(cls) || coclass.Name == "JalvavanManager", cls.Name);

                // ComSourceInterfaces holds names each ended by a null character; trimming the end
                // leaves the one source name.
                string sourceName = cls.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.TrimEnd('\0');
                Type source = library.GetType(sourceName);
                Assert.NotNull(source);
                // For example, _IJalvavanRFIDEvents, ending -2000-000000000007, passes only with a
                // class Guid ending -3000-000000000007.
                Assert.Equal(cls.GUID.ToString().Replace("-3000-", "-2000-"), source.GUID.ToString());
                Type eventInterface = library.GetType(sourceName + "_Event");
                Assert.True(eventInterface.IsAssignableFrom(coclass), cls.Name);
                ComEventInterfaceAttribute com = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>();
                Assert.Equal(source, com.SourceInterface);
                Assert.True(eventInterface.IsAssignableFrom(com.EventProvider), cls.Name);

                EventInfo[] events = eventInterface.GetEvents();
                // One event per source method, so a source method without an event, or an extra
                // event, fails here.
                Assert.Equal(source.GetMethods().Length, events.Length);
                foreach (MethodInfo method in source.GetMethods())
                {
                    // The event has the method's name or, for OnDetach, the _Event interface name
                    // plus an underscore and the method name; Single also fails if both forms
                    // exist.
                    EventInfo e = events.Single(ev => ev.Name == method.Name || ev.Name == eventInterface.Name + "_" + method.Name);
                    Assert.Equal(method.GetParameters().Select(p => p.ParameterType),
                                 e.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => p.ParameterType));
                }
            }
        }
    }
}
