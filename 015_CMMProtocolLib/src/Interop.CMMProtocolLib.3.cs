/*
 * Declares COM interfaces so that managed code can call objects from a native CMM protocol
 * library, and from OLE structured storage and type-information services. Each interface has
 * ComImport and a Guid, so the runtime never implements it itself. Casting a runtime callable
 * wrapper to one of them issues QueryInterface for that IID. IUnknown-based interfaces are called
 * through their vtable, so member order must match the native layout, while dual interfaces can
 * also be reached by DispId through IDispatch. Void methods use default signature handling, which
 * turns a failing HRESULT into a thrown exception.
 */
namespace CMMProtocolLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [ComImportAttribute()]
    [GuidAttribute("B196B283-BAB4-101A-B69C-00AA00341D07")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProvideClassInfo
    {
        
        /// <summary>
        /// TypeToTypeInfoMarshaler converts the native type information pointer into a System.Type,
        /// so callers receive a managed Type rather than a raw ITypeInfo.
        /// </summary>
        void GetClassInfo([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler))] [Out()] out System.Type ppTI);
    }
    
    /// <summary>
    /// Managed interop does not carry base interface members into a derived interface's vtable, so
    /// GetClassInfo is declared again ahead of GetGUID to keep its native slot; removing or
    /// reordering it would move GetGUID into the wrong slot.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A6BC3AC0-DBAA-11CE-9DE3-00AA004BB851")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProvideClassInfo2 : IProvideClassInfo
    {
        
        void GetClassInfo([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler))] [Out()] out System.Type ppTI);
        
        /// <summary>
        /// dwGuidKind selects which GUID the object reports, and the result is written to pGUID.
        /// </summary>
        void GetGUID([In()] uint dwGuidKind, [Out()] out System.Guid pGUID);
    }
    
    [ComImportAttribute()]
    [GuidAttribute("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
        
        /// <summary>
        /// pv is a byte passed by reference, cb is the requested count and pcbRead reports how many
        /// bytes were actually transferred; RemoteWrite mirrors this with pcbWritten.
        /// </summary>
        void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
    }
    
    /// <summary>
    /// Dual and dispatchable, so these members can be bound early through the vtable or late by the
    /// DispId values below; changing a DispId breaks late-bound callers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImportAttribute()]
    [GuidAttribute("573363C2-ABE2-11D4-97C4-0010B50AA7D5")]
    public interface ISimpleProbeDatabase
    {
        
        [DispId(0x60020000)]
        string ActiveSensorName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(0x60020001)]
        _PROBESENSORTYPE ActiveSensorType { get; }
        
        [DispId(0x60020002)]
        void EditDatabase();
        
        [DispId(0x60020003)]
        void CalibrateActiveSensor();
        
        /// <summary>
        /// An indexed property read exposed as a method: the VARIANT result is unwrapped to a
        /// managed object, whose runtime type the caller must check before using it.
        /// </summary>
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Property([In()] _SENSORPROPERTY Property);
        
        /// <summary>
        /// The VARIANT is sent in and written back, so after the call the caller's variable holds
        /// the converted value; Uncompensate uses the same in-out pattern.
        /// </summary>
        [DispId(0x60020005)]
        void Compensate([MarshalAs(UnmanagedType.Struct)] [In(), Out()] ref object pointOrVector);
        
        [DispId(0x60020006)]
        void Uncompensate([MarshalAs(UnmanagedType.Struct)] [In(), Out()] ref object pointOrVector);
        
        /// <summary>
        /// Marked Optional, so a C# caller may omit the stream argument, whereas Load requires its
        /// stream.
        /// </summary>
        [DispId(0x60020007)]
        void Save([Optional()] [In(), MarshalAs(UnmanagedType.Struct)] object stream);
        
        [DispId(0x60020008)]
        void Load([MarshalAs(UnmanagedType.Struct)] [In()] object stream);
        
        [DispId(0x60020009)]
        CMMProtocol_dummy protocol { [return: MarshalAs(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// hParentWindow is a window handle carried as a 32-bit int, so callers holding an IntPtr
        /// handle must convert it explicitly.
        /// </summary>
        [DispId(0x6002000A)]
        _ACTIVATE_SENSOR_RETVAL ActivateSensor([MarshalAs(UnmanagedType.BStr)] [In()] string bstrVCard, [In()] int hParentWindow);
        
        /// <summary>
        /// The vCard string goes in as a BSTR and may be replaced on return, and the bool result is
        /// reported apart from the edited text; EditSensor has the same shape.
        /// </summary>
        [DispId(0x6002000B)]
        bool ReconcileSensor([MarshalAs(UnmanagedType.BStr)] [In(), Out()] ref string pbstrVCard, [In()] int hParentWindow);
        
        [DispId(0x6002000C)]
        bool EditSensor([MarshalAs(UnmanagedType.BStr)] [In(), Out()] ref string pbstrVCard, [In()] int hParentWindow);
        
        [DispId(0x6002000D)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_SensorProperty([MarshalAs(UnmanagedType.BStr)] [In()] string bstrVCard, [In()] _SENSORPROPERTY Property);
        
        /// <summary>
        /// Getter and setter each take their own vtable slot in the order declared, so both
        /// accessors must stay together in this order.
        /// </summary>
        [DispId(0x6002000E)]
        pwiCOMGeometry.ITransform2 MultiColumnOffsetTransform { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In(), MarshalAs(UnmanagedType.Interface)] set; }
        
        [DispId(0x60020010)]
        bool MultiColumnOffsetTransformIsValid { get; [param: In()] set; }
        
        [DispId(0x60020012)]
        string Filename { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In(), MarshalAs(UnmanagedType.BStr)] set; }
    }
    
    /// <summary>
    /// Structured storage declared in vtable order; members named Remote take forms that pass byte
    /// counts and reserved buffers explicitly.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0000000B-0000-0000-C000-000000000046")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStorage
    {
        
        /// <summary>
        /// Names are marshalled as null-terminated UTF-16 strings, grfMode carries the mode flags,
        /// and the created stream comes back through ppstm.
        /// </summary>
        void CreateStream([MarshalAs(UnmanagedType.LPWStr)] [In()] string pwcsName, [In()] uint grfMode, [In()] uint reserved1, [In()] uint reserved2, [MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
        
        void RemoteOpenStream([MarshalAs(UnmanagedType.LPWStr)] [In()] string pwcsName, [In()] uint cbReserved1, [In()] ref byte reserved1, [In()] uint grfMode, [In()] uint reserved2, [MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
        
        void CreateStorage([MarshalAs(UnmanagedType.LPWStr)] [In()] string pwcsName, [In()] uint grfMode, [In()] uint reserved1, [In()] uint reserved2, [MarshalAs(UnmanagedType.Interface)] out IStorage ppstg);
        
        /// <summary>
        /// snbExclude is passed by reference as a tagRemSNB aliased to wireSNB, so the caller must
        /// supply a structure even when it names nothing.
        /// </summary>
        void OpenStorage([MarshalAs(UnmanagedType.LPWStr)] [In()] string pwcsName, [MarshalAs(UnmanagedType.Interface)] [In()] IStorage pstgPriority, [In()] uint grfMode, [In()] [ComAliasName("CMMProtocolLib.wireSNB")] ref tagRemSNB snbExclude, [In()] uint reserved, [MarshalAs(UnmanagedType.Interface)] out IStorage ppstg);
        
        void RemoteCopyTo([In()] uint ciidExclude, [In()] ref Guid rgiidExclude, [In()] [ComAliasName("CMMProtocolLib.wireSNB")] ref tagRemSNB snbExclude, [MarshalAs(UnmanagedType.Interface)] [In()] IStorage pstgDest);
        
        void MoveElementTo([MarshalAs(UnmanagedType.LPWStr)] [In()] string pwcsName, [MarshalAs(UnmanagedType.Interface)] [In()] IStorage pstgDest, [MarshalAs(UnmanagedType.LPWStr)] [In()] string pwcsNewName, [In()] uint grfFlags);
        
        void Commit([In()] uint grfCommitFlags);
        
        void Revert();
        
        void RemoteEnumElements([In()] uint reserved1, [In()] uint cbReserved2, [In()] ref byte reserved2, [In()] uint reserved3, [MarshalAs(UnmanagedType.Interface)] out IEnumSTATSTG ppenum);
        
        void DestroyElement([MarshalAs(UnmanagedType.LPWStr)] [In()] string pwcsName);
        
        void RenameElement([MarshalAs(UnmanagedType.LPWStr)] [In()] string pwcsOldName, [MarshalAs(UnmanagedType.LPWStr)] [In()] string pwcsNewName);
        
        void SetElementTimes([MarshalAs(UnmanagedType.LPWStr)] [In()] string pwcsName, [In()] ref _FILETIME pctime, [In()] ref _FILETIME patime, [In()] ref _FILETIME pmtime);
        
        void SetClass([In()] ref Guid clsid);
        
        void SetStateBits([In()] uint grfStateBits, [In()] uint grfMask);
        
        /// <summary>
        /// grfStatFlag controls what Stat fills into pstatstg; IStream.Stat below takes the same
        /// pair.
        /// </summary>
        void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);
    }
    
    /// <summary>
    /// As with IProvideClassInfo2, the two ISequentialStream methods are repeated first, so that
    /// seek, size and the other members fall into the slots after them.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0000000C-0000-0000-C000-000000000046")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : ISequentialStream
    {
        
        void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);
        
        void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);
        
        /// <summary>
        /// The move is a signed _LARGE_INTEGER measured from the origin chosen by dwOrigin, and the
        /// resulting position is returned as an unsigned _ULARGE_INTEGER.
        /// </summary>
        void RemoteSeek([In()] _LARGE_INTEGER dlibMove, [In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        
        void SetSize([In()] _ULARGE_INTEGER libNewSize);
        
        void RemoteCopyTo([MarshalAs(UnmanagedType.Interface)] [In()] IStream pstm, [In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        
        void Commit([In()] uint grfCommitFlags);
        
        void Revert();
        
        void LockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        void UnlockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);
        
        void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);
        
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }
    
    /// <summary>
    /// Its only member is a property setter written as a method, so a protocol object can be handed
    /// in but not read back through this interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImportAttribute()]
    [GuidAttribute("573363BE-ABE2-11D4-97C4-0010B50AA7D5")]
    public interface ITemperedTrackingPoints
    {
        
        [DispId(0x60020000)]
        void let_CMMProtocol([In()] [MarshalAs(UnmanagedType.Interface)] CMMProtocol_dummy ppVal);
    }
    
    /// <summary>
    /// Commands are bound by DispId, and the numbers are not consecutive; each must match the
    /// server's number, or a late-bound call reaches a different command or fails.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImportAttribute()]
    [GuidAttribute("54E99FDE-0F75-4E1B-AE11-A12509A39220")]
    public interface ITrackerCommand
    {
        
        [DispId(3)]
        void Connect();
        
        [DispId(4)]
        void Disconnect();
        
        [DispId(5)]
        void ChangeTarget();
        
        [DispId(7)]
        void TakeManualPoint();
        
        [DispId(8)]
        void TakeStaticPoint();
        
        [DispId(9)]
        void Scan();
        
        [DispId(14)]
        void GoDefaultHome();
        
        [DispId(18)]
        void Sight();
        
        [DispId(19)]
        void Search();
        
        [DispId(20)]
        void Motors();
        
        [DispId(21)]
        void Initialise();
        
        [DispId(22)]
        void LevelToGravity();
        
        /// <summary>
        /// The six doubles are passed in the order declared, followed by two flags marshalled as
        /// VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [DispId(24)]
        void PointLaser(double dX, double dY, double dZ, double dI, double dJ, double dK, [MarshalAs(UnmanagedType.VariantBool)] bool vbSearch, [MarshalAs(UnmanagedType.VariantBool)] bool vbTakePoint);
        
        [DispId(25)]
        void Abort();
        
        [DispId(26)]
        void ConfigChanged();
        
        [DispId(27)]
        void EnvironmentUpdate();
        
        [DispId(28)]
        void CameraSearch();
    }
    
    /// <summary>
    /// ComConversionLoss marks that some native signature detail has no managed equivalent, which
    /// is why the description pointers below appear as IntPtr.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("00020403-0000-0000-C000-000000000046")]
    [ComConversionLossAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITypeComp
    {
        
        /// <summary>
        /// The kind of the bound item comes back in pDescKind, the function and variable
        /// descriptions are raw pointers, and any matching type info arrives as a System.Type
        /// through the custom marshaler.
        /// </summary>
        void RemoteBind([MarshalAs(UnmanagedType.LPWStr)] [In()] string szName, [In()] uint lHashVal, [In()] ushort wFlags, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler))] out System.Type ppTInfo, out tagDESCKIND pDescKind, [Out()] IntPtr ppFuncDesc, [Out()] IntPtr ppVarDesc, [MarshalAs(UnmanagedType.Interface)] out ITypeComp ppTypeComp, [ComAliasName("CMMProtocolLib.DWORD")] out uint pDummy);
        
        void RemoteBindType([MarshalAs(UnmanagedType.LPWStr)] [In()] string szName, [In()] uint lHashVal, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler))] out System.Type ppTInfo);
    }
}
