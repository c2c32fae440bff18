/*
 * Declares two COM dual interfaces over plane items, through which managed code drives a native
 * object without any managed implementation. Every member is an InternalCall stub: the runtime
 * forwards each call to the COM object, converting arguments to VARIANT, IDispatch, BSTR or
 * interface pointers and turning a failing HRESULT into a managed exception. Many calls take a
 * measure VARIANT that selects which measurement of the item they act on. Both interfaces declare
 * the same method list with the same DispIds. They differ only in their trailing read-only
 * properties: two SimpleLink links in the first, and four parameter and property objects in the
 * second.
 */
namespace PowerINSPECT {
    
    /// <summary>
    /// ComImport means the runtime supplies the implementation. Casting a COM object to this
    /// interface runs QueryInterface with the Guid below, so a Guid that differs from the server's
    /// IID makes the cast throw InvalidCastException. The type-library flags mark the interface as
    /// dual, so it can be called through its vtable or through IDispatch by DispId. With no
    /// InterfaceTypeAttribute the default is also dual, and early-bound calls then go to vtable
    /// slots in declaration order. Reordering, inserting or removing members here therefore sends
    /// calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7BFBD688-F4FF-47A2-8738-2B22E6D871FA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IPlane_PointVectorItem : IGeometricPlaneItem {
        
        /// <summary>
        /// Sends three values as VARIANTs, since UnmanagedType.Struct on an object parameter means
        /// VARIANT. A managed null becomes VT_EMPTY, an int becomes VT_I4, a double becomes VT_R8
        /// and a managed array becomes a SAFEARRAY. The final int goes by value as a 32-bit integer
        /// with no conversion. The bool result is the server's retval, marshalled from
        /// VARIANT_BOOL. Because PreserveSig is absent, a failure HRESULT is raised as a
        /// COMException rather than returned as false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool ReplayWithPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.InAttribute()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Takes only the measure selector. Like the other bool-returning members, a false result
        /// is a value reported by the server, while an outright failure arrives as an exception, so
        /// callers need to handle both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool Invalidate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Takes no arguments, so whatever it acts on is chosen by the object's own state rather
        /// than by a measure selector. Contrast UpdateProbePath, which takes one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// A parameterless query. The result comes back as VARIANT_BOOL, where -1 maps to true and
        /// 0 to false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Both the argument and the result cross as IDispatch pointers. The argument must
        /// therefore be a COM object or a COM-visible managed object that can supply IDispatch. The
        /// returned object is a runtime callable wrapper that can be cast to a more specific COM
        /// interface, which triggers a QueryInterface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// Mixes three passing modes. The measure is sent only. ProbeDiameter is out, so nothing is
        /// sent and the caller's variable is overwritten with the VARIANT the server writes.
        /// arrayOfPoint is ref with In and Out, so its current value goes in and the caller's
        /// variable is replaced with what comes back, for example a SAFEARRAY that arrives as a
        /// managed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        void GetCMMPointArray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        
        /// <summary>
        /// Takes no arguments. The managed wrapper stays alive after the call, and what later calls
        /// through it do depends on the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        void Delete();
        
        /// <summary>
        /// Only newPos is required. For the two Optional object parameters, C# lets a caller omit
        /// them and then passes Type.Missing, which crosses as a VT_ERROR VARIANT meaning
        /// "parameter not found". That is distinct from passing null, which crosses as VT_EMPTY. A
        /// call such as Move(2) sends 2 plus two missing markers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        void Move([System.Runtime.InteropServices.InAttribute()] int newPos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// SpecialName together with the get_ prefix declares the accessor of a parameterized
        /// property. C# callers still see it as an ordinary method and call get_Index(m). The
        /// measure argument is Optional, so get_Index() sends a missing marker rather than
        /// VT_EMPTY. The int result is the server's retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        int get_Index([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Its only observable result is an exception on a
        /// failure HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        void Refresh();
        
        /// <summary>
        /// Another parameterless void call. Success is silent, and only a failure HRESULT surfaces,
        /// as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        void NotifyContentsChange();
        
        /// <summary>
        /// The source and destination are separate VARIANTs, so any pair of selectors can be
        /// passed. bRecursive is a managed bool, which on a COM interface method is marshalled by
        /// default as VARIANT_BOOL (-1 for true, 0 for false) rather than as a 4-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        void CopyMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.InAttribute()] bool bRecursive);
        
        /// <summary>
        /// Returns a System.DateTime converted from an OLE Automation DATE, which is a double
        /// counting days from 30 December 1899. For example, 1.5 converts to noon on 31 December
        /// 1899. The value carries no time-zone information, so its Kind is Unspecified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// xmlStream is passed by reference, so the object held by the caller goes in as a VARIANT
        /// and the caller's variable receives whatever the server stores back. That may be a
        /// different object from the one passed. flag is a plain int sent by value, and options is
        /// a VARIANT that can be null (VT_EMPTY).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        void XMLOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.InAttribute()] int flag, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// Unlike RefreshCNCProbePath, this call is told which measure to use. It reports its
        /// outcome as a VARIANT_BOOL retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        bool UpdateProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The transform is returned only through the out parameter as an interface pointer wrapped
        /// in a runtime callable wrapper typed as pwiCOMGeometry.ITransform2. The caller's variable
        /// is assigned even though nothing is sent in that slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        void GetCMMtoLocalTransform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out  pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// The deviation array is an in/out VARIANT. Passing null sends VT_EMPTY, and the variable
        /// is then replaced by what the server returns. The a_ prefixes are part of the parameter
        /// names and do not change the marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        void GetCMMPointDeviation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        
        /// <summary>
        /// A void call that takes only the measure selector. Any failure is reported as a
        /// COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Returns an ISequenceItem wrapper for a new COM object, typed as the sequence-item
        /// interface rather than as this interface. Reaching plane-specific members requires a
        /// cast, which performs a QueryInterface that can fail with InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// A parameterized property accessor, called as get_ActivePositioningMatrix(meas, ref
        /// coef). The bool is the retval, while the coefficients come back by replacing the
        /// caller's coef3x4 variable with the VARIANT the server writes, typically an array. A true
        /// or false result and the contents of coef3x4 are separate outputs, so callers should
        /// check the bool before using the array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        bool get_ActivePositioningMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The text comes back as a BSTR. The marshaller copies it into a managed string and frees
        /// the native buffer, so the caller owns only the managed copy. A null BSTR arrives as
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// This bool and the string from GetCalculationFailDetails take the same meas selector, so
        /// callers pair them by passing the same value to both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        /// <summary>
        /// Takes no arguments and reports a VARIANT_BOOL retval. Its name keeps the lowercase,
        /// underscored form of the interface's other transform members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// Passes the transform and lcs as interface pointers, so each argument must be a COM
        /// object, or a COM-visible managed object, that supports the named interface. create_new
        /// crosses as VARIANT_BOOL. Null interface arguments cross as null pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        void transform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Differs from transform only in its first argument: the coefficients go as a VARIANT, so
        /// a managed array is sent as a SAFEARRAY rather than as an interface pointer. lcs and
        /// create_new are marshalled exactly as in transform.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        void transform_by_matrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Same shape as get_ActivePositioningMatrix, with meas sent in, coef3x4 replaced on return
        /// and a VARIANT_BOOL retval. Because both accessors write into a ref variable, reusing one
        /// variable across the two calls overwrites the first result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// This DispId is the only method DispId here outside the 1610743xxx run used by the
        /// members above. It returns an IBagOfPoints wrapper for the given measure, marshalled as
        /// an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// A read-only property whose getter is itself an InternalCall stub. The DispId appears on
        /// both the property and the getter so that late-bound and early-bound access agree. The
        /// value is a SimpleLink wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050000)]
        SimpleLink ReferencePoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050000)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Takes the next DispId after ReferencePoint and is also get-only. Assigning to it does
        /// not compile, because no setter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050001)]
        SimpleLink ReferenceVector { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050001)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
    
    /// <summary>
    /// A separate COM interface with its own IID, so casting an object to it runs a QueryInterface
    /// distinct from the one for IPlane_PointVectorItem. Its methods repeat those of
    /// IPlane_PointVectorItem with identical DispIds and marshalling. Even so, each declaration
    /// binds to this interface's own vtable, so its member order must be kept independently.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3E8B3C2A-0AA4-41A1-BE8F-3FBDF58AF8B2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IPlane_ProbedItem : IGeometricPlaneItem {
        
        /// <summary>
        /// Marshalled exactly like its counterpart in IPlane_PointVectorItem: three VARIANT inputs,
        /// an int flag by value and a VARIANT_BOOL retval. The call goes through this interface's
        /// vtable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool ReplayWithPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.InAttribute()] int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Takes the measure selector as a VARIANT. A false result is distinct from a failure,
        /// which is thrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool Invalidate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Parameterless, with a VARIANT_BOOL retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        bool RefreshCNCProbePath();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Sends and returns IDispatch pointers. The returned wrapper is typed only as object until
        /// it is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
        
        /// <summary>
        /// ProbeDiameter is out and arrayOfPoint is in/out, so both caller variables are replaced
        /// after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        void GetCMMPointArray([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        void Delete();
        
        /// <summary>
        /// The two trailing Optional parameters can be omitted in C#, in which case they cross as
        /// missing markers rather than VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        void Move([System.Runtime.InteropServices.InAttribute()] int newPos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// Parameterized property accessor with an optional measure and an int retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        int get_Index([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        void Refresh();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        void NotifyContentsChange();
        
        /// <summary>
        /// bRecursive crosses as VARIANT_BOOL, and the two selectors are independent VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        void CopyMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.InAttribute()] bool bRecursive);
        
        /// <summary>
        /// Converted from an OLE DATE to a DateTime whose Kind is Unspecified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        System.DateTime get_MeasureDate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// xmlStream is by reference, so after the call the caller's variable holds what the server
        /// wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        void XMLOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.InAttribute()] int flag, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        bool UpdateProbePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        /// <summary>
        /// The out ITransform2 is assigned on return, and nothing is sent in its place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        void GetCMMtoLocalTransform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out  pwiCOMGeometry.ITransform2 transform);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        void GetCMMPointDeviation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        void SetupNominalsFromMeasure([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISequenceItem Clone();
        
        /// <summary>
        /// Coefficients come back through the ref coef3x4 variable, and the retval is separate from
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        bool get_ActivePositioningMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// The BSTR is copied to a managed string and the native buffer freed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        bool HasResultCalculationFailed([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        bool is_transformable();
        
        /// <summary>
        /// Interface-pointer arguments and a VARIANT_BOOL create_new, as in the matching member
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        void transform([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        /// <summary>
        /// Coefficients cross as a VARIANT, so an array is sent as a SAFEARRAY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        void transform_by_matrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Feature lcs, [System.Runtime.InteropServices.InAttribute()] bool create_new);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
        
        /// <summary>
        /// Returns an IBagOfPoints wrapper under the same DispId as in IPlane_PointVectorItem,
        /// which is allowed because DispIds are scoped per interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBagOfPoints get_BagOfPoints([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
        /// <summary>
        /// Reuses DispId 0x60050000, which IPlane_PointVectorItem gives to ReferencePoint.
        /// Late-bound callers therefore reach a different property depending on which interface's
        /// dispatch they use. The value is an IParameterPoint3D wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050000)]
        IParameterPoint3D ParameterPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050000)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Get-only, with its getter an InternalCall stub that carries the same DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050001)]
        IParameterVector3D ParameterVectorPlane { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050001)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns an IPropertyUnitVector3D wrapper. Like the other properties, it declares no
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050002)]
        IPropertyUnitVector3D PropertyNormalVector { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050002)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// The last member of the interface, so it occupies its final vtable slot. New members must
        /// go after it, or existing slots shift.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60050003)]
        IPropertyGeometricTolerance PropertyPlanarity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(0x60050003)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
