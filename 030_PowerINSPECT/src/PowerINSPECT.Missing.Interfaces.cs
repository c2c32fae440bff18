/*
 * Declares COM interfaces by GUID so managed code can name them as types, cast COM objects to them
 * and, where members are listed, read or set their properties. Every interface except
 * _IDynamicPointsEvents carries the dual, non-extensible, dispatchable flags and no InterfaceType
 * attribute. The runtime therefore binds their members as dual, by slot in declaration order.
 * _IDynamicPointsEvents is dispatch-only and is reached by DispId. IPropertyOffset and
 * IParameterMaterialSide extend the empty IProperty and IParameter. The item interfaces return
 * IProperty1, IPropertyOffset and similar types from their properties.
 */
namespace PowerINSPECT
{
    // Base and companion interfaces that the declarations of this library name but do not hold,
    // plus the source interface of DynamicPoints.
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An empty interface still serves a managed cast. Casting a COM object to it makes the runtime
    /// call QueryInterface for this GUID, and the cast throws InvalidCastException if the object
    /// does not answer.
    /// </summary>
    [ComImport, Guid("27795AA8-5007-41D8-889C-FA9665CB12FF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IApplicationOptions
    {
    }

    [ComImport, Guid("37F733A9-7000-49C9-AA95-FAECFC019EC0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICADFile
    {
    }

    [ComImport, Guid("0087D4BE-390B-42BA-8D33-91D2CC82D358"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICADLevel
    {
    }

    [ComImport, Guid("D15684A9-74ED-4FD9-98BE-FE7F267B0F3B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICoordFormatNoCoordTypePoint3D
    {
    }

    /// <summary>
    /// The getter and setter share one DispId, as a COM property get and put pair do. Both
    /// accessors get their bodies from the runtime through MethodImpl InternalCall.
    /// </summary>
    [ComImport, Guid("DB1F19B7-93B6-4A29-8B73-11307A04CEDC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICoordFormatPoint3D
    {
        [DispId(0x60020000)]
        pwiCOMGeometry.geomPoint3DCoordinateType CoordType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In] set; }
    }

    /// <summary>
    /// Same shape as ICoordFormatPoint3D but typed with the vector coordinate enum, so moving a
    /// value between the two needs an explicit enum cast.
    /// </summary>
    [ComImport, Guid("1CEED8DB-7968-49C6-9709-93E41A16EB79"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICoordFormatVector3D
    {
        [DispId(0x60020000)]
        pwiCOMGeometry.geomVector3DCoordinateType CoordType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In] set; }
    }

    /// <summary>
    /// IProperty declares no members, so Value and CalculateFromMeasurement are this interface's
    /// whole declared layout. Inserting or reordering them would shift the slot each later member
    /// binds to.
    /// </summary>
    [ComImport, Guid("C9688E75-ECF3-4324-966F-7F9B5FAE9564"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPropertyOffset : IProperty
    {
        [DispId(0x60030000)]
        double Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [param: In] set; }
        [DispId(0x60030002)]
        bool CalculateFromMeasurement { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] [param: In] set; }
    }

    [ComImport, Guid("D7C7DA5B-9FA1-4DA6-AA76-BC8BF5627D98"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IEdgePointResult
    {
    }

    [ComImport, Guid("FBA5E975-78F2-4313-972F-B8A2CF326F30"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IParameter
    {
    }

    /// <summary>
    /// Has no base interface, so it is a separate type from IParameter, reached only by its own
    /// cast.
    /// </summary>
    [ComImport, Guid("1E85BB5F-C02A-42E3-8C34-A1AE79CC2939"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IParameter1
    {
        [DispId(0x60020000)]
        double Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In] set; }
    }

    [ComImport, Guid("AC4099DB-DCBA-4BE0-A433-93531D72A6E5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IParameterBestFitPosPoint
    {
    }

    /// <summary>
    /// Derives from an empty base like IPropertyOffset, so MaterialSide is its only declared
    /// member.
    /// </summary>
    [ComImport, Guid("EC7B92CA-87E0-4353-A27E-A7546F46A4C5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IParameterMaterialSide : IParameter
    {
        [DispId(0x60030000)]
        PWI_MaterialSide MaterialSide { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [param: In] set; }
    }

    [ComImport, Guid("61DDD6D2-B304-4485-9D9C-E9B12CAB47EE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IProperty
    {
    }

    /// <summary>
    /// Three read-write doubles. This interface does not derive from IProperty, so an object
    /// obtained as IProperty1 needs a separate cast before it can be used as IProperty.
    /// </summary>
    [ComImport, Guid("0269D9B2-0D67-460E-B326-602BC09D038D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IProperty1
    {
        [DispId(0x60020000)]
        double Nominal { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In] set; }
        [DispId(0x60020002)]
        double UpperTol { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [param: In] set; }
        [DispId(0x60020004)]
        double LowerTol { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [param: In] set; }
    }

    [ComImport, Guid("8739E0B1-E58D-4BE7-96E1-61EA498672DD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IProperty3
    {
    }

    [ComImport, Guid("DF98FEC6-E2FA-4C39-9E57-8764314DEFC5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRPSConstraint
    {
    }

    [ComImport, Guid("F5169AAB-23F4-4EEE-8DA3-F3C840C8E94C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IReportVariable
    {
    }

    [ComImport, Guid("20A3A7F3-2EAB-4B43-8E97-84E7FE7DAE96"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceLink
    {
    }

    [ComImport, Guid("BFCBA7AB-C394-4C77-9D8C-39AA29991D9E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceResult
    {
    }

    [ComImport, Guid("16643C80-92E4-4A0A-B1B4-C119ECDDA956"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISurfacePointResult
    {
    }


    /// <summary>
    /// InterfaceIsIDispatch makes calls go through IDispatch.Invoke, keyed by DispId. For this
    /// interface the numbers 1 to 4 must stay fixed, while the order of the methods does not affect
    /// binding.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("D73F7A77-ED2A-47ED-80B6-19E026DEF6A5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDynamicPointsEvents
    {
        /// <summary>
        /// PreserveSig tells the runtime not to turn the call's HRESULT into an exception. The
        /// parameter is marshalled in only, as an interface pointer.
        /// </summary>
        [DispId(1)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAddDynamicPoint([In, MarshalAs(UnmanagedType.Interface)] DynamicPoint pDynamicPoint);
        /// <summary>
        /// Each method matches, name for name, a delegate field in _IDynamicPointsEvents_SinkHelper
        /// and a _IDynamicPointsEvents_ delegate with the same DynamicPoint parameter.
        /// </summary>
        [DispId(2)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeDeleteDynamicPoint([In, MarshalAs(UnmanagedType.Interface)] DynamicPoint pDynamicPoint);
        [DispId(3)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeModifyDynamicPoint([In, MarshalAs(UnmanagedType.Interface)] DynamicPoint pDynamicPoint);
        [DispId(4)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnModifyDynamicPoint([In, MarshalAs(UnmanagedType.Interface)] DynamicPoint pDynamicPoint);
    }
}
