/*
 * Declares managed wrappers for COM classes that the runtime creates and drives. Each class
 * carries a class ID, and every member is extern with InternalCall, so there is no managed body:
 * the runtime's COM interop layer forwards each call to the native object. ScanItemsClass wraps a
 * collection of scan items that can be filled through its Insert methods, enumerated, cleared,
 * scaled and transformed as a whole. The four scan instruction classes (line, curve, circle,
 * helix) share the IScanInstruction members and add their own geometry properties, and
 * ScanOnCurveClass exposes a ScanItems collection. Geometry arguments are pwiCOMGeometry interop
 * types passed as COM interface pointers.
 */
namespace PROBEPATHLIB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;

    /// <summary>
    /// ComImport with this Guid lets `new ScanItemsClass()` create the native object from its class
    /// ID. ClassInterfaceType.None means no extra class interface is generated, so members are
    /// reached through the implemented interfaces or these declarations. Implementing IEnumerable
    /// is what lets foreach run over the collection.
    /// </summary>
    [Guid("5B02214C-5392-4346-B573-84442E8840B5"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ScanItemsClass : IScanItems, ScanItems, IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the standard COM id for a collection's enumerator. The custom
        /// marshaler turns the native IEnumVARIANT into a managed IEnumerator, so foreach over this
        /// class walks the native items. FRestricted hides the member from late-bound browsing
        /// tools.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Adds one item built from a surface point, a surface vector and an integer Tag, and
        /// returns it as IScanItem. Position is optional, and -1 is passed when the caller leaves
        /// it out; what that value selects is decided by the native object, not by managed code.
        /// Every pwiCOMGeometry argument is marshaled [In] as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030000)]
        public virtual extern IScanItem InsertScanItem([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D surface_point, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D surface_vector, [In] int Tag, [In] int Position = -1);
        /// <summary>
        /// Takes the same inputs as InsertScanItem plus a primary tool vector. It returns the
        /// ScanItemWithPrimary interface rather than IScanItem, so callers get the wider type
        /// without casting. Position stays last so it can keep its default of -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ScanItemWithPrimary InsertScanItemWithPrimary([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D surface_point, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D surface_vector, [In] int Tag, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D primary_tool_vector, [In] int Position = -1);
        /// <summary>
        /// Extends the primary variant with a secondary tool vector. Arguments must keep this
        /// order, because COM binds them by position through the declared signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ScanItemWithSecondary InsertScanItemWithSecondary([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D surface_point, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D surface_vector, [In] int Tag, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D primary_tool_vector, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D secondary_tool_vector, [In] int Position = -1);
        /// <summary>
        /// Surface scan variant. Besides point, vector and Tag, it takes Width, Height, pitch and
        /// StepW as doubles passed by value. No range checks happen in managed code, so zero or
        /// negative values reach the native object as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISurfaceScanItem InsertSurfaceScanItem([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D surface_point, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D surface_vector, [In] int Tag, [In] double Width, [In] double Height, [In] double pitch, [In] double StepW, [In] int Position = -1);
        /// <summary>
        /// Combines the surface parameters with a primary tool vector. Here the four doubles come
        /// before the vector, unlike the point-item variants, where the vector follows Tag
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SurfaceScanItemWithPrimary InsertSurfaceScanItemWithPrimary([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D surface_point, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D surface_vector, [In] int Tag, [In] double Width, [In] double Height, [In] double pitch, [In] double StepW, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D primary_tool_vector, [In] int Position = -1);
        /// <summary>
        /// Surface variant with both tool vectors, ordered primary then secondary, ahead of the
        /// optional Position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SurfaceScanItemWithSecondary InsertSurfaceScanItemWithSecondary([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D surface_point, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D surface_vector, [In] int Tag, [In] double Width, [In] double Height, [In] double pitch, [In] double StepW, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D primary_tool_vector, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IVector3D secondary_tool_vector, [In] int Position = -1);
        /// <summary>
        /// Removes an item by integer position. The numbering base and what an out-of-range atPos
        /// does are decided natively, and a failing HRESULT surfaces as a managed COMException
        /// through standard interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        public virtual extern void Remove([In] int atPos);
        /// <summary>
        /// Empties the whole collection in a single native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        public virtual extern void Clear();
        /// <summary>
        /// Passes one scale factor to the native collection; nothing in managed code rejects zero
        /// or negative factors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000b)]
        public virtual extern void Scale([In] double factor);
        /// <summary>
        /// Applies the given ITransform2 to the whole collection in native code. TransformFrom
        /// below takes the same argument type under a separate dispatch id, so the two are distinct
        /// native operations and must not be swapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000c)]
        public virtual extern void TransformTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000d)]
        public virtual extern void TransformFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
    }
    /// <summary>
    /// Wraps the circle scan instruction. It implements IScanInstruction both publicly and
    /// explicitly, so the shared operations are reachable through the class and through an
    /// IScanInstruction reference.
    /// </summary>
    [Guid("46FCA121-2F80-4954-B73D-5522007A7148"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ScanOnCircleClass : IScanOnCircle, ScanOnCircle, IScanInstruction
    {
        /// <summary>
        /// Copy accepts any IScanInstruction, the shared base interface, rather than a
        /// circle-specific type. Any check on the kind of instruction passed happens natively, and
        /// a failing HRESULT from it surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);
        /// <summary>
        /// TransformScanParametersTo and TransformScanParametersFrom (next) differ only by dispatch
        /// ids 5 and 6. Late-bound callers go by these ids, so renumbering them would break
        /// dispatch calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern void TransformScanParametersTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        public virtual extern void TransformScanParametersFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        /// <summary>
        /// Scale has dispatch id 7 here and in each scan instruction class in this namespace, as do
        /// Copy (0) and the two transforms (5, 6). Late-bound code can therefore call these the
        /// same way on any instruction kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern void Scale([In] double factor);
        /// <summary>
        /// Centre, Normal and ScanStart are read-only: they return geometry interfaces from the
        /// native object and have no setter, so a caller cannot assign a new centre through this
        /// class.
        /// </summary>
        [DispId(0x60030008)]
        public virtual extern pwiCOMGeometry.IPoint3D Centre { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x60030008)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030009)]
        public virtual extern pwiCOMGeometry.IVector3D Normal { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x60030009)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x6003000a)]
        public virtual extern pwiCOMGeometry.IPoint3D ScanStart { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000a)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// AngleToScan, SurfaceAngle and StepW are read-write doubles. The DispId sits on the
        /// property and on each accessor, so property get and put share the same id for late-bound
        /// calls.
        /// </summary>
        [DispId(0x6003000b)]
        public virtual extern double AngleToScan { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000b)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000b)] [param: In] set; }
        [DispId(0x6003000c)]
        public virtual extern double SurfaceAngle { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000c)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000c)] [param: In] set; }
        [DispId(0x6003000d)]
        public virtual extern double StepW { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000d)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000d)] [param: In] set; }

        /// <summary>
        /// Explicit IScanInstruction implementations: a call through an IScanInstruction reference
        /// binds to these rather than to the public virtual members above. Both forward to the
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.Copy([In, MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);
        /// <summary>
        /// ScanInstructionType, PredictedPath and CoordinateSystem have no public counterpart in
        /// this class. Code holding a ScanOnCircleClass must go through an interface reference such
        /// as IScanInstruction to read them or to set CoordinateSystem.
        /// </summary>
        extern ScanInstructionType IScanInstruction.ScanInstructionType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PredictedPath returns ScanItems, the same interface that ScanItemsClass implements.
        /// </summary>
        extern ScanItems IScanInstruction.PredictedPath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// CoordinateSystem is the only read-write member of IScanInstruction declared here, and it
        /// is typed by the ProbePathType enum.
        /// </summary>
        extern ProbePathType IScanInstruction.CoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.TransformScanParametersTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.TransformScanParametersFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.Scale([In] double factor);
    }
    /// <summary>
    /// Curve scan instruction. Unlike the circle, helix and line classes, it declares no fixed
    /// geometry properties of its own and exposes a ScanItems collection instead.
    /// </summary>
    [Guid("0436EB59-F574-4E51-83CE-FF32C7E687B2"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ScanOnCurveClass : IScanOnCurve, ScanOnCurve, IScanInstruction
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern void TransformScanParametersTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        public virtual extern void TransformScanParametersFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern void Scale([In] double factor);
        /// <summary>
        /// Read-only property returning the curve's ScanItems collection. With no setter, the
        /// collection object cannot be replaced through this class.
        /// </summary>
        [DispId(0x60030008)]
        public virtual extern ScanItems ScanItems { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x60030008)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// These explicit members match those on the circle, helix and line classes, so code
        /// written against IScanInstruction can handle a curve instruction without knowing its
        /// concrete type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.Copy([In, MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);
        extern ScanInstructionType IScanInstruction.ScanInstructionType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ScanItems above and this PredictedPath both return ScanItems, but they are separate
        /// members. The first is public with dispatch id 0x60030008, while this one is reachable
        /// only through IScanInstruction.
        /// </summary>
        extern ScanItems IScanInstruction.PredictedPath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ProbePathType IScanInstruction.CoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.TransformScanParametersTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.TransformScanParametersFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.Scale([In] double factor);
    }
    /// <summary>
    /// Helix scan instruction. It has the same members as ScanOnCircleClass with the same dispatch
    /// ids, plus a read-write Lead.
    /// </summary>
    [Guid("8D9D9E61-F613-41F8-B5BD-24611C46D4D6"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ScanOnHelixClass : IScanOnHelix, ScanOnHelix, IScanInstruction
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern void TransformScanParametersTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        public virtual extern void TransformScanParametersFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern void Scale([In] double factor);
        [DispId(0x60030008)]
        public virtual extern pwiCOMGeometry.IPoint3D Centre { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x60030008)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030009)]
        public virtual extern pwiCOMGeometry.IVector3D Normal { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x60030009)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x6003000a)]
        public virtual extern pwiCOMGeometry.IPoint3D ScanStart { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000a)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x6003000b)]
        public virtual extern double AngleToScan { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000b)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000b)] [param: In] set; }
        [DispId(0x6003000c)]
        public virtual extern double SurfaceAngle { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000c)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000c)] [param: In] set; }
        [DispId(0x6003000d)]
        public virtual extern double StepW { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000d)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000d)] [param: In] set; }
        /// <summary>
        /// Lead is the only member not shared with ScanOnCircleClass. As a double it is passed by
        /// value, with no managed range check.
        /// </summary>
        [DispId(0x6003000e)]
        public virtual extern double Lead { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000e)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000e)] [param: In] set; }

        /// <summary>
        /// As on the circle class, calls through an IScanInstruction reference bind to these
        /// explicit declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.Copy([In, MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);
        extern ScanInstructionType IScanInstruction.ScanInstructionType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ScanItems IScanInstruction.PredictedPath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ProbePathType IScanInstruction.CoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.TransformScanParametersTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.TransformScanParametersFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.Scale([In] double factor);
    }
    /// <summary>
    /// Line scan instruction, described by read-only StartPoint, EndPoint and Normal. Unlike the
    /// circle and helix classes, it has no angle or step settings.
    /// </summary>
    [Guid("B1602F99-2B03-4B92-AF0B-F7F4702D7734"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class ScanOnLineClass : IScanOnLine, ScanOnLine, IScanInstruction
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        public virtual extern void TransformScanParametersTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        public virtual extern void TransformScanParametersFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        public virtual extern void Scale([In] double factor);
        /// <summary>
        /// StartPoint and EndPoint use ids 8 and 9, the ids that Centre and Normal use on the
        /// circle and helix classes. Late-bound code must not assume an id above 7 means the same
        /// property across instruction kinds.
        /// </summary>
        [DispId(0x60030008)]
        public virtual extern pwiCOMGeometry.IPoint3D StartPoint { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x60030008)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60030009)]
        public virtual extern pwiCOMGeometry.IPoint3D EndPoint { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x60030009)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Normal here has id 0x6003000a, whereas on the circle and helix classes Normal is
        /// 0x60030009 and 0x6003000a is ScanStart.
        /// </summary>
        [DispId(0x6003000a)]
        public virtual extern pwiCOMGeometry.IVector3D Normal { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x6003000a)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Explicit members that let an IScanInstruction reference copy, transform and scale a line
        /// instruction, matching the other three classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.Copy([In, MarshalAs(UnmanagedType.Interface)] IScanInstruction scan_instruction);
        extern ScanInstructionType IScanInstruction.ScanInstructionType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// As on the other instruction classes, PredictedPath here returns a ScanItems collection
        /// and can be read only through IScanInstruction.
        /// </summary>
        extern ScanItems IScanInstruction.PredictedPath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern ProbePathType IScanInstruction.CoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.TransformScanParametersTo([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.TransformScanParametersFrom([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform2 transform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IScanInstruction.Scale([In] double factor);
    }
}
