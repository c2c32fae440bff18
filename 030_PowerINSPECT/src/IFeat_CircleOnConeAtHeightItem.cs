/*
 * Declares the COM interface through which .NET code drives a circle-on-cone feature item that a
 * COM object implements. No managed code implements this interface. Each call goes through the
 * runtime callable wrapper. The wrapper converts object arguments to VARIANTs, bool to
 * VARIANT_BOOL, string to BSTR and DateTime to DATE, then calls the native method. Most methods
 * take a VARIANT named measure or meas, which is handed to the COM side unchanged. Several methods
 * return results by writing into ref or out VARIANT parameters rather than through the return
 * value.
 */
using System;

namespace PowerINSPECT {
    /// <summary>
    /// ComImport makes the runtime cast a COM object to this interface by asking it for the IID
    /// given in the Guid attribute, so that Guid must match the type library or the cast throws
    /// InvalidCastException. FDual and FDispatchable mark the interface as callable through both
    /// its vtable and IDispatch, and FNonExtensible says no members are added at run time.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("31BE5669-9A09-4F3B-8497-7E85D5009665")]
    public interface IFeat_CircleOnConeAtHeightItem : IGeometricItem {
        /// <summary>
        /// There is no InterfaceType attribute, so the runtime treats the interface as dual and
        /// binds early calls by vtable slot in declaration order. Inserting, removing or reordering
        /// members would send calls to the wrong native method. The DispId values serve late-bound
        /// calls and must match the type library. The flags argument is a plain int, so C# does not
        /// check which values are combined.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        bool ReplayWithPoints([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.In] int combination_of_REPLAYPOINTSFLAGS);
        [System.Runtime.InteropServices.DispId(1610743818)]
        bool Invalidate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        [System.Runtime.InteropServices.DispId(1610743820)]
        bool RefreshCNCProbePath();
        [System.Runtime.InteropServices.DispId(1610743824)]
        bool ShowInProbeChangeWizardList();
        [System.Runtime.InteropServices.DispId(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        /// <summary>
        /// ProbeDiameter is out, so whatever VARIANT the server writes is converted back to object
        /// and no value is sent in. arrayOfPoint is In/Out by ref: the caller's value goes in, and
        /// the variable may hold a different object after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743835)]
        void GetCMMPointArray([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        [System.Runtime.InteropServices.DispId(1610743841)]
        void Delete();
        /// <summary>
        /// newparentgroup and measure are marked Optional, so C# callers may omit them, and the
        /// compiler then passes a missing-value marker instead of null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743842)]
        void Move([System.Runtime.InteropServices.In] int newPos, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Declared as a plain method rather than a C# property, so callers write get_Index(...)
        /// and may omit measure as with Move.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743843)]
        int get_Index([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        [System.Runtime.InteropServices.DispId(1610743844)]
        void Refresh();
        [System.Runtime.InteropServices.DispId(1610743845)]
        void NotifyContentsChange();
        [System.Runtime.InteropServices.DispId(1610743846)]
        void CopyMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.In] bool bRecursive);
        /// <summary>
        /// The COM DATE result becomes a System.DateTime with DateTimeKind.Unspecified, so it
        /// carries no time zone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743847)]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// xmlStream is passed by ref in both directions, so the caller must supply a variable, and
        /// the server may replace its contents. flag and options only go in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743851)]
        void XMLOutput([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.In] int flag, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        [System.Runtime.InteropServices.DispId(1610743854)]
        bool UpdateProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// transform is out and marshaled as an interface pointer, so the caller receives a wrapper
        /// around the server's ITransform2 object, or null if the server returns a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743855)]
        void GetCMMtoLocalTransform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        [System.Runtime.InteropServices.DispId(1610743859)]
        void GetCMMPointDeviation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        [System.Runtime.InteropServices.DispId(1610743860)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// The result is typed ISequenceItem, not this interface. Casting it back queries the COM
        /// object for this interface's IID and throws if the clone does not support it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        /// <summary>
        /// Returns a VARIANT_BOOL, and the matrix coefficients come back through the In/Out coef3x4
        /// VARIANT, whose previous contents may be replaced.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743862)]
        bool get_ActivePositioningMatrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// The BSTR the server returns is copied into a .NET string and then freed by the
        /// marshaler. This method takes the same meas argument as HasResultCalculationFailed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        [System.Runtime.InteropServices.DispId(1610743865)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        [System.Runtime.InteropServices.DispId(1610743866)]
        bool is_transformable();
        /// <summary>
        /// The transform and lcs objects travel as interface pointers, so they must be COM objects
        /// or objects the runtime can expose to COM. create_new goes as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743867)]
        void transform([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.In] bool create_new);
        /// <summary>
        /// Same shape as transform, except that the coefficients travel as a VARIANT instead of a
        /// transform object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743868)]
        void transform_by_matrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.In] bool create_new);
        /// <summary>
        /// Same contract as get_ActivePositioningMatrix: a bool result plus coef3x4 rewritten in
        /// place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743870)]
        bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        /// <summary>
        /// The returned interface pointer is wrapped as IBagOfPoints, and a null pointer comes back
        /// as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
    }
}
