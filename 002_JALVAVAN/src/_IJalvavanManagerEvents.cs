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

    [ComVisible(false)]
    public delegate void _IJalvavanManagerEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Interface)] IJalvavan JALVAVAN, [MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    /// <summary>
    /// Events come through IDispatch by DispId; the device argument is marshaled as a COM interface
    /// pointer.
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
        /// <summary>
        /// OnError carries the device that failed ahead of the description and SCODE, unlike the
        /// per-device error events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void OnError([In, MarshalAs(UnmanagedType.Interface)] IJalvavan JALVAVAN, [MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
    }

}
