/*
 * Declares the application's top COM interface, one link interface and seven item interfaces, each
 * listing the properties managed code can call on a COM object. Item properties return property
 * and parameter objects typed with the interfaces declared alongside IProperty. Reading a value
 * therefore runs from item to property interface to a double, for example PropertyDistance then
 * Nominal. Application joins IApplication to the application event interface under IApplication's
 * GUID.
 */
namespace PowerINSPECT
{
    // The application object and the item, link, property and parameter interfaces the add-in
    // reaches, with the members it calls.
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ActiveDocument and Documents are read-only and marshalled as interface pointers, so each
    /// read yields a runtime callable wrapper around the COM object returned.
    /// </summary>
    [ComImport, Guid("80511291-3BE5-4EF2-83EC-D04973AA9704"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IApplication
    {
        [DispId(0x60020000)]
        IPIDocument ActiveDocument { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        IDocuments Documents { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The ProgID goes out as a BSTR, and the result comes back as IDispatch in a plain object.
        /// A caller then casts it to the interface it expects; that cast is a QueryInterface and
        /// throws InvalidCastException if the object lacks it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.IDispatch)] object CreateLocalObject([In, MarshalAs(UnmanagedType.BStr)] string prog_id);
        /// <summary>
        /// Comes back as a BSTR, which the marshaller converts to a managed string.
        /// </summary>
        [DispId(0x60020003)]
        string RegistryPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Feature is read-write, and its setter passes the Feature as an interface pointer. The base
    /// ISequenceLink declares no members, so Feature is the only declared member.
    /// </summary>
    [ComImport, Guid("9806CE98-F32E-4F9C-B412-A8C5FABB1866"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISequenceSimpleLink : ISequenceLink
    {
        [DispId(0x60030000)]
        Feature Feature { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// All eight properties are read-only getters returning other COM objects that hold the
    /// numbers. For example, the ellipse length is PropertyLength.Nominal and its offset is
    /// PropertyOffset.Value.
    /// </summary>
    [ComImport, Guid("2BD4719F-0B3F-4CE9-87B3-E178DDC4F9C8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFeat_ProbedEllipseItem : IGeometricItem
    {
        [DispId(0x60040000)]
        ParameterMaterialSide ParameterMaterialSide { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040001)]
        IPropertyPoint3D PropertyCentre { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Ellipticity comes back as IPropertyGeometricTolerance, whose single value is MaxValue
        /// rather than a nominal with upper and lower limits.
        /// </summary>
        [DispId(0x60040002)]
        IPropertyGeometricTolerance PropertyEllipticity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040003)]
        IProperty1 PropertyLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040004)]
        IPropertyUnitVector3D PropertyMainAxisDirection { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040005)]
        IPropertyOffset PropertyOffset { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040005)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040006)]
        IProperty1 PropertyWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040006)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040007)]
        SimpleLink ReferencePlane { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040007)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Two read-only SimpleLink properties, whose DispIds start where the IMeas_ items' DispIds
    /// start.
    /// </summary>
    [ComImport, Guid("B5B74143-E3D9-42B5-83E4-AC4D465E1DE8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPlane_BissectorItem : IGeometricPlaneItem
    {
        [DispId(0x60050000)]
        SimpleLink ReferencePlane1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050001)]
        SimpleLink ReferencePlane2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The four IMeas_ items that derive from ISimpleMeasuresItem share one layout: an IProperty1
    /// result first, then two SimpleLink references, with DispIds counting up by one. The distance
    /// here is therefore read as PropertyDistance.Nominal, with UpperTol and LowerTol beside it.
    /// </summary>
    [ComImport, Guid("C35EC519-F2FD-4522-9E69-CB7CE5CDC9B8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IMeas_DistancePointPlaneItem : ISimpleMeasuresItem
    {
        [DispId(0x60050000)]
        IProperty1 PropertyDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050001)]
        SimpleLink ReferencePlane { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050002)]
        SimpleLink ReferencePoint { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Same layout as the point-plane item, with ReferenceLine taking ReferencePlane's DispId.
    /// </summary>
    [ComImport, Guid("1C99B499-B32B-4502-A2D1-740C269562E8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IMeas_DistancePointLineItem : ISimpleMeasuresItem
    {
        [DispId(0x60050000)]
        IProperty1 PropertyDistance { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050001)]
        SimpleLink ReferenceLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050002)]
        SimpleLink ReferencePoint { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// PropertyAngle takes the DispId that PropertyDistance has in the distance items, and both
    /// links refer to lines.
    /// </summary>
    [ComImport, Guid("D7967B27-CC17-4D24-ACB2-C9051A83E9B1"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IMeas_Angle2LinesItem : ISimpleMeasuresItem
    {
        [DispId(0x60050000)]
        IProperty1 PropertyAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050001)]
        SimpleLink ReferenceLine1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050002)]
        SimpleLink ReferenceLine2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Same as the two-line angle item, except that both links refer to planes.
    /// </summary>
    [ComImport, Guid("9F1BD1AF-C6BF-49D2-BA3F-054047618D22"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IMeas_Angle2PlanesItem : ISimpleMeasuresItem
    {
        [DispId(0x60050000)]
        IProperty1 PropertyAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050001)]
        SimpleLink ReferencePlane1 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050002)]
        SimpleLink ReferencePlane2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Unlike the IMeas_ items above, this one derives from IGeometricItem, and its DispIds use the
    /// same 0x6004 range as IFeat_ProbedEllipseItem.
    /// </summary>
    [ComImport, Guid("87B9B8DA-BFBD-4BF6-882B-63BFE367E2A6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IMeas_3DAnglePlaneLineItem : IGeometricItem
    {
        [DispId(0x60040000)]
        IProperty1 PropertyAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040001)]
        SimpleLink ReferenceDirection { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040002)]
        SimpleLink ReferencePlane { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// MaxValue is the single read-write double here, and the base IProperty declares nothing.
    /// </summary>
    [ComImport, Guid("3A035106-92F5-453D-8CB6-1C8D297DAD55"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPropertyGeometricTolerance : IProperty
    {
        [DispId(0x60030000)]
        double MaxValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [param: In] set; }
    }

    /// <summary>
    /// Direction is read and written as the PWI_MainDirection enum, and like IParameterMaterialSide
    /// this extends the empty IParameter.
    /// </summary>
    [ComImport, Guid("9D8B9706-5872-4A6E-BA0C-131874786863"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IParameterDirection : IParameter
    {
        [DispId(0x60030000)]
        PWI_MainDirection Direction { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [param: In] set; }
    }

    /// <summary>
    /// Carries IApplication's GUID and adds no members, so casting a COM object to Application asks
    /// for the same interface as casting to IApplication. It also inherits
    /// _IApplicationEvents_Event, whose ComEventInterface attribute names the application event
    /// provider.
    /// </summary>
    [ComImport, Guid("80511291-3BE5-4EF2-83EC-D04973AA9704")]
    public interface Application : IApplication, _IApplicationEvents_Event
    {
    }
}
