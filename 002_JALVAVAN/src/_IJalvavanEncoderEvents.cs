using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    /// <summary>
    /// ComVisible false keeps these handler delegates out of the exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanEncoderEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanEncoderEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanEncoderEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    [ComVisible(false)]
    public delegate void _IJalvavanEncoderEvents_OnInputChangeEventHandler([In] int Index, [In] bool NewState);

    /// <summary>
    /// Time and EncoderDisplacement come as ints, so a handler sees the displacement reported with
    /// that event, not an absolute position.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanEncoderEvents_OnPositionChangeEventHandler([In] int Index, [In] int Time, [In] int EncoderDisplacement);

    /// <summary>
    /// A dispatch-only source interface: events are matched by DispId, so the numbers 1 to 5 must
    /// stay in step with the type library.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("50484944-4745-5453-2000-00000000000E")]
    public interface _IJalvavanEncoderEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAttach();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
        /// <summary>
        /// The encoder shares the InputChange shape with the interface kit, Index plus a bool
        /// state.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnInputChange([In] int Index, [In] bool NewState);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnPositionChange([In] int Index, [In] int Time, [In] int EncoderDisplacement);
    }

}
