/*
 * Routes encoder callbacks from a COM object to .NET handlers. _IJalvavanEncoderEvents defines
 * five dispatch-id methods that the COM side calls. The sink helper implements them and invokes
 * its Handler when the type fits. A client adds handlers through _IJalvavanEncoderEvents_Event,
 * the runtime creates the provider named in ComEventInterface, and each provider accessor passes
 * the handler to Advise or Unadvise.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanEncoderEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanEncoderEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanEncoderEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    [ComVisible(false)]
    public delegate void _IJalvavanEncoderEvents_OnInputChangeEventHandler([In] int Index, [In] bool NewState);

    /// <summary>
    /// Index, Time and EncoderDisplacement are three ints in this order; swapping two at a call
    /// site still compiles, so the order must be kept by hand.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanEncoderEvents_OnPositionChangeEventHandler([In] int Index, [In] int Time, [In] int EncoderDisplacement);

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("50484944-4745-5453-2000-00000000000E")]
    public interface _IJalvavanEncoderEvents
    {
        /// <summary>
        /// Dispatch ids 1 to 5 must match the ids in the COM type library, since Invoke finds these
        /// methods by id alone.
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
        void OnInputChange([In] int Index, [In] bool NewState);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnPositionChange([In] int Index, [In] int Time, [In] int EncoderDisplacement);
    }

    /// <summary>
    /// Hidden from COM, so only .NET code sees these events.
    /// </summary>
    [ComEventInterface(typeof(_IJalvavanEncoderEvents), typeof(_IJalvavanEncoderEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanEncoderEvents_Event
    {
        event _IJalvavanEncoderEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// Detach handlers subscribe here under the prefixed name.
        /// </summary>
        event _IJalvavanEncoderEvents_OnDetachEventHandler _IJalvavanEncoderEvents_Event_OnDetach;
        event _IJalvavanEncoderEvents_OnErrorEventHandler OnError;
        event _IJalvavanEncoderEvents_OnInputChangeEventHandler OnInputChange;
        event _IJalvavanEncoderEvents_OnPositionChangeEventHandler OnPositionChange;
    }

    /// <summary>
    /// Each accessor passes its delegate to the base class, so adding one event works the same way
    /// as adding any other.
    /// </summary>
    internal sealed class _IJalvavanEncoderEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanEncoderEvents, _IJalvavanEncoderEvents_SinkHelper>, _IJalvavanEncoderEvents_Event
    {
        public _IJalvavanEncoderEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        public event _IJalvavanEncoderEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanEncoderEvents_OnDetachEventHandler _IJalvavanEncoderEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanEncoderEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanEncoderEvents_OnInputChangeEventHandler OnInputChange { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanEncoderEvents_OnPositionChangeEventHandler OnPositionChange { add { Advise(value); } remove { Unadvise(value); } }
    }

    /// <summary>
    /// Implements the source interface so the COM object can call it; ClassInterfaceType.None keeps
    /// any other class members out of COM's view.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanEncoderEvents_SinkHelper : EventSinkHelper, _IJalvavanEncoderEvents
    {
        public void OnAttach() { (Handler as _IJalvavanEncoderEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanEncoderEvents_OnDetachEventHandler)?.Invoke(); }
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanEncoderEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
        /// <summary>
        /// NewState is a bool; the interop layer converts it from the COM value before this method
        /// sees it.
        /// </summary>
        public void OnInputChange(int Index, bool NewState) { (Handler as _IJalvavanEncoderEvents_OnInputChangeEventHandler)?.Invoke(Index, NewState); }
        /// <summary>
        /// If Handler is not a position-change delegate, for instance an input-change handler, the
        /// as cast gives null and nothing runs.
        /// </summary>
        public void OnPositionChange(int Index, int Time, int EncoderDisplacement) { (Handler as _IJalvavanEncoderEvents_OnPositionChangeEventHandler)?.Invoke(Index, Time, EncoderDisplacement); }
    }
}
