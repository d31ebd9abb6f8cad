/*
 * Connects an interface kit's COM callbacks to .NET delegates. The COM object calls
 * _IJalvavanInterfaceKitEvents through IDispatch by dispatch id, with six callbacks: attach,
 * detach, error, input change, sensor change and output change. The sink helper implements that
 * interface and forwards each call to its Handler when the delegate type fits. Subscription runs
 * from the _IJalvavanInterfaceKitEvents_Event interface through the provider to the base class's
 * Advise and Unadvise.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    /// <summary>
    /// Input and output changes share the same (int, bool) shape but are distinct delegate types,
    /// so a delegate instance of one type cannot be added to the other event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler([In] int Index, [In] bool NewState);

    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler([In] int Index, [In] bool NewState);

    /// <summary>
    /// SensorValue arrives as an int with no scaling or range check in this file.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler([In] int Index, [In] int SensorValue);

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-000000000003")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanInterfaceKitEvents
    {
        /// <summary>
        /// Dispatch ids, not method order, pick the method on Invoke: OnSensorChange is 5 and
        /// OnOutputChange is 6, even though the output delegate is declared before the sensor one.
        /// </summary>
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
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void OnSensorChange([In] int Index, [In] int SensorValue);
        /// <summary>
        /// Renumbering these ids would pair COM calls with the wrong methods.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnOutputChange([In] int Index, [In] bool NewState);
    }

    /// <summary>
    /// The events of a board, one for each method of its source interface. A board class cannot
    /// take an event named OnDetach beside its method OnDetach, so the detach event bears the
    /// name that type-library import gives such a clash, _IJalvavanXxxEvents_Event_OnDetach.
    /// ComEventInterface names the provider that the runtime builds when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(_IJalvavanInterfaceKitEvents), typeof(_IJalvavanInterfaceKitEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanInterfaceKitEvents_Event
    {
        event _IJalvavanInterfaceKitEvents_OnAttachEventHandler OnAttach;
        event _IJalvavanInterfaceKitEvents_OnDetachEventHandler _IJalvavanInterfaceKitEvents_Event_OnDetach;
        event _IJalvavanInterfaceKitEvents_OnErrorEventHandler OnError;
        event _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler OnInputChange;
        event _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler OnSensorChange;
        event _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler OnOutputChange;
    }

    /// <summary>
    /// There are six accessors, one per event, and each hands its delegate to Advise on add and to
    /// Unadvise on remove.
    /// </summary>
    internal sealed class _IJalvavanInterfaceKitEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanInterfaceKitEvents, _IJalvavanInterfaceKitEvents_SinkHelper>, _IJalvavanInterfaceKitEvents_Event
    {
        /// <summary>
        /// pointContainer is the COM object whose events are wanted; the provider passes it on and
        /// keeps nothing else.
        /// </summary>
        public _IJalvavanInterfaceKitEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        public event _IJalvavanInterfaceKitEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanInterfaceKitEvents_OnDetachEventHandler _IJalvavanInterfaceKitEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanInterfaceKitEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler OnInputChange { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler OnSensorChange { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler OnOutputChange { add { Advise(value); } remove { Unadvise(value); } }
    }

    /// <summary>
    /// Each method forwards its arguments in order to Handler only when Handler has that method's
    /// delegate type; otherwise as yields null and the ?. makes the call a no-op.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanInterfaceKitEvents_SinkHelper : EventSinkHelper, _IJalvavanInterfaceKitEvents
    {
        public void OnAttach() { (Handler as _IJalvavanInterfaceKitEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanInterfaceKitEvents_OnDetachEventHandler)?.Invoke(); }
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanInterfaceKitEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
        public void OnInputChange(int Index, bool NewState) { (Handler as _IJalvavanInterfaceKitEvents_OnInputChangeEventHandler)?.Invoke(Index, NewState); }
        /// <summary>
        /// Example: a sink holding an OnSensorChange delegate receives OnSensorChange(2, 500) and
        /// calls it with 2 and 500, but it ignores an OnInputChange(2, true).
        /// </summary>
        public void OnSensorChange(int Index, int SensorValue) { (Handler as _IJalvavanInterfaceKitEvents_OnSensorChangeEventHandler)?.Invoke(Index, SensorValue); }
        /// <summary>
        /// Output changes reach only an OnOutputChange delegate, even though OnInputChange has the
        /// same parameters.
        /// </summary>
        public void OnOutputChange(int Index, bool NewState) { (Handler as _IJalvavanInterfaceKitEvents_OnOutputChangeEventHandler)?.Invoke(Index, NewState); }
    }
}
