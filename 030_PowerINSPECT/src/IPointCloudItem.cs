/*
 * Declares the managed view of a dual COM interface so .NET code can call a COM object that
 * implements it through a runtime callable wrapper, with no managed implementation anywhere in the
 * file. Each member is a bodyless InternalCall stub that the runtime forwards either early-bound
 * through the vtable or late-bound through IDispatch by its DispId. Most members take a VARIANT
 * argument named measure, and results come back as return values or as VARIANTs written into ref
 * or out parameters. Apart from those parameters no state is shared on the managed side, and the
 * interface itself imposes no order of calls.
 */
namespace PowerINSPECT {
    
    
    /// <summary>
    /// ComImport tells the runtime that the COM server supplies the implementation, so it never
    /// looks for a managed one. The Guid is the interface ID used in QueryInterface when an object
    /// is cast to this type. FDual with FDispatchable means calls can use either the vtable or
    /// IDispatch. For early binding the runtime builds vtable slots from this interface's own
    /// members in declaration order, so inserting, removing or reordering a member shifts every
    /// later slot. A call would then reach a different COM method without any error.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("1609CFD0-4A50-11D2-8410-C0FD0D000000")]
    public interface IPointCloudItem : PowerINSPECT.ISequenceItem {
        
        /// <summary>
        /// The first three arguments are VARIANTs, because UnmanagedType.Struct on an object
        /// parameter marshals it as a VARIANT. Any value the marshaler can wrap is accepted, and
        /// the managed side checks nothing. The last argument is a plain int, so no enum type
        /// limits its value at compile time. The bool result travels as a VARIANT_BOOL, which the
        /// marshaler maps back to true or false. There is no PreserveSig, so a failing HRESULT from
        /// the server is thrown as an exception and is not returned as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743817)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReplayWithPoints(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object ProbeDiameter, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object CMMPoints, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int combination_of_REPLAYPOINTSFLAGS);
        
        /// <summary>
        /// Takes only the measure VARIANT and reports its outcome as a bool. The DispId must stay
        /// exactly as declared, because late-bound callers look the member up by that number.
        /// Editing it sends IDispatch calls to a different member, or to none, even though
        /// early-bound calls still work.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743818)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Invalidate(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Has no arguments and returns a bool marshaled as a VARIANT_BOOL. If the server fails,
        /// the caller sees a COMException instead of a result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743820)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RefreshCNCProbePath();
        
        /// <summary>
        /// Is a parameterless query whose bool result comes straight from the COM object. Each call
        /// crosses the interop boundary, so a caller that needs the value repeatedly can keep it in
        /// a local.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743824)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowInProbeChangeWizardList();
        
        /// <summary>
        /// Both the argument and the return value are marshaled as IDispatch pointers, not as
        /// VARIANTs. The argument must therefore be a COM-visible object or null. The returned
        /// object is a runtime callable wrapper typed only as object. To reach its members, the
        /// caller must cast it to a known interface, which triggers QueryInterface, or call it
        /// late-bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743829)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CopyAndAttachProbePath(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
                    object val);
        
        /// <summary>
        /// Combines three directions of data flow in one call. Measure is sent in only.
        /// ProbeDiameter is out only, so nothing is sent for it and C# treats it as assigned after
        /// a successful call. ArrayOfPoint is In/Out by ref, so the caller's current value is
        /// marshaled to the server and whatever the server leaves there is marshaled back. What
        /// comes back can be a different object than the one passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743835)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMPointArray(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    out object ProbeDiameter, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    ref object arrayOfPoint);
        
        /// <summary>
        /// Takes no arguments and returns nothing. The managed wrapper stays alive after the call,
        /// so later calls through it depend entirely on how the COM object behaves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743841)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// NewPos is a required int, but both trailing VARIANTs carry OptionalAttribute. A C#
        /// caller may leave them out, and the compiler then passes Type.Missing. Type.Missing
        /// marshals as a VARIANT of VT_ERROR holding DISP_E_PARAMNOTFOUND, which COM treats as an
        /// omitted argument. Passing null instead sends an empty VARIANT, and the server can tell
        /// that apart from an omitted one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743842)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Move(
                    [System.Runtime.InteropServices.InAttribute()]
                    int newPos, 
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object newparentgroup, 
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// SpecialName marks this method as a property getter, but no property wraps it here, so C#
        /// callers invoke get_Index directly. Its measure argument is optional. Calling get_Index()
        /// with no argument sends Type.Missing, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743843)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_Index(
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any failure reaches the caller only as an
        /// exception converted from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743844)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// Is another parameterless void call with no return value to inspect. Success means only
        /// that the server returned a success HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743845)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyContentsChange();
        
        /// <summary>
        /// Takes two VARIANT selectors and a bool. The bool is marshaled as a VARIANT_BOOL, so true
        /// reaches the server as -1 and false as 0. The order of measureSrc and measureDst matters,
        /// because they are positional arguments of the same type. Swapping them compiles without
        /// complaint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743846)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyMeasure(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measureSrc, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measureDst, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool bRecursive);
        
        /// <summary>
        /// Is a getter keyed by the measure VARIANT whose DateTime result is marshaled from an OLE
        /// Automation DATE. The value is a double counting days, with the time of day as its
        /// fraction. It carries no time-zone information, so the DateTime comes back with an
        /// unspecified Kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743847)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        System.DateTime get_MeasureDate(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// XmlStream is passed by ref as an In/Out VARIANT, so the object the caller supplies goes
        /// to the server and may be replaced on return. Flag is a plain int and options is an
        /// arbitrary VARIANT. Neither is checked before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743851)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void XMLOutput(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    ref object xmlStream, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int flag, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object options);
        
        /// <summary>
        /// Takes the measure VARIANT and returns a bool. A false result is a normal return, while
        /// server errors surface as exceptions. Callers need to handle both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743854)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UpdateProbePath(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Returns its result through an out interface pointer from pwiCOMGeometry, marshaled as
        /// UnmanagedType.Interface. The caller receives a wrapper typed as ITransform2 without a
        /// cast. As with any out parameter, the caller's prior value is not sent to the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743855)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMtoLocalTransform(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    out pwiCOMGeometry.ITransform2 transform);
        
        /// <summary>
        /// The deviation array is an In/Out ref VARIANT. A caller can pass null or an existing
        /// object and must read the variable again after the call, since the server may replace it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743859)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCMMPointDeviation(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object a_measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    ref object a_deviation_array);
        
        /// <summary>
        /// Takes only the measure VARIANT and returns nothing. Its effect is visible only through
        /// the COM object's later answers to other calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743860)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetupNominalsFromMeasure(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// The result is typed as the base ISequenceItem interface, marshaled as an interface
        /// pointer. To use the members declared here on the copy, cast it to IPointCloudItem. The
        /// cast runs QueryInterface with this interface's Guid and throws InvalidCastException if
        /// the object does not support it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743861)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem Clone();
        
        /// <summary>
        /// Combines a bool result with an In/Out ref VARIANT named coef3x4. The bool and the filled
        /// VARIANT arrive together, so a caller should check the bool before trusting whatever was
        /// written into coef3x4. Like the other SpecialName getters, it is called by its get_ name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743862)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_ActivePositioningMatrix(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object meas, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    ref object coef3x4);
        
        /// <summary>
        /// The string result is marshaled from a BSTR. The marshaler copies it into a managed
        /// string and frees the BSTR, so the caller has nothing to release.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743864)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCalculationFailDetails(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object meas);
        
        /// <summary>
        /// Is a bool query keyed by the meas VARIANT. It is declared beside the method that returns
        /// a BSTR for the same argument, so callers can test with this one before fetching that
        /// text.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743865)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasResultCalculationFailed(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object meas);
        
        /// <summary>
        /// Is a parameterless bool query and the first of three adjacent members with
        /// lower_snake_case names. Its DispId falls between its neighbours', and late-bound callers
        /// rely on that number as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743866)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool is_transformable();
        
        /// <summary>
        /// The transform argument uses ITransform, while GetCMMtoLocalTransform returns
        /// ITransform2. A value from one can be passed to the other only if the COM object also
        /// supports ITransform, which the marshaler checks with QueryInterface. Lcs is a typed
        /// Feature interface pointer, and create_new is sent as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743867)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transform(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    pwiCOMGeometry.ITransform transform, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    PowerINSPECT.Feature lcs, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool create_new);
        
        /// <summary>
        /// Mirrors transform but takes its first argument as a VARIANT instead of an interface. The
        /// coefficients can be any value the marshaler can wrap, such as a managed array. The shape
        /// and length of that value are not checked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743868)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transform_by_matrix(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object coefficients, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    PowerINSPECT.Feature lcs, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool create_new);
        
        /// <summary>
        /// Has exactly the same signature as get_ActivePositioningMatrix but a separate DispId and
        /// vtable slot. Calling the wrong one compiles and runs, so the member name is the only
        /// guard against mixing them up.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610743870)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_BestFittedActivePositioningMatrix(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object meas, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    ref object coef3x4);
        
        /// <summary>
        /// Is a single-argument bool call on the measure VARIANT. Its DispId begins a higher
        /// numeric range than the members above. The numbers only need to match the server's type
        /// information and do not need to be consecutive.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809344)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ProjectPoints(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Shares ProjectPoints' signature and sits in the next slot. Any reordering of these
        /// neighbours would swap which server method an early-bound call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809345)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UnprojectPoints(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Returns a typed PointCloud interface from PWIPOINTCLOUDLIBLib, keyed by the measure
        /// VARIANT. Each call can hand back a runtime callable wrapper, and the underlying COM
        /// object's lifetime follows the usual wrapper release rules.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809346)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PWIPOINTCLOUDLIBLib.PointCloud get_pointcloud(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Is a getter that returns an IBagOfPoints interface pointer for the given measure. It is
        /// called as get_BagOfPoints, because no property declaration wraps it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809351)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.IBagOfPoints get_BagOfPoints(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Pairs with get_PairIndex below: this one sends an int for a measure VARIANT and that one
        /// reads an int for the same kind of key. The managed layer stores nothing between the two
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809352)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPairIndex(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int Index);
        
        /// <summary>
        /// Reads back an int for the measure VARIANT. Any range or sentinel value comes only from
        /// the COM server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809353)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_PairIndex(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Sends a pwiCOMGeometry IPoint3D interface pointer along with the measure VARIANT and
        /// returns an int. Any range or sentinel value for that int comes only from the COM server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809354)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FindClosestPoint(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    pwiCOMGeometry.IPoint3D Point);
        
        /// <summary>
        /// Is the only member here that takes nothing but an int, with no measure VARIANT. The
        /// managed declaration does not check the value against any earlier result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809355)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddToPairs(
                    [System.Runtime.InteropServices.InAttribute()]
                    int Index);
        
        /// <summary>
        /// Sends six arguments in a fixed order. Two ints, two bools marshaled as VARIANT_BOOL, a
        /// double and the measure VARIANT all pass through unchanged. The declaration sets no
        /// limits on tolerance or max_iterations, so zero or negative values reach the server as
        /// written. Because the two bools are adjacent, swapping keep_original_pointclouds and
        /// merge_pointcloud still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809356)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Registration(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int registering_pointcloud_id, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool keep_original_pointclouds, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool merge_pointcloud, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double tolerance, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int max_iterations);
        
        /// <summary>
        /// Works on the given measure and reports a bool. Step_over and hole_fill are plain doubles
        /// that pass through as written, with no range limits in the declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809361)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Triangulate(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double step_over, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double hole_fill);
        
        /// <summary>
        /// Takes the same arguments as Triangulate but returns an ISequenceItem interface pointer
        /// instead of a bool. The caller gets a wrapper around whatever object the server returns,
        /// and may receive null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809362)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem TriangulateNewItem(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double step_over, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double hole_fill);
        
        /// <summary>
        /// Takes only the measure VARIANT and returns a bool, with the same shape as Triangulate's
        /// result but no numeric arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809363)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Untriangulate(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Returns an int for the measure VARIANT and has no out parameters, so the count arrives
        /// as the COM return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809364)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int TriangleCount(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Returns an ISequenceItem interface pointer built from the measure VARIANT and one
        /// double. This single-tolerance form is declared apart from the more specific
        /// FilterNewItem_ variants further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809369)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem FilterNewItem(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double tolerance);
        
        /// <summary>
        /// The measure parameter has no InAttribute, but a by-value parameter is marshaled in only
        /// anyway, so it behaves like the other measure arguments. The result is a plain double
        /// returned by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809370)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double CalculateWavinessPercent(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Is declared like CalculateWavinessPercent but returns an int instead of a double. The
        /// two are separate COM calls, so their results come from two separate trips to the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809371)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CalculateWavinessCount(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Also takes the measure VARIANT without InAttribute and returns a double. It is the last
        /// of three adjacent members that share this single-argument shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809372)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double WorstWaviness(
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure);
        
        /// <summary>
        /// Returns a new ISequenceItem from the measure VARIANT and one double. The double passes
        /// through as written, so zero or negative values reach the server unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809379)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem FilterNewItem_DistanceOnly(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double point_separation);
        
        /// <summary>
        /// Adds a second double after the one FilterNewItem_DistanceOnly takes. Both are positional
        /// doubles, so the order point_separation then critical_curvature is the only thing telling
        /// them apart at the call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809380)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem FilterNewItem_DistanceAndCurvature(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double point_separation, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double critical_curvature);
        
        /// <summary>
        /// Takes a lower and an upper double. Nothing here enforces lower_tolerance &lt;=
        /// upper_tolerance, so reversed limits are sent to the server unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809381)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem FilterNewItem_InTolerance(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double lower_tolerance, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double upper_tolerance);
        
        /// <summary>
        /// Has the same two tolerance doubles as FilterNewItem_InTolerance plus a trailing bool,
        /// marshaled as a VARIANT_BOOL. The result is another ISequenceItem wrapper, which may be
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809382)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem FilterNewItem_OutofTolerance(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double lower_tolerance, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double upper_tolerance, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool keep_unprojected_points);
        
        /// <summary>
        /// Takes two doubles followed by three adjacent bools. Each bool is a positional
        /// VARIANT_BOOL, so transposing use_below, use_between and use_above compiles silently.
        /// Reading the parameter names at the call site, or using C# named arguments, keeps them
        /// straight.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(1610809383)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PowerINSPECT.ISequenceItem FilterNewItem_Custom(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object measure, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double custom_lower_tolerance, 
                    [System.Runtime.InteropServices.InAttribute()]
                    double custom_upper_tolerance, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool use_below, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool use_between, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool use_above);
    }
}
