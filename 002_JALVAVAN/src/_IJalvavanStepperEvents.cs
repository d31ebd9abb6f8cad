/*
 * Carries the stepper board's three events from COM to .NET handlers. Adding a handler advises a
 * fresh sink on the connection point for _IJalvavanStepperEvents, and removing it unadvises that
 * sink's cookie. The sink's methods receive the board's calls by DispId and run the handler only
 * when its delegate type fits the call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnDetachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanStepperEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    /// <summary>
    /// The Guid is the IID the provider asks the board for, and it must equal the stepper class
    /// Guid with 3000 replaced by 2000 in the fourth group, as the tests check.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-00000000000F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanStepperEvents
    {
        /// <summary>
        /// These methods have no managed body; calls made through this interface on a COM object go
        /// out through its IDispatch by DispId.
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
    }

    [ComEventInterface(typeof(_IJalvavanStepperEvents), typeof(_IJalvavanStepperEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanStepperEvents_Event
    {
        event _IJalvavanStepperEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// The prefixed name keeps this event apart from the name OnDetach that IJalvavan gives a
        /// method.
        /// </summary>
        event _IJalvavanStepperEvents_OnDetachEventHandler _IJalvavanStepperEvents_Event_OnDetach;
        event _IJalvavanStepperEvents_OnErrorEventHandler OnError;
    }

    internal sealed class _IJalvavanStepperEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanStepperEvents, _IJalvavanStepperEvents_SinkHelper>, _IJalvavanStepperEvents_Event
    {
        public _IJalvavanStepperEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        /// <summary>
        /// Advise and Unadvise run under one lock, so concurrent adds and removes on one board keep
        /// the sink list and the cookies in step.
        /// </summary>
        public event _IJalvavanStepperEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanStepperEvents_OnDetachEventHandler _IJalvavanStepperEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanStepperEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanStepperEvents_SinkHelper : EventSinkHelper, _IJalvavanStepperEvents
    {
        /// <summary>
        /// An OnDetach call reaching the sink of an OnAttach handler fails the cast and is dropped,
        /// so each handler sees only its own event.
        /// </summary>
        public void OnAttach() { (Handler as _IJalvavanStepperEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanStepperEvents_OnDetachEventHandler)?.Invoke(); }
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanStepperEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
    }
}
