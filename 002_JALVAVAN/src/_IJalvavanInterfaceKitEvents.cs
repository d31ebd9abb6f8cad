using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    /// <summary>
    /// ComVisible false keeps these handler delegates out of the exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler([In] int Index, [In] bool NewState);

    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler([In] int Index, [In] bool NewState);

    /// <summary>
    /// SensorValue arrives as an int for the sensor at Index.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler([In] int Index, [In] int SensorValue);

    /// <summary>
    /// Events arrive through IDispatch by DispId; output change takes 6 and sensor change 5, so the
    /// ids do not follow the declaration order of the delegates.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-000000000003")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanInterfaceKitEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAttach();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void OnDetach();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnInputChange([In] int Index, [In] bool NewState);
        /// <summary>
        /// Attribute order on a member does not matter; DispId 5 still binds OnSensorChange.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void OnSensorChange([In] int Index, [In] int SensorValue);
        /// <summary>
        /// Output changes get their own DispId 6 even though they share the input change signature,
        /// so the two cannot be told apart by argument shape alone.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnOutputChange([In] int Index, [In] bool NewState);
    }

}
