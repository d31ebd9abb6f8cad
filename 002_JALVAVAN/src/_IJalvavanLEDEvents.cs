/*
 * Delivers LED callbacks from COM to .NET handlers, and this source interface has only attach,
 * detach and error. The COM object calls _IJalvavanLEDEvents by dispatch id, and the sink helper
 * forwards each call to its Handler. Clients subscribe through _IJalvavanLEDEvents_Event, whose
 * provider passes each handler to Advise or Unadvise.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanLEDEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanLEDEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanLEDEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    /// <summary>
    /// The Guid must equal the source interface id the COM object exposes, or no connection can be
    /// found for these events.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-00000000000D")]
    public interface _IJalvavanLEDEvents
    {
        /// <summary>
        /// Ids 1, 2 and 3 are the same as in the other board event interfaces, but each interface
        /// has its own Guid, so the sets are not interchangeable.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAttach();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
    }

    [ComEventInterface(typeof(_IJalvavanLEDEvents), typeof(_IJalvavanLEDEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanLEDEvents_Event
    {
        event _IJalvavanLEDEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// Subscribe here for detach callbacks.
        /// </summary>
        event _IJalvavanLEDEvents_OnDetachEventHandler _IJalvavanLEDEvents_Event_OnDetach;
        event _IJalvavanLEDEvents_OnErrorEventHandler OnError;
    }

    internal sealed class _IJalvavanLEDEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanLEDEvents, _IJalvavanLEDEvents_SinkHelper>, _IJalvavanLEDEvents_Event
    {
        /// <summary>
        /// pointContainer only goes to the base constructor.
        /// </summary>
        public _IJalvavanLEDEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        public event _IJalvavanLEDEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanLEDEvents_OnDetachEventHandler _IJalvavanLEDEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanLEDEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanLEDEvents_SinkHelper : EventSinkHelper, _IJalvavanLEDEvents
    {
        public void OnAttach() { (Handler as _IJalvavanLEDEvents_OnAttachEventHandler)?.Invoke(); }
        /// <summary>
        /// A null Handler or one of another event's type makes this a no-op.
        /// </summary>
        public void OnDetach() { (Handler as _IJalvavanLEDEvents_OnDetachEventHandler)?.Invoke(); }
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanLEDEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
    }
}
