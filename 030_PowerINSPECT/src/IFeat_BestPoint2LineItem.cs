/*
 * Declares the managed view of a COM interface, identified by the GUID below and derived from
 * IBestPointItem, so C# code can call into a COM object that supplies all of the behaviour. Many
 * members take a measure argument as a VARIANT, which the interop marshaler builds from whatever
 * object the caller passes. Several members hand back arrays or matrices through ref VARIANT
 * parameters that the callee may refill. No member sets PreserveSig, so a failing HRESULT from the
 * object surfaces as an exception rather than as a return value. No state is held on the managed
 * side, and this declaration imposes no call order.
 */
namespace PowerINSPECT {
    
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FDual lets the object be called both through its vtable and through IDispatch, FDispatchable
    /// marks it as IDispatch-based, and FNonExtensible fixes its dispatch members to those
    /// described. ComImport plus the GUID make a cast to this interface run QueryInterface for that
    /// identifier, so the GUID must match the COM side exactly, and a cast on an object lacking it
    /// throws InvalidCastException. Early-bound calls go through vtable slots taken from the order
    /// of members declared here, so reordering, inserting or removing members misroutes calls.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D2305632-E207-43B7-89C9-A79AAD8FF067")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IFeat_BestPoint2LineItem : PowerINSPECT.IBestPointItem {

        /// <summary>
        /// The three inputs are marshaled as VARIANTs and the int is passed as a plain 32-bit
        /// value; its parameter name says it is a combination of flag values, so callers OR them
        /// together. The bool is the COM method's retval, converted from VARIANT_BOOL.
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
        /// A false result is a value the object returned, while a failing HRESULT throws instead,
        /// so callers must handle both paths.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool Invalidate([System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Takes no arguments, so whatever it works on comes from the object's own state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        bool RefreshCNCProbePath();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Both the argument and the result are marshaled as IDispatch, so val must be exposable
        /// through IDispatch. The result arrives as a wrapper typed only as object, which callers
        /// cast or reach through dynamic.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// ProbeDiameter is out, so its prior value is never sent and it is always overwritten.
        /// arrayOfPoint is ref with In and Out, so the caller's VARIANT is sent in and may come
        /// back replaced; the variable must be assigned before the call, and null is allowed.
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
        /// A void member still reports failure, because a failing HRESULT becomes an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        void Delete();
        
        /// <summary>
        /// newparentgroup and measure are Optional VARIANTs, so C# callers may omit them, and the
        /// marshaler then sends a missing-argument VARIANT rather than an empty one.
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
        /// Declared as a method rather than a C# property because it takes an argument. With
        /// measure omitted, the call still goes through with a missing-argument VARIANT, and the
        /// int comes back as the retval.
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
        /// The two measure VARIANTs are passed in order, and bRecursive is sent as VARIANT_BOOL, so
        /// true becomes -1 on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        void CopyMeasure(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, 
                        [System.Runtime.InteropServices.InAttribute()] bool bRecursive);
        
        /// <summary>
        /// The DateTime is converted from an OLE Automation DATE, a double whose whole part counts
        /// days and whose fraction is the time of day; for example, a fraction of .25 maps to
        /// 06:00.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        System.DateTime get_MeasureDate(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// xmlStream is an in/out VARIANT that the object may write into or replace, so the
        /// caller's variable must be read back after the call. flag crosses as a plain int and
        /// options as a VARIANT.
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
        /// The transform comes back through an out parameter as a COM interface pointer wrapped as
        /// pwiCOMGeometry.ITransform2. A null pointer from the object leaves the variable null, so
        /// check it before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        void GetCMMtoLocalTransform(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out global::pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// a_deviation_array is in/out, so the caller passes a variable in and reads whatever the
        /// object leaves in it afterwards.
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
        /// The result is typed as ISequenceItem, not this interface. Reaching the members declared
        /// here needs a cast, which runs QueryInterface on the new object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem Clone();
        
        /// <summary>
        /// coef3x4 is an in/out VARIANT that the object may refill, returned alongside a separate
        /// bool retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        bool get_ActivePositioningMatrix(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler, so the
        /// caller owns no unmanaged memory; a null BSTR yields null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        string GetCalculationFailDetails(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// The parameter named transform shares the method's name, which C# allows. Both it and lcs
        /// cross as interface pointers, and create_new crosses as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        void transform(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] global::pwiCOMGeometry.ITransform transform, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.Feature lcs, 
                        [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Matches transform except that the coefficients arrive as a VARIANT instead of an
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
        /// Same in/out shape as get_ActivePositioningMatrix: a meas VARIANT goes in, coef3x4 may be
        /// refilled, and a bool comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        bool get_BestFittedActivePositioningMatrix(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.OutAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);

        /// <summary>
        /// Returns an IBagOfPoints interface pointer wrapped for managed use. Its measure argument
        /// is required here, unlike the optional ones on Move and get_Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.IBagOfPoints get_BagOfPoints(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
    }
}
