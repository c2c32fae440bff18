/*
 * Gives C# code a typed way to call a COM dual interface exposed by the PowerINSPECT server,
 * either through the vtable or through IDispatch. No member has a managed body: each is marked
 * InternalCall, so calls go through the runtime's COM wrapper. That wrapper converts object
 * arguments to and from VARIANTs, and it turns a failing HRESULT into an exception instead of a
 * false or empty result. Declaration order here sets each method's vtable slot, so members must
 * not be reordered, inserted or removed. The member list, signatures and dispatch IDs are the same
 * as in ICustomActionItem, but the name and GUID differ, so COM treats the two as separate
 * interfaces.
 */
namespace PowerINSPECT
{
    /// <summary>
    /// ComImport marks the interface as defined by the COM server, not implemented in managed code.
    /// The GUID is the interface ID used in QueryInterface whenever a wrapper is cast to this type,
    /// so it must match what the server registers. FDual permits both vtable and IDispatch calls,
    /// FDispatchable marks it callable through IDispatch, and FNonExtensible says its members
    /// cannot grow at run time.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImportAttribute(), 
        System.Runtime.InteropServices.GuidAttribute("20AC7053-5374-4434-9C19-6531E33A2850"), 
        System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))
    ]
    public interface ICustomPrintItem : PowerINSPECT.IGeneralCustomAction
    {
        /// <summary>
        /// Each object argument is marshaled as a VARIANT: a managed int arrives as VT_I4, a string
        /// as VT_BSTR and null as VT_EMPTY. The last argument is a plain 32-bit int. The bool is
        /// the server's answer, and a failed call throws rather than returning false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReplayWithPoints(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, 
                    [System.Runtime.InteropServices.In] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// The dispatch ID on this and every member must equal the one in the server's type
        /// library, because IDispatch::Invoke selects the server method by that number, not by
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Invalidate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The dispatch IDs skip values between some members, and those gaps must be kept;
        /// renumbering would route late-bound calls to the wrong server method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// Parameterless query whose bool result is the only data returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Both the argument and the result travel as IDispatch pointers, not VARIANTs. The
        /// returned object is a runtime wrapper that holds a reference on the server object until
        /// it is released or collected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// measure is input only. ProbeDiameter is out-only, so nothing is sent for it and the
        /// caller's variable receives the VARIANT the server fills in. arrayOfPoint is ref, so its
        /// current value is sent and then replaced; if the server writes a SAFEARRAY of doubles,
        /// the caller gets a managed double[].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMPointArray(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, 
                    [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        /// Takes and returns nothing, so any failure surfaces only as an exception from the
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// newPos is a plain int. The two trailing parameters are Optional: a C# caller can pass
        /// System.Type.Missing for either, and the server then sees a VARIANT marked as not
        /// supplied (VT_ERROR holding DISP_E_PARAMNOTFOUND) instead of a value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move(
                    [System.Runtime.InteropServices.In] int newPos, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.Optional] object newparentgroup, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.Optional] object measure);
        
        /// <summary>
        /// SpecialName and the get_ prefix follow the COM property-getter pattern, but no C#
        /// property wraps it, so callers invoke it as a method. Its optional VARIANT can also be
        /// left as System.Type.Missing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        int get_Index([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.Optional] object measure);
        
        /// <summary>
        /// No arguments and no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// No arguments and no result, like Refresh above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        
        /// <summary>
        /// Source comes before destination, both as VARIANTs. bRecursive is a COM interop bool,
        /// sent as VARIANT_BOOL, so true becomes -1 and false 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyMeasure(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, 
                    [System.Runtime.InteropServices.In] bool bRecursive);
        
        /// <summary>
        /// The server's COM DATE, a day count stored as a double, is converted to System.DateTime.
        /// Its fractional part becomes the time of day, so a value ending in .5 maps to noon.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// xmlStream is ref: whatever VARIANT the caller places there is sent, and afterwards the
        /// caller's variable holds what the server left in it. flag is a plain int, and options is
        /// a VARIANT input.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void XMLOutput(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, 
                    [System.Runtime.InteropServices.In] int flag, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// One VARIANT in and a bool back, with the same marshaling as Invalidate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UpdateProbePath([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The transform is out-only and typed as ITransform2, so the caller gets a runtime wrapper
        /// for the server's object. That wrapper keeps a COM reference until it is released or
        /// collected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, 
                    [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// a_deviation_array is ref, so the caller's variable is replaced by the VARIANT the server
        /// writes, converted back to a managed value such as an array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        
        /// <summary>
        /// Takes one VARIANT and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The result is typed as ISequenceItem, not as this interface. Casting it to
        /// ICustomPrintItem makes the runtime call QueryInterface with this interface's GUID, and
        /// the cast throws InvalidCastException if the object lacks it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem Clone();
        
        /// <summary>
        /// Two separate outputs: the bool return, and coef3x4, a ref VARIANT whose caller variable
        /// is overwritten by the server's value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        bool get_ActivePositioningMatrix(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the BSTR; a null
        /// BSTR arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// VARIANT in, bool out, with no other output.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// Parameterless bool query.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool is_transformable();
        
        /// <summary>
        /// transform and lcs are passed as COM interface pointers, not VARIANTs, and create_new as
        /// VARIANT_BOOL. C# allows the first parameter to share the method's name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transform(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.Feature lcs, 
                    [System.Runtime.InteropServices.In] bool create_new);
        
        /// <summary>
        /// Same shape as transform, except the first argument is a VARIANT instead of an ITransform
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transform_by_matrix(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.Feature lcs, 
                    [System.Runtime.InteropServices.In] bool create_new);
        
        /// <summary>
        /// Same shape as get_ActivePositioningMatrix: a bool result plus a ref VARIANT that the
        /// server overwrites.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        bool get_BestFittedActivePositioningMatrix(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, 
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// engine is passed as an IUnknown pointer, the most general COM interface. From here on,
        /// the dispatch IDs lie in a separate, higher range than the members above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Execute([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object engine);
        
        /// <summary>
        /// Because the first parameter is a VARIANT, one signature accepts either a string or a
        /// number from C#. a_rule_state is a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddRule(
                    [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_item_name_or_special_id, 
                    [System.Runtime.InteropServices.In] int a_rule_state);
        
        /// <summary>
        /// Takes the same VARIANT key form as AddRule and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteRule([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_item_name_or_special_id);
        
        /// <summary>
        /// No arguments; returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteAllRules();
    }
}
