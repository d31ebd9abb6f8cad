/*
 * Gives the manager and each board one interface that callers create and hold, joining its method
 * interface with the _Event interface through which its event handlers are added. The last Guid
 * group of each matches that of the board's event source interface, which has 2000 in the fourth
 * group where these have 1000. For example, JalvavanRFID and _IJalvavanRFIDEvents both end in
 * 000000000007.
 */
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    /// <summary>
    /// Coclass interfaces: each joins a board's interface and its events under the board's name and
    /// carries the Guid of the board interface. CoClass lets a caller write new JalvavanInterfaceKit(),
    /// which creates the class named there.
    /// </summary>
    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000002")]
    [CoClass(typeof(JalvavanManagerClass))]
    public interface JalvavanManager : IJalvavanManager, _IJalvavanManagerEvents_Event
    {
    }

    /// <summary>
    /// Handlers added to a kit, such as OnSensorChange in the example, go through
    /// _IJalvavanInterfaceKitEvents_Event to a provider built over the kit object.
    /// </summary>
    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000003")]
    [CoClass(typeof(JalvavanInterfaceKitClass))]
    public interface JalvavanInterfaceKit : IJalvavanInterfaceKit, _IJalvavanInterfaceKitEvents_Event
    {
    }

    /// <summary>
    /// The interface has no members of its own, so every call on it resolves to IJalvavanServo or
    /// to an event of _IJalvavanServoEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000004")]
    [CoClass(typeof(JalvavanServoClass))]
    public interface JalvavanServo : IJalvavanServo, _IJalvavanServoEvents_Event
    {
    }

    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000007")]
    [CoClass(typeof(JalvavanRFIDClass))]
    public interface JalvavanRFID : IJalvavanRFID, _IJalvavanRFIDEvents_Event
    {
    }

    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000008")]
    [CoClass(typeof(JalvavanWeightSensorClass))]
    public interface JalvavanWeightSensor : IJalvavanWeightSensor, _IJalvavanWeightSensorEvents_Event
    {
    }

    [ComImport]
    [Guid("50484944-4745-5453-1000-00000000000A")]
    [CoClass(typeof(JalvavanTextLCDClass))]
    public interface JalvavanTextLCD : IJalvavanTextLCD, _IJalvavanTextLCDEvents_Event
    {
    }

    [ComImport]
    [Guid("50484944-4745-5453-1000-00000000000B")]
    [CoClass(typeof(JalvavanMotorControlClass))]
    public interface JalvavanMotorControl : IJalvavanMotorControl, _IJalvavanMotorControlEvents_Event
    {
    }

    /// <summary>
    /// The advanced servo has its own Guid and its own coclass, so it is created and handled apart
    /// from JalvavanServo.
    /// </summary>
    [ComImport]
    [Guid("50484944-4745-5453-1000-00000000000C")]
    [CoClass(typeof(JalvavanAdvancedServoClass))]
    public interface JalvavanAdvancedServo : IJalvavanAdvancedServo, _IJalvavanAdvancedServoEvents_Event
    {
    }

    [ComImport]
    [Guid("50484944-4745-5453-1000-00000000000D")]
    [CoClass(typeof(JalvavanLEDClass))]
    public interface JalvavanLED : IJalvavanLED, _IJalvavanLEDEvents_Event
    {
    }

    [ComImport]
    [Guid("50484944-4745-5453-1000-00000000000E")]
    [CoClass(typeof(JalvavanEncoderClass))]
    public interface JalvavanEncoder : IJalvavanEncoder, _IJalvavanEncoderEvents_Event
    {
    }

    [ComImport]
    [Guid("50484944-4745-5453-1000-00000000000F")]
    [CoClass(typeof(JalvavanStepperClass))]
    public interface JalvavanStepper : IJalvavanStepper, _IJalvavanStepperEvents_Event
    {
    }

    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000010")]
    [CoClass(typeof(JalvavanTemperatureSensorClass))]
    public interface JalvavanTemperatureSensor : IJalvavanTemperatureSensor, _IJalvavanTemperatureSensorEvents_Event
    {
    }

    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000011")]
    [CoClass(typeof(JalvavanAccelerometerClass))]
    public interface JalvavanAccelerometer : IJalvavanAccelerometer, _IJalvavanAccelerometerEvents_Event
    {
    }

    /// <summary>
    /// On this interface the detach event is reached as _IJalvavanTextLEDEvents_Event_OnDetach, and
    /// it is advised on the text LED board's own connection point.
    /// </summary>
    [ComImport]
    [Guid("50484944-4745-5453-1000-000000000012")]
    [CoClass(typeof(JalvavanTextLEDClass))]
    public interface JalvavanTextLED : IJalvavanTextLED, _IJalvavanTextLEDEvents_Event
    {
    }
}
