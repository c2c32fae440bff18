/*
 * Declares a second COM interface contract, bound to its own GUID and also derived from
 * IBestPointItem, through which C# code calls a COM object that holds all of the logic. Its member
 * list and parameter shapes repeat those of IFeat_BestPoint2LineItem, but the two are separate
 * interfaces because each is reached by QueryInterface on its own GUID. Arguments cross mostly as
 * VARIANTs, and results come back either as retvals or through ref VARIANTs the object may
 * rewrite. Because PreserveSig appears nowhere, every failing HRESULT becomes a managed exception.
 * Nothing is cached managed-side, and the declaration itself sets no call order.
 */
namespace PowerINSPECT {
    
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Attribute order carries no meaning, so the Guid appearing first here changes nothing. The
    /// GUID is what QueryInterface asks for when a reference is cast to this type, and an object
    /// that lacks it makes the cast throw InvalidCastException. Vtable slots follow the order of
    /// declared members, so the list must stay aligned with the COM side.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("80D29674-0C32-45E1-8465-A31379DF0AEE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IFeat_BestPoint2PlaneItem : PowerINSPECT.IBestPointItem {

        /// <summary>
        /// The flag argument is a raw int whose name marks it as a combination of flag values, so
        /// several values are ORed together before the call. The other three arguments cross as
        /// VARIANTs built from the passed objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool ReplayWithPoints(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, 
                    [System.Runtime.InteropServices.InAttribute()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Only the measure VARIANT is passed; a false result and a thrown exception are distinct
        /// outcomes to handle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool Invalidate(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// Takes no input, so its bool depends only on the object it is called on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// val is marshaled as an IDispatch pointer and so must be exposable that way. The returned
        /// object is an IDispatch wrapper needing a cast or dynamic to use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// ProbeDiameter is purely output and always overwritten, while arrayOfPoint travels both
        /// ways. The caller must therefore assign that variable, null included, before calling and
        /// re-read it after.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        void GetCMMPointArray(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        /// Reports failure only through an exception, since there is no return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        void Delete();
        
        /// <summary>
        /// Omitting either Optional argument in C# makes the marshaler pass a missing-argument
        /// VARIANT, which is not the same as passing null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        void Move(
                        [System.Runtime.InteropServices.InAttribute()]
                        int newPos, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OptionalAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OptionalAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Kept as a method because it takes an argument, even though it reads like a property
        /// getter. The measure argument may be left out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        int get_Index(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OptionalAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        void Refresh();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        void NotifyContentsChange();
        
        /// <summary>
        /// bRecursive crosses as VARIANT_BOOL, so true becomes -1. Both measure arguments are
        /// VARIANTs passed in order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        void CopyMeasure(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, 
                        [System.Runtime.InteropServices.InAttribute()] bool bRecursive);
        
        /// <summary>
        /// The result is converted from an OLE Automation DATE, whose fractional day part becomes
        /// the time; for example, .5 maps to 12:00.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        System.DateTime get_MeasureDate(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The object may rewrite or replace xmlStream, so the updated value is only visible in the
        /// caller's variable after return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        void XMLOutput(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, 
                        [System.Runtime.InteropServices.InAttribute()] int flag, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        bool UpdateProbePath([System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The out parameter is wrapped as pwiCOMGeometry.ITransform2 and is null when the object
        /// hands back no interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        void GetCMMtoLocalTransform(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out global::pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// The deviation array is in/out, so a prior value may be sent and a different one
        /// received.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        void GetCMMPointDeviation(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        void SetupNominalsFromMeasure(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Returns ISequenceItem, and a cast back to this interface performs a QueryInterface on
        /// the new object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem Clone();
        
        /// <summary>
        /// coef3x4 may be refilled by the object, and the bool retval is reported separately from
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        bool get_ActivePositioningMatrix(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The marshaler copies the BSTR into a managed string and frees it, and a null BSTR
        /// becomes null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        string GetCalculationFailDetails(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        bool HasResultCalculationFailed(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// lcs and the transform are passed as interface pointers, and create_new as VARIANT_BOOL.
        /// The parameter sharing the method's name is legal in C#.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        void transform(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] global::pwiCOMGeometry.ITransform transform, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.Feature lcs, 
                        [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// The same call shape as transform, but the coefficients are a VARIANT rather than an
        /// ITransform object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        void transform_by_matrix(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.Feature lcs, 
                        [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Mirrors get_ActivePositioningMatrix in its argument and result shapes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        bool get_BestFittedActivePositioningMatrix(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The returned IBagOfPoints is an interface pointer wrapped for managed use. The measure
        /// argument is mandatory here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.IBagOfPoints get_BagOfPoints(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
    }
}
