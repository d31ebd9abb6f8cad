/*
 * Turns the RFID board's COM events into .NET events. The dispatch source interface fixes which
 * DispIds arrive, and callers add handlers on the _Event interface. The provider advises a sink
 * for each handler through the shared connection-point base, and each sink passes calls on to its
 * handler alone.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnDetachEventHandler();

    /// <summary>
    /// Its parameters match OnError on the source interface type for type, which the tests compare.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanRFIDEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-000000000007")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanRFIDEvents
    {
        /// <summary>
        /// The board calls these methods through IDispatch by number, so renumbering one would
        /// route that event to a different sink method.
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

    [ComEventInterface(typeof(_IJalvavanRFIDEvents), typeof(_IJalvavanRFIDEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanRFIDEvents_Event
    {
        event _IJalvavanRFIDEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// Only this event carries the interface-name prefix, so it differs from the name OnDetach
        /// that IJalvavan gives a method; the tests match it to the source method by that prefix.
        /// </summary>
        event _IJalvavanRFIDEvents_OnDetachEventHandler _IJalvavanRFIDEvents_Event_OnDetach;
        event _IJalvavanRFIDEvents_OnErrorEventHandler OnError;
    }

    internal sealed class _IJalvavanRFIDEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanRFIDEvents, _IJalvavanRFIDEvents_SinkHelper>, _IJalvavanRFIDEvents_Event
    {
        /// <summary>
        /// The base constructor casts the board object to IConnectionPointContainer, so an object
        /// that is not one fails right here.
        /// </summary>
        public _IJalvavanRFIDEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        public event _IJalvavanRFIDEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanRFIDEvents_OnDetachEventHandler _IJalvavanRFIDEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanRFIDEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanRFIDEvents_SinkHelper : EventSinkHelper, _IJalvavanRFIDEvents
    {
        public void OnAttach() { (Handler as _IJalvavanRFIDEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanRFIDEvents_OnDetachEventHandler)?.Invoke(); }
        /// <summary>
        /// Worked case: a sink advised for an OnError handler also receives OnAttach, but the cast
        /// to the OnAttach delegate yields null and ?. skips the call.
        /// </summary>
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanRFIDEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
    }
}
