/*
 * Carries the text LED board's three COM events to .NET handlers. The dispatch interface
 * _IJalvavanTextLEDEvents sets the DispIds the board fires, and the _Event interface names the
 * provider the runtime builds over the board. That provider advises a separate sink for every
 * handler, and each sink forwards only calls that fit its handler.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanTextLEDEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanTextLEDEvents_OnDetachEventHandler();

    /// <summary>
    /// Matches OnError's parameters one for one, which the tests check by type.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanTextLEDEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-000000000012")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanTextLEDEvents
    {
        /// <summary>
        /// InternalCall with the Runtime code type means there is no managed body; outgoing calls
        /// go through IDispatch by DispId.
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

    [ComEventInterface(typeof(_IJalvavanTextLEDEvents), typeof(_IJalvavanTextLEDEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanTextLEDEvents_Event
    {
        event _IJalvavanTextLEDEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// The event for source method OnDetach gets the _Event interface name as prefix, apart
        /// from IJalvavan's method OnDetach.
        /// </summary>
        event _IJalvavanTextLEDEvents_OnDetachEventHandler _IJalvavanTextLEDEvents_Event_OnDetach;
        event _IJalvavanTextLEDEvents_OnErrorEventHandler OnError;
    }

    internal sealed class _IJalvavanTextLEDEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanTextLEDEvents, _IJalvavanTextLEDEvents_SinkHelper>, _IJalvavanTextLEDEvents_Event
    {
        public _IJalvavanTextLEDEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        /// <summary>
        /// Each add creates and advises a new sink, so two handlers on one board hold two cookies.
        /// </summary>
        public event _IJalvavanTextLEDEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanTextLEDEvents_OnDetachEventHandler _IJalvavanTextLEDEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanTextLEDEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanTextLEDEvents_SinkHelper : EventSinkHelper, _IJalvavanTextLEDEvents
    {
        /// <summary>
        /// A sink holding an OnDetach handler receives OnAttach too, but the cast fails and nothing
        /// runs.
        /// </summary>
        public void OnAttach() { (Handler as _IJalvavanTextLEDEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanTextLEDEvents_OnDetachEventHandler)?.Invoke(); }
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanTextLEDEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
    }
}
