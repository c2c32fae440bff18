/*
 * Declares two COM interop interfaces through which managed code drives geometric sequence groups
 * and items held by an unmanaged automation component. Neither interface has a managed
 * implementation. The runtime wraps a COM object, marshals each call's arguments, reaches the
 * native method through its vtable slot (or its DispId when called late-bound), and raises a
 * failing HRESULT as an exception. IGeometricGroup and IGeometricItem declare the same leading
 * block of members with identical DispIds, then each adds its own members. Most arguments travel
 * as VARIANTs typed object, so the compiler does not check what kind of value is placed in them.
 */
namespace PowerINSPECT {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid is the interface ID the runtime requests from the COM object when a wrapper is cast
    /// to this type; if the object does not support it, the cast throws InvalidCastException. The
    /// flags mark a dual interface, so members are reachable either through the vtable or through
    /// IDispatch by DispId.
    /// </summary>
    [ComImport()]
    [Guid("1609CF7A-4A50-11D2-8410-C0FD0D000000")]
    [TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FNonExtensible|TypeLibTypeFlags.FDispatchable)]
    public interface IGeometricGroup : ISequenceGroup {
        
        /// <summary>
        /// Members of a ComImport interface map to vtable slots in declaration order, so inserting,
        /// removing or reordering declarations shifts later calls onto different native methods.
        /// The three object arguments marshal as VARIANTs, while the int passes by value as a
        /// 32-bit integer, so flag values are combined by the caller before the call.
        /// </summary>
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ReplayWithPoints(
                        [In, MarshalAs(UnmanagedType.Struct)] object measure, 
                        [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, 
                        [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, 
                        [In] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// The bool is the retval converted from VARIANT_BOOL; a failing HRESULT surfaces as an
        /// exception instead of a false result, so callers cannot rely on false alone to catch
        /// errors.
        /// </summary>
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RefreshCNCProbePath();

        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Both argument and result travel as IDispatch pointers: the value passed must be
        /// COM-visible, and the returned object is a runtime wrapper used through late binding or a
        /// cast to a known interface.
        /// </summary>
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// ProbeDiameter is out-only, so whatever the caller's variable held is replaced by the
        /// VARIANT the component writes. arrayOfPoint is in/out: the caller's VARIANT is sent and
        /// comes back as the component leaves it.
        /// </summary>
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMPointArray(
                        [In, MarshalAs(UnmanagedType.Struct)] object measure, 
                        [Out, MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        
        /// <summary>
        /// newPos is required; the two Optional VARIANT arguments may be omitted by C# callers,
        /// which is why they are declared as object rather than as specific interface types.
        /// </summary>
        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move(
                        [In] int newPos, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Declared as a method instead of a property because it takes an argument; the result is
        /// marshaled as a signed 32-bit I4, and measure is optional as in Move.
        /// </summary>
        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        
        [DispId(1610743845)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyContentsChange();
        
        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyMeasure(
                        [In, MarshalAs(UnmanagedType.Struct)] object measureSrc, 
                        [In, MarshalAs(UnmanagedType.Struct)] object measureDst, 
                        [In, MarshalAs(UnmanagedType.VariantBool)] bool bRecursive);
        
        /// <summary>
        /// With no MarshalAs, DateTime uses default marshaling, which converts the COM DATE value
        /// returned by the component into a System.DateTime.
        /// </summary>
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// xmlStream is passed by reference as a VARIANT, so the caller's stream object goes in and
        /// the VARIANT as left by the component comes back; flag is a plain 32-bit integer.
        /// </summary>
        [DispId(1610743851)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void XMLOutput(
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, 
                        [In] int flag, 
                        [In, MarshalAs(UnmanagedType.Struct)] object options);
        
        [DispId(1610743854)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The transform is an out interface pointer typed as pwiCOMGeometry.ITransform2; the
        /// runtime wraps the pointer it receives and overwrites the caller's variable.
        /// </summary>
        [DispId(1610743855)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMtoLocalTransform(
                        [In, MarshalAs(UnmanagedType.Struct)] object measure, 
                        [Out, MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// a_deviation_array is an in/out VARIANT, so the caller supplies a variable and reads back
        /// whatever value the component leaves in it after the call.
        /// </summary>
        [DispId(1610743859)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMPointDeviation(
                        [In, MarshalAs(UnmanagedType.Struct)] object a_measure, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        [DispId(1610743860)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The new item comes back typed as the base ISequenceItem, so reaching group or item
        /// members needs a cast, which makes the runtime query the object for that interface ID.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ISequenceItem Clone();
        
        /// <summary>
        /// coef3x4 is an in/out VARIANT; one call returns both the VARIANT_BOOL retval and the
        /// updated VARIANT, which the caller reads separately.
        /// </summary>
        [DispId(1610743862)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ActivePositioningMatrix(
                        [In, MarshalAs(UnmanagedType.Struct)] object meas, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The BSTR returned by the component is copied into a managed string and the native string
        /// is released by the marshaler.
        /// </summary>
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// Takes the same meas VARIANT as GetCalculationFailDetails; its VARIANT_BOOL retval
        /// converts to a C# bool.
        /// </summary>
        [DispId(1610743865)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743866)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool is_transformable();
        
        /// <summary>
        /// The parameter named transform shares the method's name, which C# allows because
        /// parameters and members live in separate scopes. Both transform and lcs cross as COM
        /// interface pointers, so managed objects passed here must implement the declared
        /// interfaces.
        /// </summary>
        [DispId(1610743867)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transform(
                        [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, 
                        [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, 
                        [In, MarshalAs(UnmanagedType.VariantBool)] bool create_new);
        
        /// <summary>
        /// Same shape as transform, except the coefficients arrive as a VARIANT instead of an
        /// interface pointer; create_new crosses as VARIANT_BOOL.
        /// </summary>
        [DispId(1610743868)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transform_by_matrix(
                        [In, MarshalAs(UnmanagedType.Struct)] object coefficients, 
                        [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, 
                        [In, MarshalAs(UnmanagedType.VariantBool)] bool create_new);

        /// <summary>
        /// Same in/out pattern as get_ActivePositioningMatrix: the caller passes coef3x4 by
        /// reference and receives a VARIANT_BOOL retval together with the updated VARIANT.
        /// </summary>
        [DispId(1610743870)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_BestFittedActivePositioningMatrix(
                        [In, MarshalAs(UnmanagedType.Struct)] object meas, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// This DispId lies in a separate range from the block above, and SetExpanded and
        /// FindSequenceItemByUniqueID are declared only on IGeometricGroup.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetExpanded([In, MarshalAs(UnmanagedType.VariantBool)] bool val);
        
        /// <summary>
        /// unique_id passes by value as a 32-bit integer; a null interface pointer from the
        /// component arrives as null, and any other pointer is wrapped as IReplaySequenceItem.
        /// </summary>
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IReplaySequenceItem FindSequenceItemByUniqueID([In] int unique_id);
    }

    /// <summary>
    /// A separate interface ID from IGeometricGroup, so a cast to one of the two interfaces says
    /// nothing about support for the other; the flags again declare a dual, dispatchable interface.
    /// </summary>
    [ComImport()]
    [Guid("1609CF72-4A50-11D2-8410-C0FD0D000000")]
    [TypeLibType(TypeLibTypeFlags.FDual|TypeLibTypeFlags.FNonExtensible|TypeLibTypeFlags.FDispatchable)]
    public interface IGeometricItem : ISequenceItem {
        
        /// <summary>
        /// The members from here to get_BestFittedActivePositioningMatrix repeat IGeometricGroup's
        /// declarations in the same order and with the same DispIds; changing one list without the
        /// other breaks that alignment for late-bound callers.
        /// </summary>
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ReplayWithPoints(
                        [In, MarshalAs(UnmanagedType.Struct)] object measure, 
                        [In, MarshalAs(UnmanagedType.Struct)] object ProbeDiameter, 
                        [In, MarshalAs(UnmanagedType.Struct)] object CMMPoints, 
                        [In] int combination_of_REPLAYPOINTSFLAGS);
        
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Invalidate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RefreshCNCProbePath();
        
        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ShowInProbeChangeWizardList();
        
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object CopyAndAttachProbePath([In, MarshalAs(UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// As in IGeometricGroup, ProbeDiameter is overwritten as an out VARIANT and arrayOfPoint
        /// makes a round trip as an in/out VARIANT.
        /// </summary>
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMPointArray(
                        [In, MarshalAs(UnmanagedType.Struct)] object measure, 
                        [Out, MarshalAs(UnmanagedType.Struct)] out object ProbeDiameter, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        
        /// <summary>
        /// The optional VARIANT arguments may be left out by C# callers; newPos is passed by value
        /// as a 32-bit integer.
        /// </summary>
        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move(
                        [In] int newPos, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object newparentgroup, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int get_Index([In, Optional, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        
        [DispId(1610743845)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyContentsChange();
        
        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyMeasure(
                        [In, MarshalAs(UnmanagedType.Struct)] object measureSrc, 
                        [In, MarshalAs(UnmanagedType.Struct)] object measureDst, 
                        [In, MarshalAs(UnmanagedType.VariantBool)] bool bRecursive);
        
        /// <summary>
        /// The DATE value from the component is converted to System.DateTime through default
        /// marshaling.
        /// </summary>
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.DateTime get_MeasureDate([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        [DispId(1610743851)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void XMLOutput(
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, 
                        [In] int flag, 
                        [In, MarshalAs(UnmanagedType.Struct)] object options);
        
        [DispId(1610743854)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool UpdateProbePath([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The caller's transform variable is replaced by a wrapper around the pointer written by
        /// the component.
        /// </summary>
        [DispId(1610743855)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMtoLocalTransform(
                        [In, MarshalAs(UnmanagedType.Struct)] object measure, 
                        [Out, MarshalAs(UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        [DispId(1610743859)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCMMPointDeviation(
                        [In, MarshalAs(UnmanagedType.Struct)] object a_measure, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object a_deviation_array);
        
        [DispId(1610743860)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetupNominalsFromMeasure([In, MarshalAs(UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Returns an ISequenceItem wrapper; a cast back to IGeometricItem queries the underlying
        /// object for this interface's ID.
        /// </summary>
        [DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ISequenceItem Clone();
        
        [DispId(1610743862)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_ActivePositioningMatrix(
                        [In, MarshalAs(UnmanagedType.Struct)] object meas, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        [DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetCalculationFailDetails([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743865)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool HasResultCalculationFailed([In, MarshalAs(UnmanagedType.Struct)] object meas);
        
        [DispId(1610743866)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool is_transformable();
        
        /// <summary>
        /// The transform and lcs arguments are interface pointers, and create_new crosses the
        /// boundary as VARIANT_BOOL.
        /// </summary>
        [DispId(1610743867)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transform(
                        [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, 
                        [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, 
                        [In, MarshalAs(UnmanagedType.VariantBool)] bool create_new);
        
        [DispId(1610743868)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transform_by_matrix(
                        [In, MarshalAs(UnmanagedType.Struct)] object coefficients, 
                        [In, MarshalAs(UnmanagedType.Interface)] Feature lcs, 
                        [In, MarshalAs(UnmanagedType.VariantBool)] bool create_new);

        [DispId(1610743870)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_BestFittedActivePositioningMatrix(
                        [In, MarshalAs(UnmanagedType.Struct)] object meas, 
                        [In, Out, MarshalAs(UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// Declared only on IGeometricItem; takes a measure VARIANT and returns the component's
        /// pointer wrapped as IBagOfPoints.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IBagOfPoints get_BagOfPoints([In, MarshalAs(UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Unlike the other members, this is a C# property, so its getter and setter are separate
        /// vtable entries in declaration order. The DispId is repeated on the property and on both
        /// accessors. The setter passes a Feature interface pointer in.
        /// </summary>
        [DispId(0x60030002)]
        Feature LocalCoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }    
}
