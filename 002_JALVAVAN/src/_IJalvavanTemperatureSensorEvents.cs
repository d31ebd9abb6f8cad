/*
 * Joins the temperature sensor board's COM events to .NET delegates. The source interface
 * _IJalvavanTemperatureSensorEvents fixes the dispatch numbers, and the _Event interface is what a
 * board's coclass interface exposes for adding handlers. The provider gives each handler a sink on
 * the board's connection point. The sink class implements the source interface, so the board's
 * calls land on it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanTemperatureSensorEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTemperatureSensorEvents_OnDetachEventHandler();

    /// <summary>
    /// Same parameter types, in order, as OnError below; the tests compare them against this
    /// delegate's Invoke.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanTemperatureSensorEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-000000000010")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanTemperatureSensorEvents
    {
        /// <summary>
        /// A board that fires DispId 1 reaches OnAttach, 2 OnDetach and 3 OnError on every advised
        /// sink.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAttach();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
    }

    [ComEventInterface(typeof(_IJalvavanTemperatureSensorEvents), typeof(_IJalvavanTemperatureSensorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanTemperatureSensorEvents_Event
    {
        event _IJalvavanTemperatureSensorEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// The prefix is the _Event interface name plus an underscore, which is how the tests find
        /// this event for the source method OnDetach.
        /// </summary>
        event _IJalvavanTemperatureSensorEvents_OnDetachEventHandler _IJalvavanTemperatureSensorEvents_Event_OnDetach;
        event _IJalvavanTemperatureSensorEvents_OnErrorEventHandler OnError;
    }

    internal sealed class _IJalvavanTemperatureSensorEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanTemperatureSensorEvents, _IJalvavanTemperatureSensorEvents_SinkHelper>, _IJalvavanTemperatureSensorEvents_Event
    {
        /// <summary>
        /// The provider keeps no state of its own; the connection point, the sinks and their
        /// cookies live in the base class.
        /// </summary>
        public _IJalvavanTemperatureSensorEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        /// <summary>
        /// The first add also looks up the connection point by the source interface's IID; later
        /// adds reuse it.
        /// </summary>
        public event _IJalvavanTemperatureSensorEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanTemperatureSensorEvents_OnDetachEventHandler _IJalvavanTemperatureSensorEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanTemperatureSensorEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanTemperatureSensorEvents_SinkHelper : EventSinkHelper, _IJalvavanTemperatureSensorEvents
    {
        public void OnAttach() { (Handler as _IJalvavanTemperatureSensorEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanTemperatureSensorEvents_OnDetachEventHandler)?.Invoke(); }
        /// <summary>
        /// Worked case: with one OnAttach sink and one OnError sink advised, an OnError call runs
        /// only the OnError handler, because the other sink's cast gives null.
        /// </summary>
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanTemperatureSensorEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
    }
}
