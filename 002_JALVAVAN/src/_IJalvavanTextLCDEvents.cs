/*
 * Passes the text LCD board's COM events on to .NET handlers. Callers add handlers on
 * _IJalvavanTextLCDEvents_Event, and the provider advises one sink per handler on the board's
 * connection point for _IJalvavanTextLCDEvents. When the board calls a sink by DispId, that sink
 * runs its handler if the delegate type fits.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanTextLCDEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTextLCDEvents_OnDetachEventHandler();

    /// <summary>
    /// The error text and its SCODE reach the handler exactly as the board passes them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanTextLCDEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-00000000000A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanTextLCDEvents
    {
        /// <summary>
        /// Events are dispatched by these numbers, so they must stay as they are for calls to reach
        /// the matching sink method.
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

    [ComEventInterface(typeof(_IJalvavanTextLCDEvents), typeof(_IJalvavanTextLCDEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanTextLCDEvents_Event
    {
        event _IJalvavanTextLCDEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// Named with the interface prefix so that it differs from IJalvavan's method OnDetach.
        /// </summary>
        event _IJalvavanTextLCDEvents_OnDetachEventHandler _IJalvavanTextLCDEvents_Event_OnDetach;
        event _IJalvavanTextLCDEvents_OnErrorEventHandler OnError;
    }

    internal sealed class _IJalvavanTextLCDEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanTextLCDEvents, _IJalvavanTextLCDEvents_SinkHelper>, _IJalvavanTextLCDEvents_Event
    {
        public _IJalvavanTextLCDEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        /// <summary>
        /// Removing a handler that was never added finds no sink and does nothing.
        /// </summary>
        public event _IJalvavanTextLCDEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanTextLCDEvents_OnDetachEventHandler _IJalvavanTextLCDEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanTextLCDEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanTextLCDEvents_SinkHelper : EventSinkHelper, _IJalvavanTextLCDEvents
    {
        public void OnAttach() { (Handler as _IJalvavanTextLCDEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanTextLCDEvents_OnDetachEventHandler)?.Invoke(); }
        /// <summary>
        /// Each method casts the one stored handler; a mismatched type gives null and the call is
        /// skipped.
        /// </summary>
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanTextLCDEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
    }
}
