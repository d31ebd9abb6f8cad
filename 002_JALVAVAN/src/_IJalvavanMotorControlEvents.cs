/*
 * Brings motor control callbacks from a COM object to .NET delegates. The COM side calls
 * _IJalvavanMotorControlEvents by dispatch id for attach, detach, error, input changes and motor
 * changes. The sink helper implements that interface and invokes its Handler when the type fits.
 * Subscription goes from _IJalvavanMotorControlEvents_Event to the provider named by
 * ComEventInterface, which passes each handler to Advise or Unadvise.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanMotorControlEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanMotorControlEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanMotorControlEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description, [In] int SCODE);

    /// <summary>
    /// This has the same parameter shape as the encoder's input-change delegate but is a separate
    /// type, so handlers are tied to this interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanMotorControlEvents_OnInputChangeEventHandler([In] int Index, [In] bool NewState);

    /// <summary>
    /// newVal is passed as a plain int; nothing here bounds or scales it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanMotorControlEvents_OnMotorChangeEventHandler([In] int Index, [In] int newVal);

    /// <summary>
    /// Callbacks arrive through IDispatch, so the DispId on each method is what selects it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-00000000000B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IJalvavanMotorControlEvents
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
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void OnInputChange([In] int Index, [In] bool NewState);
        /// <summary>
        /// OnMotorChange must keep dispatch id 5 to receive motor changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void OnMotorChange([In] int Index, [In] int newVal);
    }

    /// <summary>
    /// Hidden from COM and not COM-visible, so only .NET code subscribes through it.
    /// </summary>
    [ComEventInterface(typeof(_IJalvavanMotorControlEvents), typeof(_IJalvavanMotorControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanMotorControlEvents_Event
    {
        event _IJalvavanMotorControlEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// Detach handlers are added to this prefixed event; there is no plain OnDetach event here.
        /// </summary>
        event _IJalvavanMotorControlEvents_OnDetachEventHandler _IJalvavanMotorControlEvents_Event_OnDetach;
        event _IJalvavanMotorControlEvents_OnErrorEventHandler OnError;
        event _IJalvavanMotorControlEvents_OnInputChangeEventHandler OnInputChange;
        event _IJalvavanMotorControlEvents_OnMotorChangeEventHandler OnMotorChange;
    }

    /// <summary>
    /// The provider stores nothing beyond what the base class keeps; every accessor just forwards
    /// to Advise or Unadvise.
    /// </summary>
    internal sealed class _IJalvavanMotorControlEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanMotorControlEvents, _IJalvavanMotorControlEvents_SinkHelper>, _IJalvavanMotorControlEvents_Event
    {
        public _IJalvavanMotorControlEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        public event _IJalvavanMotorControlEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanMotorControlEvents_OnDetachEventHandler _IJalvavanMotorControlEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanMotorControlEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanMotorControlEvents_OnInputChangeEventHandler OnInputChange { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanMotorControlEvents_OnMotorChangeEventHandler OnMotorChange { add { Advise(value); } remove { Unadvise(value); } }
    }

    /// <summary>
    /// ClassInterfaceType.None exposes only the source interface to the COM object that calls back.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanMotorControlEvents_SinkHelper : EventSinkHelper, _IJalvavanMotorControlEvents
    {
        public void OnAttach() { (Handler as _IJalvavanMotorControlEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanMotorControlEvents_OnDetachEventHandler)?.Invoke(); }
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanMotorControlEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
        /// <summary>
        /// Example: a sink holding a motor-change delegate ignores OnInputChange(0, true), because
        /// the as cast to the input-change type gives null.
        /// </summary>
        public void OnInputChange(int Index, bool NewState) { (Handler as _IJalvavanMotorControlEvents_OnInputChangeEventHandler)?.Invoke(Index, NewState); }
        /// <summary>
        /// Index and newVal are forwarded unchanged to a matching handler.
        /// </summary>
        public void OnMotorChange(int Index, int newVal) { (Handler as _IJalvavanMotorControlEvents_OnMotorChangeEventHandler)?.Invoke(Index, newVal); }
    }
}
