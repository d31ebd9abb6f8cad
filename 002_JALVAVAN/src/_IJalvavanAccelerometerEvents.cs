using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    /// <summary>
    /// ComVisible false keeps these handler delegates out of the exported type library; they exist
    /// only for managed event subscription.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler([In] int Index, [In] double Acceleration);

    [ComVisible(false)]
    public delegate void _IJalvavanAccelerometerEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanAccelerometerEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanAccelerometerEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    /// <summary>
    /// A dispatch-only source interface: the COM object fires events through IDispatch::Invoke, so
    /// each DispId has to match the type library exactly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-000000000011")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IJalvavanAccelerometerEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAttach();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        /// <summary>
        /// SCODE carries the COM error code as a plain int alongside the description text.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
        /// <summary>
        /// Index identifies which axis changed; Acceleration arrives as a double.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAccelerationChange([In] int Index, [In] double Acceleration);
    }

}
