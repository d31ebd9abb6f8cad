/*
 * Declares managed COM interop types for a family of device objects: three creatable coclass
 * wrappers (encoder, advanced servo, accelerometer) and four dual interfaces (text LED, weight
 * sensor, temperature sensor, text LCD) that extend IJalvavan. No member has a managed body, so
 * every call is handed by the runtime to the COM object and all behaviour lives on the native
 * side. Each type declares Open, OpenRemote, OpenRemoteIP and OnDetach under the same four
 * DispIds, so late-bound callers can use one set of IDs for every device. Each class also
 * implements IJalvavan explicitly for the shared device properties, and its events arrive through
 * the source interface named in ComSourceInterfaces.
 */
namespace JALVAVAN
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Runtime-callable wrapper for the encoder coclass. With ClassInterfaceType.None, members
    /// reach callers only through the listed interfaces, so the public methods here and the
    /// explicit IJalvavan members are two doors to the same COM object.
    /// </summary>
    [ComImport()]
    [Guid("50484944-4745-5453-3000-00000000000E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("JALVAVAN._IJalvavanEncoderEvents\0\0")]
    public class JalvavanEncoderClass : IJalvavanEncoder, JalvavanEncoder, _IJalvavanEncoderEvents_Event, IJalvavan
    {
        /// <summary>
        /// Local open. The extern body with InternalCall means the runtime forwards the call to the
        /// COM object, so nothing on the managed side checks Reservd or SerialNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x8010)]
        public virtual extern void Open([In] bool Reservd, [Optional, In] int SerialNumber);
        /// <summary>
        /// Remote open by server ID and port. Password is passed as a BSTR. SerialNumber is marked
        /// Optional, so callers may leave it out.
        /// </summary>
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        /// <summary>
        /// Same as OpenRemote, except that the server is named by an address string instead of a
        /// numeric ID. Both strings are marshalled as BSTRs.
        /// </summary>
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        /// <summary>
        /// FRestricted tells type-library consumers such as macro languages not to expose this
        /// method. It still has a vtable slot, so managed callers can invoke it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x8102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDetach();
        /// <summary>
        /// SpecialName with a get_ prefix is how an indexed COM property reaches C#. C# cannot
        /// declare a named property with a parameter, so callers write get_InputState(i) instead of
        /// using property syntax. Index is passed straight through, and this code checks no range.
        /// </summary>
        [DispId(0x68)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_InputState([In] int Index);
        /// <summary>
        /// The explicit IJalvavan members exist because the class implements IJalvavan directly as
        /// well as through IJalvavanEncoder. Callers holding an IJalvavan reference land here, not on
        /// the public virtual methods.
        /// </summary>
        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Read-only, because only a getter is declared. It is a separate member from the
        /// SerialNumber argument taken by the Open methods.
        /// </summary>
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Tag is read and written as a VARIANT (UnmanagedType.Struct on an object), so any value
        /// that can be converted to a VARIANT can be stored and read back as an object.
        /// </summary>
        extern object IJalvavan.Tag { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DeviceVersion is a float, while LibraryVersion below is a BSTR string. Callers must not
        /// assume the two share a format.
        /// </summary>
        extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This explicit member carries no DispId attribute of its own. A call made through an
        /// IJalvavan reference uses that interface's slot for Open, not the public virtual Open
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OnDetach();
        /// <summary>
        /// Adding a handler to this event subscribes it to the COM event source named in
        /// ComSourceInterfaces. The handler delegate types come from that events interface, so
        /// their signatures are fixed by it.
        /// </summary>
        public virtual extern event _IJalvavanEncoderEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// This event is named _IJalvavanEncoderEvents_Event_OnDetach and not OnDetach because the
        /// class already has a method called OnDetach. C# forbids a method and an event with the
        /// same name in one class.
        /// </summary>
        public virtual extern event _IJalvavanEncoderEvents_OnDetachEventHandler _IJalvavanEncoderEvents_Event_OnDetach;
        public virtual extern event _IJalvavanEncoderEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanEncoderEvents_OnInputChangeEventHandler OnInputChange;
        public virtual extern event _IJalvavanEncoderEvents_OnPositionChangeEventHandler OnPositionChange;
    }

    /// <summary>
    /// Dual interface: FDual together with FDispatchable means callers can reach it both through
    /// its vtable and through IDispatch by DispId. It declares no text-LED-specific members, only
    /// the shared open and detach set.
    /// </summary>
    [ComImport()]
    [Guid("50484944-4745-5453-1000-000000000012")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJalvavanTextLED : IJalvavan
    {
        /// <summary>
        /// Redeclared here even though IJalvavan already declares Open. In COM interop the derived
        /// interface's vtable must list the inherited slots again, so these lines must not be
        /// removed as duplicates.
        /// </summary>
        [DispId(0x8010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open([In] bool Reservd, [Optional, In] int SerialNumber);
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetach();
    }

    /// <summary>
    /// Advanced servo coclass wrapper. Its indexed properties take the channel index first, and
    /// each getter and setter pair shares one DispId.
    /// </summary>
    [ComSourceInterfaces("JALVAVAN._IJalvavanAdvancedServoEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("50484944-4745-5453-3000-00000000000C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class JalvavanAdvancedServoClass : IJalvavanAdvancedServo, JalvavanAdvancedServo, _IJalvavanAdvancedServoEvents_Event, IJalvavan
    {
        /// <summary>
        /// Same DispId as the encoder's Open. DispIds are scoped per interface, so this reuse is
        /// what lets the same late-bound call work on either device.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x8010)]
        public virtual extern void Open([In] bool Reservd, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x8012)]
        public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDetach();
        /// <summary>
        /// Index is the channel, passed unchecked to the COM object. MaxVelocity has both a get_
        /// and a set_ method, so it is read-write.
        /// </summary>
        [DispId(0x7ff0)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float get_MaxVelocity([In] int Index);
        /// <summary>
        /// The new value pVal comes after Index, because a COM property put takes the index
        /// arguments first and the value last. For example, set_MaxVelocity(2, 10f) writes channel
        /// 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x7ff0)]
        public virtual extern void set_MaxVelocity([In] int Index, [In] float pVal);
        /// <summary>
        /// On this class Acceleration is a read-write float. On the accelerometer class the member
        /// with the same name is a read-only double under a different DispId, so the two cannot be
        /// treated interchangeably.
        /// </summary>
        [DispId(0x7ff1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern float get_Acceleration([In] int Index);
        [DispId(0x7ff1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Acceleration([In] int Index, [In] float pVal);
        /// <summary>
        /// There is no MarshalAs on the bool, so the default COM interop conversion for Boolean
        /// applies in both the getter and the setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x7ff2)]
        [SpecialName]
        public virtual extern bool get_MotorEnabled([In] int Index);
        [DispId(0x7ff2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_MotorEnabled([In] int Index, [In] bool pVal);
        /// <summary>
        /// Explicit IJalvavan implementations, the same as in the encoder class. DeviceType and
        /// LibraryVersion come back as BSTRs and are converted to managed strings.
        /// </summary>
        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The explicit IJalvavan property set here matches the encoder class member for member. A
        /// change to one class's list generally has to be mirrored in the others.
        /// </summary>
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern object IJalvavan.Tag { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
        /// <summary>
        /// The MethodImpl and TypeLibFunc attributes are combined into one list here. This has the
        /// same effect as the separate attribute lines used elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IJalvavan.OnDetach();
        public virtual extern event _IJalvavanAdvancedServoEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// This event is renamed for the same reason as in the encoder class: a method named
        /// OnDetach already exists on this class.
        /// </summary>
        public virtual extern event _IJalvavanAdvancedServoEvents_OnDetachEventHandler _IJalvavanAdvancedServoEvents_Event_OnDetach;
        public virtual extern event _IJalvavanAdvancedServoEvents_OnErrorEventHandler OnError;
        /// <summary>
        /// The servo class exposes four events. There is no input-change event like the encoder's.
        /// </summary>
        public virtual extern event _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler OnPositionChange;
    }

    /// <summary>
    /// Accelerometer coclass wrapper. Only Acceleration is added beyond the shared IJalvavan surface
    /// shown here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("JALVAVAN._IJalvavanAccelerometerEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("50484944-4745-5453-3000-000000000011")]
    [ComImport()]
    public class JalvavanAccelerometerClass : IJalvavanAccelerometer, JalvavanAccelerometer, _IJalvavanAccelerometerEvents_Event, IJalvavan
    {
        /// <summary>
        /// Same DispId and signature as the other classes' Open, so code written against one
        /// device's open sequence carries over to this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x8010)]
        public virtual extern void Open([In] bool Reservd, [Optional, In] int SerialNumber);
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [DispId(0x8102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void OnDetach();
        /// <summary>
        /// Read-only, because there is no set_ counterpart, and the result is a double. DispId
        /// 0x7ff3 is also used by get_Temperature on the temperature interface. IDs are looked up
        /// per interface, so the two do not collide.
        /// </summary>
        [DispId(0x7ff3)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Acceleration([In] int Index);
        /// <summary>
        /// Explicit IJalvavan members follow the same pattern as the other two classes. Callers
        /// holding an IJalvavan reference reach these, not the public methods.
        /// </summary>
        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is the same VARIANT-marshalled Tag as on the other classes, with both get and set
        /// accessors.
        /// </summary>
        extern object IJalvavan.Tag { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In] bool Reservd, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OnDetach();
        /// <summary>
        /// Event handlers are wired through the accelerometer's own events interface. The delegate
        /// types are specific to this device and cannot be swapped with the encoder's or the
        /// servo's.
        /// </summary>
        public virtual extern event _IJalvavanAccelerometerEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// This event is renamed to avoid clashing with the OnDetach method on this class.
        /// </summary>
        public virtual extern event _IJalvavanAccelerometerEvents_OnDetachEventHandler _IJalvavanAccelerometerEvents_Event_OnDetach;
        public virtual extern event _IJalvavanAccelerometerEvents_OnErrorEventHandler OnError;
        /// <summary>
        /// OnAccelerationChange takes the place that the position-change event fills on the other
        /// classes.
        /// </summary>
        public virtual extern event _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler OnAccelerationChange;
    }

    /// <summary>
    /// Same dual-interface layout as IJalvavanTextLED. Members stay in type-library order to keep
    /// the vtable slots aligned.
    /// </summary>
    [ComImport()]
    [Guid("50484944-4745-5453-1000-000000000008")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJalvavanWeightSensor : IJalvavan
    {
        /// <summary>
        /// The Optional mark on SerialNumber matches the other declarations, even though the
        /// attributes are written in a different order. The order of the attributes has no effect.
        /// </summary>
        [DispId(0x8010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open([In] bool Reservd, [In, Optional] int SerialNumber);
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        /// <summary>
        /// Restricted in the type library like every other OnDetach here, but still present as a
        /// vtable slot that callers can invoke.
        /// </summary>
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetach();
    }

    /// <summary>
    /// Among the four interfaces in this namespace, only this one adds a device-specific member
    /// after the shared open and detach set.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-1000-000000000010")]
    public interface IJalvavanTemperatureSensor : IJalvavan
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x8010)]
        void Open([In] bool Reservd, [Optional, In] int SerialNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x8012)]
        void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x8102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDetach();
        /// <summary>
        /// Written as a SpecialName get_ method because it takes an Index, and C# cannot express a
        /// named indexed property. It is read-only and returns a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x7ff3)]
        [SpecialName]
        double get_Temperature([In] int Index);
    }

    /// <summary>
    /// Dual interface for the text LCD. Like the text LED and weight sensor interfaces, it declares
    /// only the shared open and detach members.
    /// </summary>
    [ComImport()]
    [Guid("50484944-4745-5453-1000-00000000000A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJalvavanTextLCD : IJalvavan
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x8010)]
        void Open([In] bool Reservd, [Optional, In] int SerialNumber);
        /// <summary>
        /// Takes the same parameters and DispId as OpenRemote on every other type in this
        /// namespace.
        /// </summary>
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [Optional, In] int SerialNumber);
        /// <summary>
        /// The last declared member of the interface. Its DispId and FRestricted flag match the
        /// other OnDetach declarations.
        /// </summary>
        [DispId(0x8102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void OnDetach();
    }
}
