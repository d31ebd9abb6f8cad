/*
 * Declares four COM coclass wrappers, JalvavanServoClass, JalvavanStepperClass,
 * JalvavanTemperatureSensorClass and JalvavanTextLCDClass, none of whose members has a managed
 * body: the runtime forwards each call to the COM object created from the class's Guid. Every
 * class exposes the same three open calls (local by serial number, remote by server id, remote by
 * address), each with a password for the remote forms, and the same identity and attach-state
 * members through IJalvavan. The stepper and sensor classes add indexed device values as get_/set_
 * methods. Events run the other way, from the COM object's source interface into managed handlers.
 * The classes hold no managed state of their own; whatever state exists lives in the COM object
 * each instance wraps.
 */
namespace JALVAVAN
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  
  
  /// <summary>
  /// Because of ComImport and the Guid, constructing JalvavanServoClass asks COM to create the
  /// object registered under that class id, so construction fails if nothing is registered for it.
  /// ClassInterfaceType.None means no class interface is generated, and callers reach members
  /// through the interfaces listed on the class. The ComSourceInterfaces string ends in two null
  /// characters, which is how that attribute's string format terminates its list of source
  /// interfaces.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("50484944-4745-5453-3000-000000000004")]
  [ComSourceInterfaces("JALVAVAN._IJalvavanServoEvents\0\0")]
  [ComImport()]
  public class JalvavanServoClass : IJalvavanServo, JalvavanServo, _IJalvavanServoEvents_Event, IJalvavan
  {
    
    /// <summary>
    /// InternalCall with MethodCodeType.Runtime means there is no managed body: the runtime
    /// marshals the arguments and calls the COM object. SerialNumber is marked Optional, so a C#
    /// caller may leave it out and then passes 0; what 0 or Reservd selects is decided by the COM
    /// object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32784)]
    public virtual extern void Open([In] bool Reservd, [In, Optional] int SerialNumber);
    
    /// <summary>
    /// Remote form of Open that names the server by number; Password is marshalled as a BSTR, so a
    /// null string goes across as a null BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32786)]
    public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    /// <summary>
    /// Same as OpenRemote except that the server is given by ServerAddress, also sent as a BSTR.
    /// DispIds 32784, 32786, 32788 and 33026 are the same in all four classes, so a late-bound
    /// caller can open or detach any of them by the same ids.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32788)]
    public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    /// <summary>
    /// FRestricted marks this member as restricted in the type library, so scripting clients do
    /// not see it even though it is public here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(33026)]
    public virtual extern void OnDetach();
    
    /// <summary>
    /// Explicit IJalvavan members are reachable only through an IJalvavan reference; each board class
    /// repeats the same block so generic code can read type, serial number and attach state without
    /// knowing the board kind.
    /// </summary>
    extern string IJalvavan.DeviceType
    {
      // The returned BSTR is converted to a managed string, and the marshaller frees the native
      // copy.
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    
    extern int IJalvavan.SerialNumber
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    /// <summary>
    /// UnmanagedType.Struct on an object marshals it as a VARIANT, so Tag can carry any value that
    /// converts to a VARIANT; get returns whatever the COM object currently holds.
    /// </summary>
    extern object IJalvavan.Tag
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      // The value is In only: the caller's object is converted to a VARIANT for the call and
      // nothing is copied back.
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      set;
    }
    
    /// <summary>
    /// There is no setter, so the attach state can only be read here and changes only on the COM
    /// side.
    /// </summary>
    extern bool IJalvavan.IsAttached
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    /// <summary>
    /// DeviceVersion comes back as a float, while LibraryVersion below is a BSTR string.
    /// </summary>
    extern float IJalvavan.DeviceVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    extern string IJalvavan.LibraryVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    
    /// <summary>
    /// Explicit twin of the public Open. It carries no DispId attribute and is reached only through
    /// an IJalvavan reference, while the public virtual Open serves calls made on the class itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    extern void IJalvavan.OnDetach();

    /// <summary>
    /// Event add and remove are extern as well: the runtime's COM event plumbing carries them out
    /// against the source interface named on the class.
    /// </summary>
    public virtual extern event _IJalvavanServoEvents_OnAttachEventHandler OnAttach;
    /// <summary>
    /// This detach event cannot be named OnDetach, because the class already has an OnDetach method
    /// and C# forbids a method and an event sharing a name in one type; it takes the prefixed
    /// interface name instead.
    /// </summary>
    public virtual extern event _IJalvavanServoEvents_OnDetachEventHandler _IJalvavanServoEvents_Event_OnDetach;
    /// <summary>
    /// OnError has its own delegate type from the servo event interface, so a handler written for
    /// another class's OnError does not fit here.
    /// </summary>
    public virtual extern event _IJalvavanServoEvents_OnErrorEventHandler OnError;
  }
  
  /// <summary>
  /// Follows the same creation, open and identity pattern as JalvavanServoClass under its own Guid
  /// and event interface, and adds indexed motor values.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("50484944-4745-5453-3000-00000000000F")]
  [ComSourceInterfaces("JALVAVAN._IJalvavanStepperEvents\0\0")]
  [ComImport()]
  public class JalvavanStepperClass : IJalvavanStepper, JalvavanStepper, _IJalvavanStepperEvents_Event, IJalvavan
  {
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32784)]
    public virtual extern void Open([In] bool Reservd, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32786)]
    public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32788)]
    public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(33026)]
    public virtual extern void OnDetach();
    
    /// <summary>
    /// C# cannot declare named indexed properties, so the COM property Acceleration appears as a
    /// SpecialName getter and setter that share DispId 32752. Index selects the element, and no
    /// range check on it happens in managed code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(32752)]
    public virtual extern int get_Acceleration([In] int Index);
    
    /// <summary>
    /// pVal is the value to store. The shared DispId pairs this setter with get_Acceleration, so a
    /// late-bound caller sees one property with a put.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(32752)]
    public virtual extern void set_Acceleration([In] int Index, [In] int pVal);
    
    /// <summary>
    /// MotorSpeed has the same indexed get and set shape as Acceleration, under DispId 32753.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(32753)]
    public virtual extern int get_MotorSpeed([In] int Index);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(32753)]
    public virtual extern void set_MotorSpeed([In] int Index, [In] int pVal);
    
    /// <summary>
    /// Torque has the same indexed get and set shape as well, under DispId 32754.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(32754)]
    public virtual extern int get_Torque([In] int Index);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(32754)]
    public virtual extern void set_Torque([In] int Index, [In] int pVal);
    
    /// <summary>
    /// InputState has only a getter, so each indexed input can be read but not written through this
    /// class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [SpecialName()]
    [DispId(32758)]
    public virtual extern bool get_InputState([In] int Index);
    
    /// <summary>
    /// This IJalvavan block matches the one in JalvavanServoClass member for member, so code
    /// holding an IJalvavan reference treats a stepper and a servo alike.
    /// </summary>
    extern string IJalvavan.DeviceType
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    
    extern int IJalvavan.SerialNumber
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    extern object IJalvavan.Tag
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      set;
    }
    
    extern bool IJalvavan.IsAttached
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    extern float IJalvavan.DeviceVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    extern string IJalvavan.LibraryVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    extern void IJalvavan.OnDetach();

    /// <summary>
    /// As in the servo class, OnAttach and OnError keep their plain names but use the stepper's own
    /// delegate types.
    /// </summary>
    public virtual extern event _IJalvavanStepperEvents_OnAttachEventHandler OnAttach;
    /// <summary>
    /// Renamed for the same reason as the servo detach event: the OnDetach method already holds
    /// that name.
    /// </summary>
    public virtual extern event _IJalvavanStepperEvents_OnDetachEventHandler _IJalvavanStepperEvents_Event_OnDetach;
    public virtual extern event _IJalvavanStepperEvents_OnErrorEventHandler OnError;
  }
  
  /// <summary>
  /// Follows the same creation, open and identity pattern as the other classes, under its own Guid
  /// and event interface; its only device value is an indexed temperature read.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("50484944-4745-5453-3000-000000000010")]
  [ComSourceInterfaces("JALVAVAN._IJalvavanTemperatureSensorEvents\0\0")]
  [ComImport()]
  public class JalvavanTemperatureSensorClass : IJalvavanTemperatureSensor, JalvavanTemperatureSensor, _IJalvavanTemperatureSensorEvents_Event, IJalvavan
  {
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32784)]
    public virtual extern void Open([In] bool Reservd, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32786)]
    public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32788)]
    public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    /// <summary>
    /// Same restricted OnDetach as in the other classes; listing the attributes in a different
    /// order changes nothing, since attribute order has no meaning here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(33026)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern void OnDetach();
    
    /// <summary>
    /// Read-only indexed value returned as a double. Index is passed straight to the COM object, so
    /// an index that device lacks surfaces only as whatever failure the COM call reports.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32755)]
    [SpecialName()]
    public virtual extern double get_Temperature([In] int Index);
    
    /// <summary>
    /// This explicit IJalvavan block repeats the servo and stepper ones, with the same marshalling
    /// for each property.
    /// </summary>
    extern string IJalvavan.DeviceType
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    
    extern int IJalvavan.SerialNumber
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    /// <summary>
    /// Tag here is independent of any other instance's Tag, because each object wraps its own COM
    /// instance.
    /// </summary>
    extern object IJalvavan.Tag
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      set;
    }
    
    extern bool IJalvavan.IsAttached
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    extern float IJalvavan.DeviceVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    extern string IJalvavan.LibraryVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    extern void IJalvavan.OnDetach();

    /// <summary>
    /// The sensor's event delegates come from its own event interface, so a stepper handler cannot
    /// be attached here.
    /// </summary>
    public virtual extern event _IJalvavanTemperatureSensorEvents_OnAttachEventHandler OnAttach;
    /// <summary>
    /// Takes the prefixed name because OnDetach is already the method's name.
    /// </summary>
    public virtual extern event _IJalvavanTemperatureSensorEvents_OnDetachEventHandler _IJalvavanTemperatureSensorEvents_Event_OnDetach;
    public virtual extern event _IJalvavanTemperatureSensorEvents_OnErrorEventHandler OnError;
  }
  
  /// <summary>
  /// Text LCD coclass; the members shown are only the shared open and identity ones, and display
  /// members come through IJalvavanTextLCD.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("50484944-4745-5453-3000-00000000000A")]
  [ComSourceInterfaces("JALVAVAN._IJalvavanTextLCDEvents\0\0")]
  [ComImport()]
  public class JalvavanTextLCDClass : IJalvavanTextLCD, JalvavanTextLCD, _IJalvavanTextLCDEvents_Event, IJalvavan
  {
    
    /// <summary>
    /// Same Open as the other classes under the same DispId, so a local open by serial number looks
    /// identical for an LCD.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32784)]
    public virtual extern void Open([In] bool Reservd, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32786)]
    public virtual extern void OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    /// <summary>
    /// The address-based remote open matches the other classes' signature exactly, including the
    /// BSTR password.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [DispId(32788)]
    public virtual extern void OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    /// <summary>
    /// Restricted OnDetach, shared by DispId 33026 with the other three classes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [DispId(33026)]
    public virtual extern void OnDetach();
    
    /// <summary>
    /// The LCD's explicit IJalvavan block has the same shape as those of the other three classes.
    /// </summary>
    extern string IJalvavan.DeviceType
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    
    extern int IJalvavan.SerialNumber
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    extern object IJalvavan.Tag
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      set;
    }
    
    /// <summary>
    /// Read-only attach state, as in the other classes.
    /// </summary>
    extern bool IJalvavan.IsAttached
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    extern float IJalvavan.DeviceVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      get;
    }
    
    extern string IJalvavan.LibraryVersion
    {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }
    
    /// <summary>
    /// Explicit Open for callers holding an IJalvavan reference, parallel to the public Open above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.Open([In] bool Reservd, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.OpenRemote([In] int ServerID, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    extern void IJalvavan.OpenRemoteIP([In, MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In, Optional] int SerialNumber);
    
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    extern void IJalvavan.OnDetach();

    /// <summary>
    /// The three LCD events follow the same pattern as the other classes, with delegates from the
    /// LCD event interface.
    /// </summary>
    public virtual extern event _IJalvavanTextLCDEvents_OnAttachEventHandler OnAttach;
    /// <summary>
    /// Prefixed name for the same reason as the other classes: the OnDetach method owns the plain
    /// name.
    /// </summary>
    public virtual extern event _IJalvavanTextLCDEvents_OnDetachEventHandler _IJalvavanTextLCDEvents_Event_OnDetach;
    public virtual extern event _IJalvavanTextLCDEvents_OnErrorEventHandler OnError;
  }
}
