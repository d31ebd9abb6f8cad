/*
 * Maps the servo board's dispatch events onto three .NET events. A handler added on the _Event
 * interface is wrapped in its own sink and advised on the board's connection point for
 * _IJalvavanServoEvents. The board's calls arrive at the sinks by DispId, and each sink passes on
 * only the call that fits its handler.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanServoEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanServoEvents_OnDetachEventHandler();

    /// <summary>
    /// Description arrives as a BStr and is marshaled into a .NET string before the handler sees
    /// it; SCODE is passed on unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanServoEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-000000000004")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanServoEvents
    {
        /// <summary>
        /// DispIds 1, 2 and 3 are what the board sends; the sink's methods are found by these
        /// numbers, not by their names.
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

    /// <summary>
    /// ComEventInterface names the provider the runtime builds over the board object when the first
    /// handler is added; the tests build it the same way through this attribute.
    /// </summary>
    [ComEventInterface(typeof(_IJalvavanServoEvents), typeof(_IJalvavanServoEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanServoEvents_Event
    {
        event _IJalvavanServoEvents_OnAttachEventHandler OnAttach;
        event _IJalvavanServoEvents_OnDetachEventHandler _IJalvavanServoEvents_Event_OnDetach;
        event _IJalvavanServoEvents_OnErrorEventHandler OnError;
    }

    internal sealed class _IJalvavanServoEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanServoEvents, _IJalvavanServoEvents_SinkHelper>, _IJalvavanServoEvents_Event
    {
        public _IJalvavanServoEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        /// <summary>
        /// Adding the same delegate twice advises two sinks, and each removal unadvises only the
        /// first sink whose handler equals it.
        /// </summary>
        public event _IJalvavanServoEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanServoEvents_OnDetachEventHandler _IJalvavanServoEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanServoEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanServoEvents_SinkHelper : EventSinkHelper, _IJalvavanServoEvents
    {
        public void OnAttach() { (Handler as _IJalvavanServoEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanServoEvents_OnDetachEventHandler)?.Invoke(); }
        /// <summary>
        /// The three methods differ only in the delegate type they cast to, which is how one sink
        /// class serves all three events.
        /// </summary>
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanServoEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
    }
}
