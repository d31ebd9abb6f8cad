/*
 * Routes the weight sensor board's COM events to .NET handlers. _IJalvavanWeightSensorEvents is
 * the dispatch interface the board fires by DispId. _IJalvavanWeightSensorEvents_Event is where
 * handlers are added, and its provider advises one sink per handler on the board's connection
 * point. Each sink runs its handler only for the call whose delegate type it holds.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JALVAVAN
{
    [ComVisible(false)]
    public delegate void _IJalvavanWeightSensorEvents_OnAttachEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvavanWeightSensorEvents_OnDetachEventHandler();

    /// <summary>
    /// The BStr description is marshaled into a string, and SCODE arrives as a plain int.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvavanWeightSensorEvents_OnErrorEventHandler([MarshalAs(UnmanagedType.BStr), In] string Description, [In] int SCODE);

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-2000-000000000008")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IJalvavanWeightSensorEvents
    {
        /// <summary>
        /// DispIds 1 to 3 select the method on each sink; a board event under another number finds
        /// none of these.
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

    [ComEventInterface(typeof(_IJalvavanWeightSensorEvents), typeof(_IJalvavanWeightSensorEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvavanWeightSensorEvents_Event
    {
        event _IJalvavanWeightSensorEvents_OnAttachEventHandler OnAttach;
        /// <summary>
        /// The name carries the _Event interface prefix so that it does not clash with IJalvavan's
        /// method OnDetach.
        /// </summary>
        event _IJalvavanWeightSensorEvents_OnDetachEventHandler _IJalvavanWeightSensorEvents_Event_OnDetach;
        event _IJalvavanWeightSensorEvents_OnErrorEventHandler OnError;
    }

    internal sealed class _IJalvavanWeightSensorEvents_EventProvider : ConnectionPointEventProvider<_IJalvavanWeightSensorEvents, _IJalvavanWeightSensorEvents_SinkHelper>, _IJalvavanWeightSensorEvents_Event
    {
        /// <summary>
        /// The board object passed in must be an IConnectionPointContainer, as the base casts it.
        /// </summary>
        public _IJalvavanWeightSensorEvents_EventProvider(object pointContainer) : base(pointContainer) { }
        public event _IJalvavanWeightSensorEvents_OnAttachEventHandler OnAttach { add { Advise(value); } remove { Unadvise(value); } }
        public event _IJalvavanWeightSensorEvents_OnDetachEventHandler _IJalvavanWeightSensorEvents_Event_OnDetach { add { Advise(value); } remove { Unadvise(value); } }
        /// <summary>
        /// Dispose on the provider unadvises every sink left, whichever of these three events it
        /// was added for.
        /// </summary>
        public event _IJalvavanWeightSensorEvents_OnErrorEventHandler OnError { add { Advise(value); } remove { Unadvise(value); } }
    }

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IJalvavanWeightSensorEvents_SinkHelper : EventSinkHelper, _IJalvavanWeightSensorEvents
    {
        public void OnAttach() { (Handler as _IJalvavanWeightSensorEvents_OnAttachEventHandler)?.Invoke(); }
        public void OnDetach() { (Handler as _IJalvavanWeightSensorEvents_OnDetachEventHandler)?.Invoke(); }
        /// <summary>
        /// For example, OnError("x", 5) on a sink holding an OnAttach handler casts to null and
        /// runs nothing.
        /// </summary>
        public void OnError(string Description, int SCODE) { (Handler as _IJalvavanWeightSensorEvents_OnErrorEventHandler)?.Invoke(Description, SCODE); }
    }
}
