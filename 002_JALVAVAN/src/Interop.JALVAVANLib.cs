/*
 * Declares managed wrappers for five COM co-classes so that .NET code can create device objects
 * with new, call their methods and subscribe to their events. Each class is marked ComImport with
 * a Guid and FCanCreate, so constructing one asks COM to create the object. Each extern
 * InternalCall member is forwarded by the runtime to the matching COM interface member and runs no
 * managed body. The four device classes share IJalvavan for opening and identifying a device,
 * while JalvavanManagerClass exposes an enumerator plus attach, detach and error events delivered
 * through its ComSourceInterfaces event interface.
 */
namespace JALVAVAN
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The <c>JalvavanInterfaceKit</c> co-class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("50484944-4745-5453-3000-000000000003")]
    [ComSourceInterfaces("JALVAVAN._IJalvavanInterfaceKitEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JalvavanInterfaceKitClass : IJalvavanInterfaceKit, JalvavanInterfaceKit, _IJalvavanInterfaceKitEvents_Event, IJalvavan
    {
        /// <summary>
        /// Opens the device locally. SerialNumber carries the Optional attribute, so COM callers
        /// may omit it. The DispId 0x8010 is the same one the LED, motor control and RFID classes
        /// use for Open, so late-bound code can call Open by one id on any of them.
        /// </summary>
        [DispId(0x8010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] bool Reservd, [In, Optional] int SerialNumber);
        /// <summary>
        /// Opens the device through a server chosen by a numeric ServerID rather than an address.
        /// Password crosses to COM as a BSTR, and SerialNumber stays last and optional, as in Open.
        /// </summary>
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        /// <summary>
        /// Takes the same arguments as OpenRemote except that the server is named by a string
        /// address, also marshalled as a BSTR. It has its own DispId, 0x8014, so the two
        /// remote-open forms stay separate dispatch members.
        /// </summary>
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string ServerAddress, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        /// <summary>
        /// FRestricted marks this member as one that type-library browsers and scripting clients
        /// hide. Because this method is named OnDetach, the class's detach event cannot also use
        /// that name and is declared further down under a longer name.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x8102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDetach();
        /// <summary>
        /// C# cannot declare a named property that takes an argument, so this indexed read-only
        /// property appears as a getter method taking Index. Its DispId 0x68 differs from the
        /// 0x7ff4 that the motor control class uses for its own get_InputState, so dispatch callers
        /// cannot share one id between the two classes.
        /// </summary>
        [DispId(0x68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_InputState([In] int Index);
        /// <summary>
        /// Explicit IJalvavan members bind the same COM methods through the shared interface, so
        /// code holding any device as IJalvavan can open it and read its state without knowing the
        /// concrete class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IJalvavan.OnDetach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string ServerAddress, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);
        
        /// <summary>
        /// These IJalvavan properties have no public counterparts in this class, so callers reach
        /// them only through an IJalvavan reference, for example ((IJalvavan)kit).SerialNumber.
        /// </summary>
        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Tag is marshalled as a VARIANT in both directions, so it can hold any value COM can
        /// carry in one, and the same object reads back through the getter.
        /// </summary>
        extern object IJalvavan.Tag { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Only a getter is declared for SensorValue, so this value can be read per index but not
        /// assigned from managed code.
        /// </summary>
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SensorValue([In] int Index);
        /// <summary>
        /// The getter here and the setter below share DispId 0x6d, which marks them as the get and
        /// put halves of one indexed COM property.
        /// </summary>
        [DispId(0x6d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SensorChangeTrigger([In] int Index);
        /// <summary>
        /// The setter takes the index first and the new value second as pVal, matching the argument
        /// order of the other set_ methods in this file.
        /// </summary>
        [DispId(0x6d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SensorChangeTrigger([In] int Index, [In] int pVal);
        /// <summary>
        /// SensorNormalizeMaximum (0x6c) and SensorNormalizeMinimum (0x6b) are separate indexed
        /// properties, each with its own get and put pair sharing one DispId.
        /// </summary>
        [DispId(0x6c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SensorNormalizeMaximum([In] int Index);
        [DispId(0x6c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SensorNormalizeMaximum([In] int Index, [In] int pVal);
        [DispId(0x6b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SensorNormalizeMinimum([In] int Index);
        [DispId(0x6b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SensorNormalizeMinimum([In] int Index, [In] int pVal);
        /// <summary>
        /// SensorRawValue has DispId 0x6a, distinct from SensorValue's 110, so raw and ordinary
        /// readings are separate read-only members.
        /// </summary>
        [DispId(0x6a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_SensorRawValue([In] int Index);
        /// <summary>
        /// Adding a handler to one of these extern events connects a sink to the COM object's event
        /// source named in ComSourceInterfaces, and callbacks arrive through that connection.
        /// </summary>
        public virtual extern event _IJalvavanInterfaceKitEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// This event carries a prefixed name because the class already declares a method called
        /// OnDetach, and C# does not allow a method and an event with the same name in one class.
        /// </summary>
        public virtual extern event _IJalvavanInterfaceKitEvents_OnDetachEventHandler _IJalvavanInterfaceKitEvents_Event_OnDetach;
        public virtual extern event _IJalvavanInterfaceKitEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler OnInputChange;
        public virtual extern event _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler OnSensorChange;
        public virtual extern event _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler OnOutputChange;
    }

    
    /// <summary>
    /// The <c>JalvavanLED</c> co-class.
    /// </summary>
    [ComSourceInterfaces("JALVAVAN._IJalvavanLEDEvents\0\0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("50484944-4745-5453-3000-00000000000D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class JalvavanLEDClass : IJalvavanLED, JalvavanLED, _IJalvavanLEDEvents_Event, IJalvavan
    {
        /// <summary>
        /// The LED class declares the same three open methods with the same DispIds as the
        /// interface kit, so code written against IJalvavan opens either one in the same way.
        /// </summary>
        [DispId(0x8010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] bool Reservd, [In, Optional] int SerialNumber);
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string ServerAddress, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        /// <summary>
        /// Restricted, like the interface kit's OnDetach. The clash with the event name leads to
        /// the renamed detach event below.
        /// </summary>
        [DispId(0x8102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void OnDetach();
        /// <summary>
        /// The explicit implementation lets the IJalvavan member and the public virtual OnDetach
        /// above coexist with identical signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IJalvavan.OnDetach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string ServerAddress, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);


        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern object IJalvavan.Tag { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Only the attach, detach and error events are declared for the LED class, unlike the
        /// interface kit's input, sensor and output change events.
        /// </summary>
        public virtual extern event _IJalvavanLEDEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// Prefixed for the same reason as the interface kit's detach event, since this class also
        /// declares an OnDetach method.
        /// </summary>
        public virtual extern event _IJalvavanLEDEvents_OnDetachEventHandler _IJalvavanLEDEvents_Event_OnDetach;
        public virtual extern event _IJalvavanLEDEvents_OnErrorEventHandler OnError;
    }
    
    /// <summary>
    /// The <c>JalvavanManager</c> co-class.
    /// </summary>
    [Guid("50484944-4745-5453-3000-000000000002")]
    [ComSourceInterfaces("JALVAVAN._IJalvavanManagerEvents\0\0")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JalvavanManagerClass : IJalvavanManager, JalvavanManager, _IJalvavanManagerEvents_Event, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator. The custom marshaler turns the
        /// returned COM enumerator into a .NET IEnumerator, so a foreach over the manager works.
        /// The marshaler is named by its assembly-qualified string, so that type must load at run
        /// time or the call fails.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The manager declares no OnDetach method, so its detach event keeps the plain OnDetach
        /// name, unlike the device classes.
        /// </summary>
        public virtual extern event _IJalvavanManagerEvents_OnAttachEventHandler OnAttach;
        public virtual extern event _IJalvavanManagerEvents_OnDetachEventHandler OnDetach;
        public virtual extern event _IJalvavanManagerEvents_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// The <c>JalvavanMotorControl</c> co-class.
    /// </summary>
    [Guid("50484944-4745-5453-3000-00000000000B")]
    [ComSourceInterfaces("JALVAVAN._IJalvavanMotorControlEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JalvavanMotorControlClass : IJalvavanMotorControl, JalvavanMotorControl, _IJalvavanMotorControlEvents_Event, IJalvavan
    {
        /// <summary>
        /// The open methods and the OnDetach method keep the DispIds used by the other device
        /// classes, so shared IJalvavan code works on motor controllers too.
        /// </summary>
        [DispId(0x8010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] bool Reservd, [In, Optional] int SerialNumber);
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string ServerAddress, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        [DispId(0x8102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void OnDetach();
        /// <summary>
        /// Acceleration is an indexed get and put property: this getter and the following setter
        /// share DispId 0x7ff0, and the setter takes the index before the new value pVal.
        /// </summary>
        [DispId(0x7ff0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_Acceleration([In] int Index);
        [DispId(0x7ff0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Acceleration([In] int Index, [In] int pVal);
        /// <summary>
        /// Motor control inputs are read by index like the interface kit's, but through DispId
        /// 0x7ff4 rather than 0x68.
        /// </summary>
        [DispId(0x7ff4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_InputState([In] int Index);
        /// <summary>
        /// Explicit IJalvavan members, repeated here so that the motor control class satisfies the
        /// shared interface alongside its public virtual methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IJalvavan.OnDetach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string ServerAddress, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);

        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern object IJalvavan.Tag { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern event _IJalvavanMotorControlEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// The name is prefixed because this class declares an OnDetach method.
        /// </summary>
        public virtual extern event _IJalvavanMotorControlEvents_OnDetachEventHandler _IJalvavanMotorControlEvents_Event_OnDetach;
        public virtual extern event _IJalvavanMotorControlEvents_OnErrorEventHandler OnError;
        public virtual extern event _IJalvavanMotorControlEvents_OnInputChangeEventHandler OnInputChange;
        /// <summary>
        /// The motor change event comes from the same event source interface as the input change
        /// event, so both need a handler added on the live object.
        /// </summary>
        public virtual extern event _IJalvavanMotorControlEvents_OnMotorChangeEventHandler OnMotorChange;
    }

    /// <summary>
    /// The <c>JalvavanRFID</c> co-class.
    /// </summary>
    [Guid("50484944-4745-5453-3000-000000000007")]
    [ComSourceInterfaces("JALVAVAN._IJalvavanRFIDEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class JalvavanRFIDClass : IJalvavanRFID, JalvavanRFID, _IJalvavanRFIDEvents_Event, IJalvavan
    {
        /// <summary>
        /// The RFID class exposes only the IJalvavan-style open methods, with the shared DispIds
        /// 0x8010, 0x8012 and 0x8014.
        /// </summary>
        [DispId(0x8010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Open([In] bool Reservd, [In, Optional] int SerialNumber);
        [DispId(0x8012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        [DispId(0x8014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string ServerAddress, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);
        /// <summary>
        /// Restricted like the other device classes' OnDetach, which again forces the detach event
        /// below onto a prefixed name.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x8102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnDetach();
        /// <summary>
        /// The explicit implementation keeps the interface member distinct from the public OnDetach
        /// with the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IJalvavan.OnDetach();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemoteIP([MarshalAs(UnmanagedType.BStr), In] string ServerAddress, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [MarshalAs(UnmanagedType.BStr), In] string Password, [In, Optional] int SerialNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);

        extern string IJalvavan.LibraryVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        extern float IJalvavan.DeviceVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern bool IJalvavan.IsAttached { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// As in the other classes, Tag is marshalled as a VARIANT and can be set and read only
        /// through an IJalvavan reference.
        /// </summary>
        extern object IJalvavan.Tag { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        extern int IJalvavan.SerialNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string IJalvavan.DeviceType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern event _IJalvavanRFIDEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// The name is prefixed because the public OnDetach method above already uses that name in
        /// this class.
        /// </summary>
        public virtual extern event _IJalvavanRFIDEvents_OnDetachEventHandler _IJalvavanRFIDEvents_Event_OnDetach;
        public virtual extern event _IJalvavanRFIDEvents_OnErrorEventHandler OnError;
    }
}
