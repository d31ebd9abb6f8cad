/*
 * Turns advanced servo callbacks from COM into calls on .NET delegates. The COM object invokes
 * _IJalvavanAdvancedServoEvents by dispatch id, and the sink helper implements that interface and
 * calls the Handler it holds. Subscribing through _IJalvavanAdvancedServoEvents_Event leads the
 * runtime to the provider named in ComEventInterface. That provider's accessors route every add
 * and remove to Advise and Unadvise.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanAdvancedServoEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanAdvancedServoEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanAdvancedServoEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    /// <summary>
    /// Position is a float, while the accelerometer's value is a double, so a handler written for
    /// one delegate type cannot be added to the other event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler([In] int Index, [In] float Position);

    /// <summary>
    /// InterfaceIsIDispatch with FDispatchable means callbacks arrive through IDispatch::Invoke, so
    /// only the DispId on each method, not its order, decides which one runs.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-00000000000C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanAdvancedServoEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAttach();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnPositionChange([In] int Index, [In] float Position);
    }

    /// <summary>
    /// ComEventInterface ties this event interface to the source interface and to the provider
    /// class the runtime builds on the first subscription.
    /// </summary>
    [ComEventInterface(typeof(_IJalvavanAdvancedServoEvents), typeof(_IJalvavanAdvancedServoEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanAdvancedServoEvents_Event
    {
        event _IJalvavanAdvancedServoEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// Subscribe to this name for detach callbacks; there is no event called OnDetach in this
        /// interface.
        /// </summary>
        event _IJalvavanAdvancedServoEvents_OnDetachEventHandler _IJalvavanAdvancedServoEvents_Event_OnDetach;
        event _IJalvavanAdvancedServoEvents_OnErrorEventHandler OnError;
        event _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler OnPositionChange;
    }

    internal sealed class _IJalvavanAdvancedServoEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanAdvancedServoEvents, _IJalvavanAdvancedServoEvents_SinkHelper>, _IJalvavanAdvancedServoEvents_Event
    {
        /// <summary>
        /// The provider keeps no fields of its own; pointContainer goes only to the base.
        /// </summary>
        public _IJalvavanAdvancedServoEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        public event _IJalvavanAdvancedServoEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanAdvancedServoEvents_OnDetachEventHandler _IJalvavanAdvancedServoEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanAdvancedServoEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler OnPositionChange { add { Advise(value); } remove { Unadvise(value); } }
    }

    /// <summary>
    /// ClassInterfaceType.None leaves the source interface as the only view COM gets of the sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanAdvancedServoEvents_SinkHelper : EventSinkHelper, _IJalvavanAdvancedServoEvents
    {
        public void OnAttach() { (Handler as _IJalvavanAdvancedServoEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanAdvancedServoEvents_OnDetachEventHandler)?.Invoke(); }
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanAdvancedServoEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
        /// <summary>
        /// A null Handler or one of a different delegate type makes the ?. skip the call, so a
        /// position change never reaches an attach or error handler.
        /// </summary>
        public void OnPositionChange(int Index, float Position) { (Handler as _IJalvavanAdvancedServoEvents_OnPositionChangeEventHandler)?.Invoke(Index, Position); }
    }
}
