using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    /// <summary>
    /// ComVisible false keeps these handler delegates out of the exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanLEDEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanLEDEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanLEDEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    /// <summary>
    /// The LED board raises only attach, detach and error; no value change event is declared for
    /// it.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-00000000000D")]
    public interface _IJalvavanLEDEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAttach();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        /// <summary>
        /// DispId 3 binds OnError whatever order its attributes are written in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
    }

}
