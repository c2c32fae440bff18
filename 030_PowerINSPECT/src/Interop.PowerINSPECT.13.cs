/*
 * Declares two COM interop interfaces that let .NET code call a probed circle item and a rectangle
 * item held by an external COM server. Neither interface has a .NET implementation. Each is bound
 * to a live COM object by its Guid, and calls pass through the runtime callable wrapper. That
 * wrapper marshals every Object parameter as a VARIANT, strings as BSTR and interface parameters
 * as COM pointers. Both interfaces declare the same block of methods with identical DispIds, then
 * add read-only property getters with their own DispId range.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The Guid is the IID used in QueryInterface, so casting a wrapper to this interface succeeds
    /// only when the COM object reports that IID, and changing it makes the cast throw
    /// InvalidCastException. With no InterfaceType attribute, a ComImport interface is treated as
    /// dual, so calls bind by vtable slot in declaration order and members must not be reordered or
    /// inserted.
    /// </summary>
    [ComImport, TypeLibType((System.Int16) (TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)), Guid("5DA93F82-D41A-4475-BC65-48DC85BBF43E")]
    public interface IFeat_ProbedCircleItem : PowerINSPECT.IGeometricCircleItem
    {

        #region Methods and constructors

        /// <summary>
        /// The three Object arguments travel as VARIANTs, so numbers or arrays are boxed by the
        /// caller and converted by the marshaler. The last argument is a plain int passed by value,
        /// holding a bitwise OR of flag values.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] Object measure, [In, MarshalAs(UnmanagedType.Struct)] Object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] Object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        [DispId(1610743818)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] Object measure);

        [DispId(1610743820)]
        bool RefreshCNCProbePath();

        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();

        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] Object val);

        /// <summary>
        /// ProbeDiameter is an out VARIANT filled by the callee. arrayOfPoint is passed by
        /// reference in both directions, so the caller must assign it before the call and read the
        /// points back from the same variable afterwards.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] Object measure, [MarshalAs(UnmanagedType.Struct)] out Object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref Object arrayOfPoint);

        [DispId(1610743841)]
        void Delete();

        /// <summary>
        /// Both Optional VARIANT parameters may be left out in C#. The compiler then passes
        /// Type.Missing, which reaches the COM side as a missing-parameter VARIANT rather than as
        /// null.
        /// </summary>
        [DispId(1610743842)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] Object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] Object measure);

        /// <summary>
        /// Declared as a method rather than a C# property because the getter takes an argument;
        /// measure can be left out in the same way as in Move.
        /// </summary>
        [DispId(1610743843)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] Object measure);

        [DispId(1610743844)]
        void Refresh();

        [DispId(1610743845)]
        void NotifyContentsChange();

        [DispId(1610743846)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)]  Object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] Object measureDst, [In] bool bRecursive);

        /// <summary>
        /// The marshaler converts the COM DATE value to a DateTime with DateTimeKind.Unspecified,
        /// so the result carries no time zone information.
        /// </summary>
        [DispId(1610743847)]
        System.DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] Object measure);

        /// <summary>
        /// xmlStream is an in-out VARIANT: the callee may replace what the caller supplied, so the
        /// variable must be read again after the call returns.
        /// </summary>
        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref Object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] Object options);

        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] Object measure);

        /// <summary>
        /// The transform is returned as a COM interface pointer wrapped in a runtime callable
        /// wrapper, and the caller holds that wrapper's reference to it.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] Object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] Object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref Object a_deviation_array);

        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] Object measure);

        /// <summary>
        /// The copy comes back through the more general ISequenceItem interface. Reaching this
        /// interface's members on it needs a cast, which performs a QueryInterface.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem Clone();

        /// <summary>
        /// Besides the bool result, the callee writes through coef3x4, so the caller passes a
        /// variable by ref and reads the values from it after the call.
        /// </summary>
        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] Object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref Object coef3x4);

        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native
        /// string, so no manual cleanup is needed.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] Object meas);

        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] Object meas);

        [DispId(1610743866)]
        bool is_transformable();

        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] bool create_new);

        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] Object coefficients, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] bool create_new);

        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] Object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref Object coef3x4);

        /// <summary>
        /// Its DispId lies outside the range the other methods share, but it still sits last among
        /// the methods; under vtable binding its slot comes from declaration order, not from the
        /// DispId.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PowerINSPECT.IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] Object measure);
        
        #endregion
        /// <summary>
        /// Each property declares only a get accessor, so there is nothing to assign here. The
        /// value returned is a COM interface wrapper that is obtained anew on each read.
        /// </summary>
        [DispId(0x60050000)]
        ParameterMaterialSide ParameterMaterialSide { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050001)]
        ParameterAngleQuadrant ParameterQuadrant { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050002)]
        IPropertyPoint3D PropertyCentre { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050003)]
        IPropertyGeometricTolerance PropertyCircularity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050004)]
        IPropertyOffset PropertyOffset { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60050005)]
        IPropertyRadialDimension PropertyRadius { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050005)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Declares the same methods with the same DispIds as the circle interface above, but derives
    /// from IGeometricItem and has its own Guid. A wrapper therefore casts to this interface only
    /// if the COM object reports this IID, whether or not it supports the circle one.
    /// </summary>
    [ComImport, TypeLibType((System.Int16) (TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)), Guid("BEB0DC09-59C9-4C6A-B64F-6F99B752FFE8")]
    public interface IFeat_RectangleItem : PowerINSPECT.IGeometricItem
    {

        #region Methods and constructors

        /// <summary>
        /// Same VARIANT contract as the circle version: the three Object arguments are marshaled as
        /// VARIANTs and the flags int is passed by value.
        /// </summary>
        [DispId(1610743817)]
        bool ReplayWithPoints([In, MarshalAs(UnmanagedType.Struct)] Object measure, [In, MarshalAs(UnmanagedType.Struct)] Object ProbeDiameter, [In, MarshalAs(UnmanagedType.Struct)] Object CMMPoints, [In] int combination_of_REPLAYPOINTSFLAGS);

        [DispId(1610743818)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] Object measure);

        [DispId(1610743820)]
        bool RefreshCNCProbePath();

        [DispId(1610743824)]
        bool ShowInProbeChangeWizardList();

        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] Object val);

        /// <summary>
        /// As in the circle interface, arrayOfPoint must be assigned before the call, and both it
        /// and ProbeDiameter are read afterwards.
        /// </summary>
        [DispId(1610743835)]
        void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct)] Object measure, [MarshalAs(UnmanagedType.Struct)] out Object ProbeDiameter, [In, Out, MarshalAs(UnmanagedType.Struct)] ref Object arrayOfPoint);

        [DispId(1610743841)]
        void Delete();

        /// <summary>
        /// Leaving out newparentgroup or measure passes Type.Missing to the COM side rather than
        /// null.
        /// </summary>
        [DispId(1610743842)]
        void Move([In] int newPos, [In, Optional, MarshalAs(UnmanagedType.Struct)] Object newparentgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] Object measure);

        [DispId(1610743843)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] Object measure);

        [DispId(1610743844)]
        void Refresh();

        [DispId(1610743845)]
        void NotifyContentsChange();

        [DispId(1610743846)]
        void CopyMeasure([In, MarshalAs(UnmanagedType.Struct)] Object measureSrc, [In, MarshalAs(UnmanagedType.Struct)] Object measureDst, [In] bool bRecursive);

        [DispId(1610743847)]
        System.DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] Object measure);

        [DispId(1610743851)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref Object xmlStream, [In] int flag, [In, MarshalAs(UnmanagedType.Struct)] Object options);

        [DispId(1610743854)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] Object measure);

        /// <summary>
        /// The out ITransform2 is produced by the callee, so the caller passes an unassigned
        /// variable and receives a new wrapper.
        /// </summary>
        [DispId(1610743855)]
        void GetCMMtoLocalTransform([In, MarshalAs(UnmanagedType.Struct)] Object measure, [MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);

        [DispId(1610743859)]
        void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct)] Object a_measure, [In, Out, MarshalAs(UnmanagedType.Struct)] ref Object a_deviation_array);

        [DispId(1610743860)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] Object measure);

        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem Clone();

        [DispId(1610743862)]
        bool get_ActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] Object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref Object coef3x4);

        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] Object meas);

        [DispId(1610743865)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] Object meas);

        [DispId(1610743866)]
        bool is_transformable();

        /// <summary>
        /// Takes a transform and a Feature as COM interface pointers. create_new is a plain bool,
        /// passed by value and marshaled to the COM side as a boolean.
        /// </summary>
        [DispId(1610743867)]
        void transform([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] bool create_new);

        [DispId(1610743868)]
        void transform_by_matrix([In, MarshalAs(UnmanagedType.Struct)] Object coefficients, [In, MarshalAs(UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [In] bool create_new);

        [DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([In, MarshalAs(UnmanagedType.Struct)] Object meas, [In, Out, MarshalAs(UnmanagedType.Struct)] ref Object coef3x4);

        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PowerINSPECT.IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] Object measure);
        #endregion
        /// <summary>
        /// Property DispIds here start from a different base than those in the circle interface, so
        /// code that invokes properties by DispId must not reuse the circle values.
        /// </summary>
        [DispId(0x60040000)]
        ParameterMaterialSide ParameterMaterialSide { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040001)]
        IPropertyPoint3D PropertyCentre { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Length is typed as IProperty1, so without a further cast callers reach only the members
        /// IProperty1 declares.
        /// </summary>
        [DispId(0x60040002)]
        IProperty1 PropertyLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040003)]
        IPropertyUnitVector3D PropertyMajorAxis { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60040004)]
        IPropertyOffset PropertyOffset { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Width uses the same IProperty1 type as Length, so the two can be handled by the same
        /// code.
        /// </summary>
        [DispId(0x60040005)]
        IProperty1 PropertyWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040005)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ReferencePlane returns a SimpleLink wrapper rather than a property interface like the
        /// other getters, so it is read through SimpleLink's own members.
        /// </summary>
        [DispId(0x60040006)]
        SimpleLink ReferencePlane { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040006)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
