/*
 * Carries accelerometer callbacks from a COM object to .NET delegates. The COM side calls
 * _IJalvavanAccelerometerEvents through IDispatch, picking each method by dispatch id, and the
 * sink helper that implements that interface forwards the call to its Handler. Clients subscribe
 * through _IJalvavanAccelerometerEvents_Event. Its ComEventInterface attribute makes the runtime
 * create the event provider, whose accessors pass each delegate to Advise or Unadvise in the
 * provider base.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler([In] int Index, [In] double Acceleration);

    [ComVisible(false)]
    public delegate void _IJalvavanAccelerometerEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanAccelerometerEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanAccelerometerEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    /// <summary>
    /// The Guid must equal the source interface id in the COM type library, because a connection
    /// point is looked up by that id.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-000000000011")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IJalvavanAccelerometerEvents
    {
        /// <summary>
        /// Dispatch ids 1 to 4 are what links an incoming Invoke to a method; changing one stops
        /// that event from arriving.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAttach();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDetach();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnError([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAccelerationChange([In] int Index, [In] double Acceleration);
    }

    /// <summary>
    /// FHidden and ComVisible(false) keep this .NET-side interface out of COM's view.
    /// </summary>
    [ComEventInterface(typeof(_IJalvavanAccelerometerEvents), typeof(_IJalvavanAccelerometerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanAccelerometerEvents_Event
    {
        event _IJalvavanAccelerometerEvents_OnAttachEventHandler OnAttach;
        event _IJalvavanAccelerometerEvents_OnDetachEventHandler _IJalvavanAccelerometerEvents_Event_OnDetach;
        event _IJalvavanAccelerometerEvents_OnErrorEventHandler OnError;
        event _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler OnAccelerationChange;
    }

    internal sealed class _IJalvavanAccelerometerEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanAccelerometerEvents, _IJalvavanAccelerometerEvents_SinkHelper>, _IJalvavanAccelerometerEvents_Event
    {
        /// <summary>
        /// pointContainer is the COM object raising the events; it is only handed to the base
        /// constructor.
        /// </summary>
        public _IJalvavanAccelerometerEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        /// <summary>
        /// Add and remove do no work themselves; they pass the delegate to the base class's Advise
        /// and Unadvise.
        /// </summary>
        public event _IJalvavanAccelerometerEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanAccelerometerEvents_OnDetachEventHandler _IJalvavanAccelerometerEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanAccelerometerEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler OnAccelerationChange { add { Advise(value); } remove { Unadvise(value); } }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanAccelerometerEvents_SinkHelper : EventSinkHelper, _IJalvavanAccelerometerEvents
    {
        /// <summary>
        /// Handler is cast with as, so if it is null or belongs to another event, for example an
        /// OnError delegate when OnAttach arrives, the ?. skips the call.
        /// </summary>
        public void OnAttach() { (Handler as _IJalvavanAccelerometerEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanAccelerometerEvents_OnDetachEventHandler)?.Invoke(); }
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanAccelerometerEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
        /// <summary>
        /// Index and Acceleration are forwarded unchanged; no range check is made here.
        /// </summary>
        public void OnAccelerationChange(int Index, double Acceleration) { (Handler as _IJalvavanAccelerometerEvents_OnAccelerationChangeEventHandler)?.Invoke(Index, Acceleration); }
    }
}
