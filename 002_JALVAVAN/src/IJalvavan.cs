using System.Runtime.InteropServices;

namespace JALVAVAN
{
    /// <summary>
    /// The interface that every board shares, and the type in which the manager hands boards on.
    /// Every board interface derives from it and lists its Open and OnDetach slots again, with the
    /// same DispIds as here.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("50484944-4745-5453-1000-000000000001")]
    public interface IJalvavan
    {
        string DeviceType { [return: MarshalAs(UnmanagedType.BStr)] get; }
        int SerialNumber { get; }
        object Tag { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        bool IsAttached { get; }
        float DeviceVersion { get; }
        string LibraryVersion { [return: MarshalAs(UnmanagedType.BStr)] get; }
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
}
