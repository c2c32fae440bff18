/*
 * Declares a dual COM scripting interface for the driver, plus the delegate types used as event
 * handler signatures. Calls on _ICMMDriver3Script go straight to the COM object through the
 * runtime, and no method here has a managed body. Points, errors, commands and object connections
 * flow out through its methods. Values come back through return values, ref parameters and the
 * handler delegates. The interface takes enums from HostProtocolLib, while the handlers take
 * same-named types from CMMProtocolLib, so code moving a value from one side to the other needs an
 * explicit cast.
 */
namespace CMMDRIVER3SIMULLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With FDual and FDispatchable, the object can be reached both through its vtable and through
    /// IDispatch by DispId. The vtable slots of the members declared here follow declaration order,
    /// so moving or inserting a member shifts every later slot, and changing a DispId breaks
    /// late-bound callers. No method sets PreserveSig, so a failing HRESULT from any call is thrown
    /// as an exception instead of being returned.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)))]
    [System.Runtime.InteropServices.GuidAttribute("3CFF11B4-EAAC-11D3-A051-0060B057490A")]
    public interface _ICMMDriver3Script : HostProtocolLib.IHostedProtocol {
        
        /// <summary>
        /// I, J and K are optional by-ref VARIANTs. C# callers may leave them out on this COM
        /// interface, and the compiler then passes Type.Missing, so the three doubles are the only
        /// values every call must supply.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendTrackingPoint(double X, double Y, double Z, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object I, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object J, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object K);
        
        /// <summary>
        /// The points go across as a typed interface pointer. The matching OnRefMarks handler
        /// further down receives them only as an untyped IDispatch object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendRefMarks([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ICMMPoints pRefMarks);
        
        /// <summary>
        /// Has the same shape as SendTrackingPoint: three required doubles and three omittable
        /// VARIANTs. The ContactPoint handler, by contrast, always delivers all six values as
        /// doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendContactPoint(double X, double Y, double Z, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object I, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object J, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object K);
        
        /// <summary>
        /// Takes only the three coordinates, which matches the three-double IntermediatePoint
        /// handler signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendIntermediatePoint(double X, double Y, double Z);
        
        /// <summary>
        /// The order is number, description, severity, unlike ErrorState, which puts severity
        /// first. Both string parameters are BSTRs, so a misplaced argument may still compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReportCNCError(int number, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string description, HostProtocolLib.SEVERITY SEVERITY);
        
        /// <summary>
        /// Takes HostProtocolLib.CNCCOMPLETION, while the OnCompletion handler receives
        /// CMMProtocolLib.CNCCOMPLETION. These are distinct .NET types even if their numbers agree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NotifyCompletion([System.Runtime.InteropServices.InAttribute()] HostProtocolLib.CNCCOMPLETION status);
        
        /// <summary>
        /// The two doubles mirror the A and B parameters of the ProbeHeadAnglesChanged handler at
        /// the end of this file.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProbeHeadAngles([System.Runtime.InteropServices.InAttribute()] double A, double B);
        
        /// <summary>
        /// Returns an int from the COM object on top of the HRESULT check. That HRESULT is already
        /// turned into an exception, so the int is a separate result value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RaiseError([System.Runtime.InteropServices.InAttribute()] int errId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMessage);
        
        /// <summary>
        /// All six values are ref, so the caller must pass assignable variables. Their current
        /// contents are also marshalled in, and the object writes the results back through the same
        /// references.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743853)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCurrentPosition(ref double X, ref double Y, ref double Z, ref double I, ref double J, ref double K);
        
        /// <summary>
        /// The int result and the int flag pass through unchanged; nothing here defines their
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MessageBox([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string message, [System.Runtime.InteropServices.InAttribute()] int flag);
        
        /// <summary>
        /// _IScriptEngine declares a method with the same name, but the two are separate interface
        /// slots on separate interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetAveragedTrackingPoints();
        
        /// <summary>
        /// Takes HostProtocolLib.VirtualCommand, while both VirtualCommand handlers receive the
        /// CMMProtocolLib type, so forwarding a value needs a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendVirtualCommand([System.Runtime.InteropServices.InAttribute()] HostProtocolLib.VirtualCommand Command);
        
        /// <summary>
        /// The result comes back as a VARIANT mapped to object, so callers must test its runtime
        /// type. The two optional by-ref VARIANTs may be omitted the same way as in
        /// SendTrackingPoint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ShowHTMLDialog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arguments, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object features);
        
        /// <summary>
        /// The unit of lTime is not stated by anything declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743872)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Sleep([System.Runtime.InteropServices.InAttribute()] int lTime);
        
        /// <summary>
        /// Takes three doubles, and the matching EndScanLine takes no arguments at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743878)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartScanLine([System.Runtime.InteropServices.InAttribute()] double dI, [System.Runtime.InteropServices.InAttribute()] double dJ, [System.Runtime.InteropServices.InAttribute()] double dK);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743879)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndScanLine();
        
        /// <summary>
        /// Severity comes first here, then title, then description, which differs from both
        /// ReportCNCError and the OnProtocolError handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743880)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ErrorState([System.Runtime.InteropServices.InAttribute()] HostProtocolLib.SEVERITY SEVERITY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string title, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
        
        /// <summary>
        /// Returns an IDispatch, so the result can only be used late-bound unless it is cast to a
        /// known interface. The prefix parameter is optional and by value, not by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strProgID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object prefix);
        
        /// <summary>
        /// Unlike CreateObject, this takes no prefix argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateProtocolObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strProgID);
        
        /// <summary>
        /// Requires the object as an IDispatch together with a BSTR prefix, and ConnectVBObject has
        /// exactly the same signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConnectObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObj, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string prefix);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConnectVBObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObj, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string prefix);
        
        /// <summary>
        /// Takes only the object and no prefix, so the object passed must be the same one that was
        /// connected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisconnectObject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pObj);
        
        /// <summary>
        /// The result is delivered through the by-ref IDispatch parameter instead of a return
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void srcElement([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object retVal);
    }
    
    /// <summary>
    /// The delegates from here on are not COM-visible. They fix the parameter lists that managed
    /// handlers must match, and this one receives the new lock state by value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_CNCControllingLockChangedEventHandler([System.Runtime.InteropServices.InAttribute()] bool Locked);
    
    /// <summary>
    /// The bool is by ref, so a handler's assignment to it is seen by whoever raised the event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_CanEnableChangedEventHandler(ref bool can_enable);
    
    /// <summary>
    /// Has the same six-double signature as the ContactPoint handler, but the two delegate types
    /// are distinct. One method can back both, yet an instance of one cannot be assigned to the
    /// other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ContactPointCalibrationEventHandler(double X, double Y, double Z, double I, double J, double K);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ContactPointEventHandler(double X, double Y, double Z, double I, double J, double K);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_EnableModelessEventHandler([System.Runtime.InteropServices.InAttribute()] bool Enable);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_IntermediatePointEventHandler(double X, double Y, double Z);
    
    /// <summary>
    /// Gives a single scale value, while MeasuredDataScaleFactorsChanged gives a numerator and
    /// denominator separately and leaves any division to the handler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_MeasuredDataScaleChangedEventHandler([System.Runtime.InteropServices.InAttribute()] double scale_factor);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_MeasuredDataScaleFactorsChangedEventHandler([System.Runtime.InteropServices.InAttribute()] double scale_factor_num, [System.Runtime.InteropServices.InAttribute()] double scale_factor_den);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCMMHomedEventHandler(bool bHomed);
    
    /// <summary>
    /// Receives a typed interface pointer from CMMPARAMETERLib, unlike the probe handlers, which
    /// receive untyped IDispatch objects.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCMMParameterChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter pParameter);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCNCStatusChangedEventHandler(CMMProtocolLib._CNCSTATUS status);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCalibrationModeChangedEventHandler(bool bCalibrationMode);
    
    /// <summary>
    /// The completion value is the CMMProtocolLib enum, not the HostProtocolLib one used by
    /// NotifyCompletion.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnCompletionEventHandler(CMMProtocolLib.CNCCOMPLETION err);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnConnectionChangedEventHandler(bool bConnected);
    
    /// <summary>
    /// Delivers severity, title and description in the same order as ErrorState, plus an int code
    /// at the end.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnProtocolErrorEventHandler(CMMProtocolLib.SEVERITY SEVERITY, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string title, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string description, int code);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnReadyForCommandEventHandler();
    
    /// <summary>
    /// The points arrive as a plain IDispatch object, so the handler must cast or query them before
    /// using them as ICMMPoints.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_OnRefMarksEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pRefMarks);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_PreTouchIJKModeChangedEventHandler(bool Enabled);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ProbeDatabaseChangedEventHandler();
    
    /// <summary>
    /// The database arrives untyped as an IDispatch object.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ProbeDatabaseInstalledEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object probe_db);
    
    /// <summary>
    /// Both the old tip and the new tip arrive as untyped IDispatch objects.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_ProbeTipChangedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOld, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pNew);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RemoteMouseChangedEventHandler([System.Runtime.InteropServices.InAttribute()] bool RemoteMouse);
    
    /// <summary>
    /// The In and Out attributes marshal the bool both ways, so the value a handler assigns to
    /// Accepted is returned to the event source.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RequestDisconnectEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Accepted);
    
    /// <summary>
    /// Uses the same two-way bool as RequestDisconnect, so a handler's answer travels back through
    /// Accepted.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RequestStartTransactionEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Accepted);
    
    /// <summary>
    /// Uses the same two-way bool pattern as the other request handlers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_RequestStopTransactionEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Accepted);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_TransactionChangedEventHandler([System.Runtime.InteropServices.InAttribute()] bool InTransaction);
    
    /// <summary>
    /// Has the same signature as the VirtualCommand handler, but it is a separate delegate type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_VirtualCommandCalibrationEventHandler(CMMProtocolLib.VirtualCommand Command);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICMMProtocolEvents_VirtualCommandEventHandler(CMMProtocolLib.VirtualCommand Command);
    
    /// <summary>
    /// Carries the same two doubles that ProbeHeadAngles sends.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IIndexableProbeHeadProtocolEvents_ProbeHeadAnglesChangedEventHandler([System.Runtime.InteropServices.InAttribute()] double A, [System.Runtime.InteropServices.InAttribute()] double B);
}
