/*
 * Declares managed views of a family of COM device interfaces, so that the program can call them
 * through a vtable or through IDispatch by DispId. No member has a body. Each declaration only
 * fixes a GUID, DispIds, signatures and marshaling, and the COM server does the work. The device
 * interfaces repeat the same Open, OpenRemote, OpenRemoteIP and OnDetach members with identical
 * DispIds. They then add board-specific indexed values as get_/set_ method pairs. A separate
 * manager interface exposes a COM enumerator as an ordinary IEnumerator.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    /// <summary>
    /// ComImport means the runtime never implements this interface itself: it casts a COM object to
    /// it by the Guid below, so that Guid must match the IID the server uses.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-1000-000000000002")]
    public interface IJalvavanManager : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
        /// the server returns as an IEnumerator. The new modifier hides IEnumerable.GetEnumerator,
        /// so foreach over an IJalvavanManager variable goes through this COM call.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Accelerometer values come back as double, while Acceleration on the advanced servo is float
    /// and on the motor control and stepper is int.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-1000-000000000011")]
    public interface IJalvavanAccelerometer : IJalvavan
    {
        /// <summary>
        /// SerialNumber is marked Optional with no default value, so a C# caller that omits it
        /// passes 0.
        /// </summary>
        [DispId(0x8010)]
        void Open([In] bool Reservd, [In][Optional] int SerialNumber);
        /// <summary>
        /// OpenRemote picks a server by numeric ID, while OpenRemoteIP takes an address string.
        /// Both take a Port and a Password, and every string parameter crosses as a BSTR.
        /// </summary>
        [DispId(0x8012)]
        void OpenRemote([In] int ServerID, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8014)]
        void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        /// <summary>
        /// FRestricted hides OnDetach from scripting clients and type browsers, but it still holds
        /// a slot in declaration order, so removing or moving it would shift every later member of
        /// this interface.
        /// </summary>
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void OnDetach();
        /// <summary>
        /// Index is handed to the server unchanged; nothing on this side checks its range.
        /// </summary>
        [DispId(0x7ff3)]
        double get_Acceleration([In] int Index);
    }

    /// <summary>
    /// Every advanced servo value here is a single-precision float, so values computed as double
    /// are narrowed when passed to a setter.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-1000-00000000000C")]
    public interface IJalvavanAdvancedServo : IJalvavan
    {
        [DispId(0x8010)]
        void Open([In] bool Reservd, [In][Optional] int SerialNumber);
        [DispId(0x8012)]
        void OpenRemote([In] int ServerID, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8014)]
        void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x8102)]
        void OnDetach();
        /// <summary>
        /// The getter and setter share DispId 0x7ff0, so late-bound callers see one indexed
        /// MaxVelocity property. On the motor control and stepper, the same 0x7ff0 means
        /// Acceleration instead.
        /// </summary>
        [DispId(0x7ff0)]
        float get_MaxVelocity([In] int Index);
        [DispId(0x7ff0)]
        void set_MaxVelocity([In] int Index, [In]float pVal);
        /// <summary>
        /// Here 0x7ff1 is Acceleration, while on the stepper 0x7ff1 is MotorSpeed and on the
        /// accelerometer Acceleration is 0x7ff3.
        /// </summary>
        [DispId(0x7ff1)]
        float get_Acceleration([In] int Index);
        [DispId(0x7ff1)]
        void set_Acceleration([In] int Index, [In]float pVal);
        /// <summary>
        /// MotorEnabled is the only boolean property with a setter in these declarations, and by
        /// default bool crosses COM interfaces as VARIANT_BOOL.
        /// </summary>
        [DispId(0x7ff2)]
        bool get_MotorEnabled([In] int Index);
        [DispId(0x7ff2)]
        void set_MotorEnabled([In] int Index, [In]bool pVal);
    }

    /// <summary>
    /// Beyond the shared open and detach members, the encoder declares only InputState.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-1000-00000000000E")]
    public interface IJalvavanEncoder : IJalvavan
    {
        [DispId(0x8010)]
        void Open([In] bool Reservd, [In][Optional] int SerialNumber);
        [DispId(0x8012)]
        void OpenRemote([In] int ServerID, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8014)]
        void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void OnDetach();
        /// <summary>
        /// DispId 0x68 for InputState also appears on the interface kit. The same property has
        /// 0x7ff4 on the motor control and 0x7ff6 on the stepper, so copying a DispId between
        /// boards is not safe.
        /// </summary>
        [DispId(0x68)]
        bool get_InputState([In] int Index);
    }

    /// <summary>
    /// The interface kit uses low DispIds from 0x68 to 110 rather than the 0x7ff0 range used by the
    /// motor boards.
    /// </summary>
    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000003")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJalvavanInterfaceKit : IJalvavan
    {
        [DispId(0x8010)]
        void Open([In] bool Reservd, [In][Optional] int SerialNumber);
        [DispId(0x8012)]
        void OpenRemote([In] int ServerID, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8014)]
        void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void OnDetach();
        [DispId(0x68)]
        bool get_InputState([In] int Index);
        /// <summary>
        /// SensorRawValue has only a getter, so it is read-only through this interface.
        /// </summary>
        [DispId(0x6a)]
        int get_SensorRawValue([In] int Index);
        /// <summary>
        /// Minimum and maximum are separate indexed properties, and nothing here checks that the
        /// minimum stays below the maximum for a given Index.
        /// </summary>
        [DispId(0x6b)]
        int get_SensorNormalizeMinimum([In] int Index);
        [DispId(0x6b)]
        void set_SensorNormalizeMinimum([In] int Index, [In] int pVal);
        [DispId(0x6c)]
        int get_SensorNormalizeMaximum([In] int Index);
        [DispId(0x6c)]
        void set_SensorNormalizeMaximum([In] int Index, [In] int pVal);
        /// <summary>
        /// SensorChangeTrigger is read and written as an int per Index, like the normalize bounds.
        /// </summary>
        [DispId(0x6d)]
        int get_SensorChangeTrigger([In] int Index);
        [DispId(0x6d)]
        void set_SensorChangeTrigger([In] int Index, [In] int pVal);
        /// <summary>
        /// 110 is decimal and equals 0x6e, the next number after SensorChangeTrigger's 0x6d.
        /// SensorValue has no setter.
        /// </summary>
        [DispId(110)]
        int get_SensorValue([In] int Index);
    }

    /// <summary>
    /// The LED, RFID and servo interfaces add nothing beyond the shared open and detach members, so
    /// any other values those boards have cannot be reached through these declarations.
    /// </summary>
    [ComImport]
    [Guid("50484944-4745-5453-1000-00000000000D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJalvavanLED : IJalvavan
    {
        [DispId(0x8010)]
        void Open([In] bool Reservd, [In][Optional] int SerialNumber);
        [DispId(0x8012)]
        void OpenRemote([In] int ServerID, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8014)]
        void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x8102)]
        void OnDetach();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-1000-00000000000B")]
    public interface IJalvavanMotorControl : IJalvavan
    {
        [DispId(0x8010)]
        void Open([In] bool Reservd, [In][Optional] int SerialNumber);
        [DispId(0x8012)]
        void OpenRemote([In] int ServerID, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8014)]
        void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void OnDetach();
        /// <summary>
        /// Acceleration here is an int sharing DispId 0x7ff0, unlike the float Acceleration at
        /// 0x7ff1 on the advanced servo.
        /// </summary>
        [DispId(0x7ff0)]
        int get_Acceleration([In] int Index);
        [DispId(0x7ff0)]
        void set_Acceleration([In] int Index, [In] int pVal);
        /// <summary>
        /// The motor control reads InputState through 0x7ff4, not the 0x68 used by the encoder and
        /// interface kit.
        /// </summary>
        [DispId(0x7ff4)]
        bool get_InputState([In] int Index);
    }

    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000007")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJalvavanRFID : IJalvavan
    {
        [DispId(0x8010)]
        void Open([In] bool Reservd, [In][Optional] int SerialNumber);
        [DispId(0x8012)]
        void OpenRemote([In] int ServerID, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8014)]
        void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void OnDetach();
    }

    /// <summary>
    /// Like the LED and RFID, the servo interface exposes only the shared members.
    /// </summary>
    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000004")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJalvavanServo : IJalvavan
    {
        [DispId(0x8010)]
        void Open([In] bool Reservd, [In][Optional] int SerialNumber);
        [DispId(0x8012)]
        void OpenRemote([In] int ServerID, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8014)]
        void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(0x8102)]
        void OnDetach();
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-1000-00000000000F")]
    public interface IJalvavanStepper : IJalvavan
    {
        [DispId(0x8010)]
        void Open([In] bool Reservd, [In][Optional] int SerialNumber);
        [DispId(0x8012)]
        void OpenRemote([In] int ServerID, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8014)]
        void OpenRemoteIP([In][MarshalAs(UnmanagedType.BStr)] string ServerAddress, [In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Password, [In][Optional] int SerialNumber);
        [DispId(0x8102)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void OnDetach();
        /// <summary>
        /// The stepper's Acceleration, MotorSpeed and Torque are int pairs at 0x7ff0, 0x7ff1 and
        /// 0x7ff2, and each pair shares one DispId for its getter and setter.
        /// </summary>
        [DispId(0x7ff0)]
        int get_Acceleration([In] int Index);
        [DispId(0x7ff0)]
        void set_Acceleration([In] int Index, [In] int pVal);
        [DispId(0x7ff1)]
        int get_MotorSpeed([In] int Index);
        [DispId(0x7ff1)]
        void set_MotorSpeed([In] int Index, [In] int pVal);
        [DispId(0x7ff2)]
        int get_Torque([In] int Index);
        [DispId(0x7ff2)]
        void set_Torque([In] int Index, [In] int pVal);
        /// <summary>
        /// On the stepper, InputState is 0x7ff6.
        /// </summary>
        [DispId(0x7ff6)]
        bool get_InputState([In] int Index);
    }
}
