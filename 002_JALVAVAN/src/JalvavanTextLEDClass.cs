/*
 * Gives .NET code a typed handle on a COM text LED object: every member is extern with a
 * runtime-supplied body, so each call, property read and event subscription goes to the COM object
 * and the class holds no fields. A device is opened with Open, OpenRemote or OpenRemoteIP. These
 * three appear both as public members with dispatch ids and as explicit IJalvavan members, so the
 * object also works where only that shared interface is known.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    /// <summary>
    /// With ComImport and the Guid, new JalvavanTextLEDClass() has COM create the object;
    /// ComSourceInterfaces names the one event source interface in a double-null-terminated list.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("JALVAVAN._IJalvavanTextLEDEvents\0\0")]
    [Guid("50484944-4745-5453-3000-000000000012")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class JalvavanTextLEDClass : IJalvavanTextLED, JalvavanTextLED, _IJalvavanTextLEDEvents_Event, IJalvavan
    {

        /// <summary>
        /// The DispId has to match the type library, since late-bound callers find the method by
        /// that number; [Optional] lets C# callers omit SerialNumber.
        /// </summary>
        [DispId(0x8010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Open([In] bool Reservd, [Optional][In] int SerialNumber);
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
        /// <summary>
        /// Differs from OpenRemote only in naming the server by a BSTR address string rather than
        /// an int.
        /// </summary>
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        /// <summary>
        /// FRestricted marks OnDetach as restricted, so type library browsers and scripting
        /// clients do not list it even though it stays callable here.
        /// </summary>
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OnDetach();
        /// <summary>
        /// The explicit IJalvavan members let this class serve through the shared interface that
        /// the manager callbacks hand out, while each body stays supplied by the runtime.
        /// </summary>
        extern string IJalvavan.DeviceType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// No getter here has a backing field, so each read goes to the COM object and returns what
        /// it reports at that moment.
        /// </summary>
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// MarshalAs Struct on an object means a VARIANT, so Tag stores and returns whatever value
        /// the interop layer can turn into one.
        /// </summary>
        extern object IJalvavan.Tag { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Struct), In] set; }
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        extern string IJalvavan.LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The explicit copies carry no DispId and are reached only through an IJalvavan reference,
        /// while a variable typed as the class calls the public Open above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IJalvavan.OnDetach();
        public virtual extern event _IJalvavanTextLEDEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// A detach handler is added to this event, not to the OnDetach method above.
        /// </summary>
        public virtual extern event _IJalvavanTextLEDEvents_OnDetachEventHandler _IJalvavanTextLEDEvents_Event_OnDetach;
        public virtual extern event _IJalvavanTextLEDEvents_OnErrorEventHandler OnError;
    }
}
