/*
 * Passes manager callbacks from COM to .NET handlers, each naming the device involved as an
 * IJalvavan. The COM object calls _IJalvavanManagerEvents by dispatch id, and the sink helper
 * forwards each call and its device argument to its Handler when the delegate type fits. Clients
 * subscribe through _IJalvavanManagerEvents_Event, whose provider hands handlers to Advise and
 * Unadvise.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    /// <summary>
    /// Manager callbacks pass the device as IJalvavan, so a handler reaches the device type, serial
    /// number and attach state without knowing its concrete class.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanManagerEvents_OnAttachEventHandler([MarshalAs(UnmanagedType.Interface), In] IJalvavan JALVAVAN);

    [ComVisible(false)]
    public delegate void _IJalvavanManagerEvents_OnDetachEventHandler([In, MarshalAs(UnmanagedType.Interface)] IJalvavan JALVAVAN);

    /// <summary>
    /// An error handler gets the device as well as Description and SCODE, so it receives the
    /// message together with the device it was raised for.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanManagerEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Interface)] IJalvavan JALVAVAN, [MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    /// <summary>
    /// Device arguments use MarshalAs Interface, so they arrive as COM interface pointers wrapped
    /// for .NET rather than as VARIANTs.
    /// </summary>
    [ComImport]
    [Guid("50484944-4745-5453-2000-000000000002")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanManagerEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAttach([MarshalAs(UnmanagedType.Interface), In] IJalvavan JALVAVAN);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach([In, MarshalAs(UnmanagedType.Interface)] IJalvavan JALVAVAN);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void OnError([In, MarshalAs(UnmanagedType.Interface)] IJalvavan JALVAVAN, [MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
    }

    [ComEventInterface(typeof(_IJalvavanManagerEvents), typeof(_IJalvavanManagerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanManagerEvents_Event
    {
        event _IJalvavanManagerEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// Unlike the board event interfaces, the detach event here is named plain OnDetach.
        /// </summary>
        event _IJalvavanManagerEvents_OnDetachEventHandler OnDetach;
        event _IJalvavanManagerEvents_OnErrorEventHandler OnError;
    }

    internal sealed class _IJalvavanManagerEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanManagerEvents, _IJalvavanManagerEvents_SinkHelper>, _IJalvavanManagerEvents_Event
    {
        /// <summary>
        /// pointContainer is passed only to the base constructor.
        /// </summary>
        public _IJalvavanManagerEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        public event _IJalvavanManagerEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanManagerEvents_OnDetachEventHandler OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanManagerEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanManagerEvents_SinkHelper : EventSinkHelper, _IJalvavanManagerEvents
    {
        /// <summary>
        /// The device reference is forwarded as received; a null Handler or one of another delegate
        /// type skips the call.
        /// </summary>
        public void OnAttach(IJalvavan JALVAVAN) { (Handler as _IJalvavanManagerEvents_OnAttachEventHandler)?.Invoke(JALVAVAN); }
        public void OnDetach(IJalvavan JALVAVAN) { (Handler as _IJalvavanManagerEvents_OnDetachEventHandler)?.Invoke(JALVAVAN); }
        /// <summary>
        /// Arguments keep their order: the device first, then Description and SCODE.
        /// </summary>
        public void OnError(IJalvavan JALVAVAN, string Description, int SCODE) { (Handler as _IJalvavanManagerEvents_OnErrorEventHandler)?.Invoke(JALVAVAN, Description, SCODE); }
    }
}
