/*
 * Declares the managed view of a COM dual interface for a circle item, so .NET code can call an
 * unmanaged object through a runtime callable wrapper, either by vtable slot or through IDispatch
 * using the DispId values. No member has a body: MethodImpl with InternalCall and
 * MethodCodeType.Runtime leaves the runtime to forward each call across the COM boundary. On the
 * way, strings become BSTRs, object parameters marked Struct become VARIANTs, and interface-typed
 * values become interface pointers. Inherited members are redeclared with new, so this interface
 * lists them again in its own slot order, ahead of the circle members in the 0x6004 range. The
 * order of declarations is therefore part of the binary contract with the unmanaged interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PowerINSPECT
{
    /// <summary>
    /// QueryInterface on the wrapped object uses this Guid, so a wrong value makes the cast to this
    /// interface fail with an InvalidCastException. FDual allows calls through either the vtable or
    /// IDispatch::Invoke, and FNonExtensible means no members beyond those declared are added at
    /// run time.
    /// </summary>
    [Guid("26CE1C36-6995-11D6-981D-0010B5300000")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IGeometricCircleItem : IGeometricItem
    {
        /// <summary>
        /// Redeclared with new because a ComImport interface gets no vtable slots from its base
        /// interfaces. Repeating each inherited member here, in the same order, keeps later slots,
        /// including the circle members at the end, at the right offsets.
        /// </summary>
        [DispId(0x60020000)]
        new string Name
        {
            // The getter and setter share one DispId, and IDispatch tells them apart by the
            // property-get and property-put invoke flags. The string crosses as a BSTR in both
            // directions.
            [DispId(0x60020000)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60020000)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so assigning Group through this interface does not compile;
        /// the same holds for the other get-only properties below.
        /// </summary>
        [DispId(0x60020002)]
        new ISequenceGroup Group
        {
            [DispId(0x60020002)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020003)]
        new Features Features
        {
            [DispId(0x60020003)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020004)]
        new Links Links
        {
            [DispId(0x60020004)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020005)]
        new Parameters Parameters
        {
            [DispId(0x60020005)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020006)]
        new Properties Properties
        {
            [DispId(0x60020006)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020007)]
        new bool AcceptPoints
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60020007)]
            get;
        }

        /// <summary>
        /// IndexerName publishes the indexer as a parameterised property called ResultValid for COM
        /// and for languages other than C#, where it is read as item[measure]. The measure argument
        /// travels as a VARIANT, so any boxed value or null can be passed and no type check happens
        /// on the managed side.
        /// </summary>
        [IndexerName("ResultValid")]
        [DispId(0x60020008)]
        new bool this[[In] [MarshalAs(UnmanagedType.Struct)] object measure]
        {
            [DispId(0x60020008)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// All three object arguments are marshalled as VARIANTs, so arrays passed for
        /// ProbeDiameter or CMMPoints are wrapped as SAFEARRAYs inside VARIANTs. The last argument
        /// goes by value as a plain 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020009)]
        new bool ReplayWithPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure, [In] [MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, [In] [MarshalAs(UnmanagedType.Struct)] object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002000a)]
        new bool Invalidate([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// Parameterless bool methods such as this one receive a VARIANT_BOOL from COM, which
        /// interop converts to a C# bool. Zero becomes false and any other value becomes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002000c)]
        new bool RefreshCNCProbePath();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020010)]
        new bool ShowInProbeChangeWizardList();

        /// <summary>
        /// TypeName and CNCProbePath carry no new modifier, yet their DispIds sit in the same
        /// 0x6002 range as the redeclared members around them. Their position between those members
        /// still fixes their vtable slots, so they must not be moved.
        /// </summary>
        [DispId(0x60020012)]
        string TypeName
        {
            [DispId(0x60020012)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Typed as object but marshalled as IDispatch, so any value assigned must be a COM-visible
        /// object. The getter yields a wrapper for the returned dispatch pointer, or null for a
        /// null pointer.
        /// </summary>
        [DispId(0x60020013)]
        object CNCProbePath
        {
            [DispId(0x60020013)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(0x60020013)]
            set;
        }

        /// <summary>
        /// Both val and the result cross as IDispatch pointers wrapped as object, so callers cast
        /// the returned object to a typed interface before using its members early-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object CopyAndAttachProbePath([In] [MarshalAs(UnmanagedType.IDispatch)] object val);

        [DispId(0x60020016)]
        new bool ContainsMachineConfiguration
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60020016)]
            get;
        }

        /// <summary>
        /// The property type comes from the PROBEPATHLIB interop namespace and is marshalled as a
        /// plain interface pointer rather than IDispatch, so a value assigned must implement that
        /// interface.
        /// </summary>
        [DispId(0x60020017)]
        new PROBEPATHLIB.MachineOrientationData MachineConfiguration
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60020017)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(0x60020017)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(0x60020019)]
        new object CNCProbePathFaults
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(0x60020019)]
            get;
        }

        [DispId(0x6002001a)]
        new bool CanContainCNCProbePath
        {
            [DispId(0x6002001a)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// ProbeDiameter is out-only and is written by the callee. arrayOfPoint is ref and is
        /// marshalled in and out, so the VARIANT passed in may come back replaced. C# requires a
        /// ref argument to be definitely assigned, so callers initialise it, for example to null,
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002001b)]
        new void GetCMMPointArray([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);

        /// <summary>
        /// The getter and setter share DispId 0x6002001c; the bool is carried as a VARIANT_BOOL in
        /// both directions.
        /// </summary>
        [DispId(0x6002001c)]
        new bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x6002001c)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x6002001c)]
            [param: In]
            set;
        }

        [DispId(0x6002001e)]
        new bool CanOutputToReport
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x6002001e)]
            get;
        }

        [DispId(0x6002001f)]
        new bool OutputToReport
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x6002001f)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x6002001f)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020021)]
        new void Delete();

        /// <summary>
        /// Optional marks the two trailing VARIANT parameters as omittable. From C#, an omitted
        /// argument is passed as Type.Missing, which reaches COM as a VT_ERROR VARIANT holding
        /// DISP_E_PARAMNOTFOUND.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020022)]
        new void Move([In] int newPos, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object newparentgroup, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// SpecialName together with the get_ prefix declares the getter of a parameterised Index
        /// property. C# cannot declare such a property, so callers invoke get_Index directly as a
        /// method, either passing a measure or omitting it.
        /// </summary>
        [SpecialName]
        [DispId(0x60020023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new int get_Index([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object measure);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020024)]
        new void Refresh();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020025)]
        new void NotifyContentsChange();

        /// <summary>
        /// Both measures are VARIANTs. bRecursive is a C# bool that default COM interface
        /// marshalling sends as a VARIANT_BOOL, where true is -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020026)]
        new void CopyMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measureSrc, [In] [MarshalAs(UnmanagedType.Struct)] object measureDst, [In] bool bRecursive);

        /// <summary>
        /// Another parameterised getter written as a method. The DateTime result arrives from COM
        /// as an OLE Automation DATE and is converted by interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020027)]
        [SpecialName]
        new DateTime get_MeasureDate([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(0x60020029)]
        new int UniqueID
        {
            [DispId(0x60020029)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// xmlStream is a ref VARIANT marshalled in and out, so the object handed in may come back
        /// replaced. flag is a plain int, and options is a VARIANT that accepts any boxed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002002b)]
        new void XMLOutput([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [In] [MarshalAs(UnmanagedType.Struct)] object options);

        [DispId(0x6002002c)]
        new object CNCProbingStrategy
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x6002002c)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(0x6002002c)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002002e)]
        new bool UpdateProbePath([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        /// <summary>
        /// The method is void and returns the transform through an out interface pointer, which the
        /// caller receives as an ITransform2 wrapper in the out variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002002f)]
        new void GetCMMtoLocalTransform([In] [MarshalAs(UnmanagedType.Struct)] object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        [DispId(0x60020030)]
        new ISequenceItem DefinitionDatumItem
        {
            [DispId(0x60020030)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60020031)]
        new string Comment
        {
            [DispId(0x60020031)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020031)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// a_deviation_array is a ref VARIANT written back on return. The caller passes a variable
        /// holding an initial value, such as null, and reads the array from that variable
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020033)]
        new void GetCMMPointDeviation([In] [MarshalAs(UnmanagedType.Struct)] object a_measure, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020034)]
        new void SetupNominalsFromMeasure([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ISequenceItem Clone();

        /// <summary>
        /// A parameterised getter written as a method. It returns a bool and hands the coefficient
        /// array back separately through the ref coef3x4 VARIANT, so the flag and the array have to
        /// be read from two places.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(0x60020036)]
        new bool get_ActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [Out] [In] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        [DispId(0x60020038)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new string GetCalculationFailDetails([In] [MarshalAs(UnmanagedType.Struct)] object meas);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60020039)]
        new bool HasResultCalculationFailed([In] [MarshalAs(UnmanagedType.Struct)] object meas);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002003a)]
        new bool is_transformable();

        /// <summary>
        /// transform takes a typed ITransform from pwiCOMGeometry, while transform_by_matrix below
        /// takes its coefficients as a VARIANT. Both also take a Feature as lcs and a create_new
        /// flag marshalled as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002003b)]
        new void transform([In] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002003c)]
        new void transform_by_matrix([In] [MarshalAs(UnmanagedType.Struct)] object coefficients, [In] [MarshalAs(UnmanagedType.Interface)] Feature lcs, [In] bool create_new);

        [DispId(0x6002003d)]
        new string SourceProbeAndParametersName
        {
            [DispId(0x6002003d)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Same shape as get_ActivePositioningMatrix: a bool result, with the array returned
        /// through the ref coef3x4 VARIANT.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x6002003e)]
        new bool get_BestFittedActivePositioningMatrix([In] [MarshalAs(UnmanagedType.Struct)] object meas, [Out] [In] [MarshalAs(UnmanagedType.Struct)] ref object coef3x4);

        [DispId(0x6002003f)]
        new bool CanBeDeleted
        {
            [DispId(0x6002003f)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }

        [DispId(0x60020040)]
        new bool CanCopyResults
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60020040)]
            get;
        }

        [DispId(0x60020042)]
        new UniqueIDs TransferTargetUniqueIDs
        {
            [DispId(0x60020042)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The DispIds switch to the 0x6003 range here. These redeclared members still have to
        /// follow every 0x6002 member, so that their vtable slots line up with the unmanaged
        /// layout.
        /// </summary>
        [DispId(0x60030000)]
        new pwiCOMGeometry.ICADEntity NominalEntity
        {
            [DispId(0x60030000)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60030000)]
            set;
        }

        [DispId(0x60030002)]
        new Feature LocalCoordinateSystem
        {
            [DispId(0x60030002)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(0x60030002)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
        }

        [DispId(0x60030004)]
        new bool SupportsLocalCoordinateSystem
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60030004)]
            get;
        }

        [DispId(0x60030005)]
        new bool UseNominals
        {
            [DispId(0x60030005)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60030005)]
            set;
        }

        /// <summary>
        /// A parameterised BagOfPoints getter written as a method. It takes the measure as a
        /// VARIANT and returns a plain interface pointer that arrives as an IBagOfPoints wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        new IBagOfPoints get_BagOfPoints([In] [MarshalAs(UnmanagedType.Struct)] object measure);

        [DispId(0x60030008)]
        new PointSourcesLink PointSources
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60030008)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The 0x6004 members come last and are declared only on this interface. They occupy the
        /// final vtable slots, so inserting a member anywhere above them shifts their offsets and
        /// breaks early-bound calls.
        /// </summary>
        [DispId(0x60040001)]
        SimpleLink ReferencePlane
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60040001)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Like ReferencePlane above, the members that follow are read-only, and each returns an
        /// interface pointer wrapped as the declared type. Their DispIds run upward from 0x60040002
        /// in declaration order.
        /// </summary>
        [DispId(0x60040002)]
        Feature FeatureCentre
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60040002)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60040003)]
        Feature FeatureArc
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60040003)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60040004)]
        Feature FeatureNormalAxis
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60040004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x60040005)]
        Feature FeatureRadialDimension
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0x60040005)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
