/*
 * Wraps a COM weight sensor object for .NET in the same way as the text LED class: members are
 * extern, so calls, property reads and event subscriptions all go to the COM object and nothing is
 * stored on the .NET side. Open takes only an optional serial number, while OpenRemote and
 * OpenRemoteIP also take a port and password plus a numeric server id or an address string. Events
 * come from _IJalvavanWeightSensorEvents through the _Event interface the class implements.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members only
    /// through the listed interfaces or these declared externs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("JALVAVAN._IJalvavanWeightSensorEvents\0\0")]
    [Guid("50484944-4745-5453-3000-000000000008")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JalvavanWeightSensorClass : IJalvavanWeightSensor, JalvavanWeightSensor, _IJalvavanWeightSensorEvents_Event, IJalvavan
    {

        /// <summary>
        /// The dispatch id equals the one on the text LED class's Open, so code that invokes by id
        /// can use one number for both classes.
        /// </summary>
        [DispId(0x8010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Open([In] bool Reservd, [In, Optional] int SerialNumber);
        /// <summary>
        /// [Optional] on SerialNumber lets C# callers leave it out; Password travels as a BSTR.
        /// </summary>
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
        /// <summary>
        /// FRestricted marks OnDetach as restricted, hiding it from type library browsers and
        /// scripting clients.
        /// </summary>
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OnDetach();
        /// <summary>
        /// These explicit IJalvavan members share their signatures with the text display class, so
        /// both devices can be handled through one interface.
        /// </summary>
        extern string IJalvavan.DeviceType { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Each getter goes straight to the COM object and nothing is cached here, so two reads may
        /// differ if the object's state changes in between.
        /// </summary>
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Tag's getter and setter both marshal as a VARIANT, so a value set here is converted on
        /// the way in and again on the way out.
        /// </summary>
        extern object IJalvavan.Tag { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        extern string IJalvavan.LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Without a DispId these explicit members are reached through the IJalvavan interface
        /// only; a reference typed as the class uses the public methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IJalvavan.Open([In] bool Reservd, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
        /// <summary>
        /// Restricted like the public OnDetach, and callable only through IJalvavan.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IJalvavan.OnDetach();
        /// <summary>
        /// Subscribing here goes through the _IJalvavanWeightSensorEvents_Event interface; these
        /// accessors are runtime-supplied like every other member.
        /// </summary>
        public virtual extern event _IJalvavanWeightSensorEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// Detach handlers go on this long-named event, since the name OnDetach is taken by the
        /// method.
        /// </summary>
        public virtual extern event _IJalvavanWeightSensorEvents_OnDetachEventHandler _IJalvavanWeightSensorEvents_Event_OnDetach;
        public virtual extern event _IJalvavanWeightSensorEvents_OnErrorEventHandler OnError;
    }

}
