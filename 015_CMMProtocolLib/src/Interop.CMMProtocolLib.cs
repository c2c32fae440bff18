/*
 * Declares the managed COM interfaces through which .NET code drives a native machine-control and
 * measurement component. ICMMProtocol hands out a CNC controller and starts transactions, two of
 * which return stream objects for contact points or STL mesh data; it also exposes a
 * tracking-points object. Results come back in two ways: the caller pulls them (GetPoints,
 * GetNode, GetTriangle), or client-implemented callback interfaces assigned through set-only
 * Callback properties receive calls. No type here has a managed body, and every member is
 * forwarded by the runtime's COM interop, so GUIDs, member order and DispIds must match the native
 * type library exactly.
 */
namespace CMMProtocolLib
{
    /// <summary>
    /// ICMMController is dual (FDual | FDispatchable), so clients can reach the native object
    /// through its vtable or through IDispatch by DispId. The Guid is the IID the runtime queries
    /// when a COM object is cast to this type, and a mismatch makes that cast throw
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("573363C9-ABE2-11D4-97C4-0010B50AA7D5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICMMCNCController
    {
        /// <summary>
        /// Every member is InternalCall with no managed body. The runtime routes each call to the
        /// COM slot given by its position in this declaration, so reordering or inserting members
        /// shifts every later slot and calls the wrong native method, while early-bound clients
        /// keep working only if DispIds also stay unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void LockCNCControl();
        /// <summary>
        /// Nothing in this interface ties UnlockCNCControl to LockCNCControl. Whether an unlock
        /// must follow every lock, and what happens on a second lock, is decided by the native
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        void UnlockCNCControl();
        /// <summary>
        /// Home and the move methods return a status value, not an HRESULT. Without PreserveSig the
        /// runtime turns a failing HRESULT into a COMException and hands the native [retval] back
        /// as this status, so callers have to handle both the exception path and the returned
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        CMMProtocolLib.status Home();
        /// <summary>
        /// RapidMoveTo, SafeMoveTo and TouchPoint share the same three-double signature, so passing
        /// a point to the wrong one compiles without complaint; only the slot and DispId tell them
        /// apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        CMMProtocolLib.status RapidMoveTo([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] double Z);
        /// <summary>
        /// The orientation argument is marshalled as an interface pointer
        /// (UnmanagedType.Interface), so the native side works on the same object the caller holds
        /// rather than on a copy of its fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        CMMProtocolLib.status RapidMoveWithMachineOrientation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PROBEPATHLIB.MachineOrientationData machine_orientation);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        CMMProtocolLib.status SafeMoveTo([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] double Z);
        /// <summary>
        /// MeasureTo takes a point X, Y, Z and a second triple I, J, K. Nothing in this declaration
        /// normalises or range-checks either triple, so any such rules are enforced by the native
        /// driver.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        CMMProtocolLib.status MeasureTo([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] double Z, [System.Runtime.InteropServices.In] double I, [System.Runtime.InteropServices.In] double J, [System.Runtime.InteropServices.In] double K);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        CMMProtocolLib.status TouchPoint([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] double Z);
        /// <summary>
        /// ScanMove receives the scan definition as an IScanInstruction interface pointer, so the
        /// native side reads it through that object's own members instead of through flattened
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        CMMProtocolLib.status ScanMove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PROBEPATHLIB.IScanInstruction scan_instruction);
        /// <summary>
        /// Because arrayofPoint is typed object with UnmanagedType.Struct, it is marshalled as a
        /// VARIANT. A managed array placed in it travels as a SAFEARRAY inside that VARIANT, and
        /// this signature does not fix which element type or layout the driver accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        CMMProtocolLib.status MultipointMove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object arrayofPoint);
        /// <summary>
        /// CancelCurrentCNCAction is void, so a failed cancel shows up only as a COMException and
        /// never as a status value. ICMMProtocol declares a method of the same name under a
        /// different DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        void CancelCurrentCNCAction();
        /// <summary>
        /// StartQueue and EndQueue take no arguments and return nothing. Whatever grouping they
        /// give to calls made between them is kept by the native object, and the interface does not
        /// enforce that EndQueue follows StartQueue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743822)]
        void StartQueue();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        void EndQueue();
    }

    /// <summary>
    /// ICMMContactPointsStream is IUnknown-only, so callers reach it purely through the vtable and
    /// the DispId attributes on its members play no part in how calls are made; member order is the
    /// only binding that matters.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("967DA146-94E2-11D6-830C-0010B50A8A38")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICMMContactPointsStream
    {
        /// <summary>
        /// SupportsFrames, InTransaction, Acquiring and FirstFrameCount are read-only values held
        /// by the native stream. Each read is a separate COM call, so a loop that polls them makes
        /// one cross-boundary call per check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        bool SupportsFrames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678272)]get; }
        [System.Runtime.InteropServices.DispId(1610678273)]
        bool InTransaction { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678273)]get; }
        /// <summary>
        /// This StopTransaction has no DispId, unlike its neighbours. Because the interface is
        /// IUnknown-only, that makes no difference to how it is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopTransaction();
        /// <summary>
        /// The CMMProtocol getter is marshalled as an interface pointer of type CMMProtocol_dummy.
        /// The same get-only property appears on the configurator, tracking-points, STL stream and
        /// tracking-frame interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678275)]
        CMMProtocolLib.CMMProtocol_dummy CMMProtocol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678275)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; }
        /// <summary>
        /// Callback is set-only, so the assigned object cannot be read back through this interface;
        /// code that needs it later must keep its own reference. A managed class implementing
        /// ICMMContactPointsStreamCallback is handed over through a COM-callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678276)]
        CMMProtocolLib.ICMMContactPointsStreamCallback Callback { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678276)][param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }
        [System.Runtime.InteropServices.DispId(1610678277)]
        bool Acquiring { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678277)]get; }
        /// <summary>
        /// NotifyPointsAvailable is the only read-write property on this stream. Its getter and
        /// setter share one DispId as a property get/put pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678278)]
        bool NotifyPointsAvailable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678278)]get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678278)][param: System.Runtime.InteropServices.In]set; }
        [System.Runtime.InteropServices.DispId(1610678280)]
        uint FirstFrameCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678280)]get; }
        /// <summary>
        /// lSize is the capacity the caller offers and plCount the number actually written, so
        /// plCount is at most lSize. The array parameter is a caller-allocated array of doubles that
        /// the driver fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPoints([System.Runtime.InteropServices.In] uint lSize, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] pdblArray, out uint plCount, out double pdblI, out double pdblJ, out double pdblK, out bool pbFrameStart);
        /// <summary>
        /// PointTransform is set-only and passed as an interface pointer, so the stream receives
        /// the caller's IPointTransform object itself, not a snapshot of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678282)]
        IPointTransform PointTransform { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678282)][param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// GetPointsXYZIJK takes the same capacity, array and count arguments as GetPoints but has
        /// no separate I, J, K outputs, so pdblArray is the only place per-point data comes back.
        /// Its bool result is the native [retval], and a failing HRESULT throws instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetPointsXYZIJK([System.Runtime.InteropServices.In] uint lSize, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] pdblArray, out uint plCount, out bool pbFrameStart);
    }

    /// <summary>
    /// An object of this callback type is supplied by the caller through a set-only Callback
    /// property, so calls on it come from the component it was assigned to. FOleAutomation limits
    /// it to Automation-compatible signatures, which its three parameterless methods satisfy.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("54B55CAA-9B21-11D6-830D-0010B50A8A38")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICMMContactPointsStreamCallback
    {
        /// <summary>
        /// AcquisitionStarted, AcquisitionComplete and PointsAvailable carry no arguments. A
        /// handler that needs points or state has to read them from the stream, for example with
        /// GetPoints or Acquiring.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AcquisitionStarted();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AcquisitionComplete();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PointsAvailable();
    }

    /// <summary>
    /// ICMMProtocol is a dual interface that hands out the CNC controller and starts the plain,
    /// point-stream and STL-stream transactions. It also reports position, reference marks and
    /// mapping errors, and exposes uncompensation, persistence and scaling.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("573363C6-ABE2-11D4-97C4-0010B50AA7D5")]
    public interface ICMMProtocol
    {
        /// <summary>
        /// GetCNCControllingObject returns the CMMCNCController type as an interface pointer. The
        /// move methods are declared only on ICMMCNCController, while Home and
        /// CancelCurrentCNCAction appear on both interfaces under different DispIds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CMMProtocolLib.CMMCNCController GetCNCControllingObject();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        CMMProtocolLib.status Home();
        /// <summary>
        /// StartTransaction returns nothing, while the two stream variants return the stream object
        /// for their transaction. This interface has a single StopTransaction for all three, and
        /// each stream interface also declares its own StopTransaction and InTransaction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        void StartTransaction();
        /// <summary>
        /// Points are pulled from the returned stream with GetPoints or GetPointsXYZIJK, and its
        /// Callback and PointTransform are set on that object, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CMMProtocolLib.ICMMContactPointsStream StartPointStreamTransaction();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CMMProtocolLib.ICMMSTLDataStream StartSTLDataStreamTransaction();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        void StopTransaction();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743825)]
        void CancelCurrentCNCAction();
        /// <summary>
        /// GetCurrentPosition returns six doubles through out parameters.
        /// ForceCurrentPositionUpdate is a separate call with no outputs, so whether
        /// GetCurrentPosition sees a fresh reading without it depends on the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743830)]
        void GetCurrentPosition(out double X, out double Y, out double Z, out double I, out double J, out double K);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743832)]
        void ForceCurrentPositionUpdate();
        /// <summary>
        /// GetRefMarks is void, so retVal is an ordinary out parameter rather than a [retval], and
        /// callers receive the ICMMPoints reference through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743833)]
        void GetRefMarks([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ICMMPoints retVal);
        /// <summary>
        /// frequency and Duration are plain ints with no units in the signature, and
        /// PLAY_SOUND_TYPE selects the kind of sound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743857)]
        void PlaySound([System.Runtime.InteropServices.In] int frequency, [System.Runtime.InteropServices.In] int Duration, [System.Runtime.InteropServices.In] CMMProtocolLib.PLAY_SOUND_TYPE type);
        /// <summary>
        /// let_ErrorMap is a property setter exposed as a plain method marked SpecialName, so C#
        /// callers invoke let_ErrorMap(map) directly. No matching getter is declared, and the map
        /// is passed as an ICMMErrorMap interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(1610743871)]
        void let_ErrorMap([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CMMErrorMapInterface.ICMMErrorMap ppVal);
        /// <summary>
        /// GetLastMappingError is FHidden, which hides it from type-library browsers but still lets
        /// it be called. All six doubles are ref In/Out, so C# requires them to be assigned first,
        /// their values go in, and the driver's values replace them: three form an error triple and
        /// three the pre-mapped coordinates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743874)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetLastMappingError([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double errorX, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double errorY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double errorZ, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double preMappedX, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double preMappedY, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double preMappedZ);
        /// <summary>
        /// GetTrackingPointObject returns the object on which TrackingInterval and the tracking
        /// Callback are set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743875)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CMMProtocolLib.ICMMProtocolTrackingPoints GetTrackingPointObject();
        /// <summary>
        /// DoRepositioning takes nothing and returns nothing, so a failure surfaces only as a
        /// COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743877)]
        void DoRepositioning();
        /// <summary>
        /// X, Y, Z, I, J, K are ref In/Out, so the point the caller passes in is overwritten in
        /// place with what the driver writes back. uncompensateType picks the kind of
        /// uncompensation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743879)]
        void UnCompensatePoint([System.Runtime.InteropServices.In] CMMProtocolLib.UNCOMPENSATE_TYPE uncompensateType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double Y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double Z, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double I, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double J, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref double K);
        /// <summary>
        /// UnCompensatePointV has the same shape, but each coordinate travels as a VARIANT (object
        /// with UnmanagedType.Struct). A boxed double goes in, and afterwards each object holds
        /// whatever VARIANT the driver put back, so callers must convert it before using it as a
        /// number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743880)]
        void UnCompensatePointV([System.Runtime.InteropServices.In] CMMProtocolLib.UNCOMPENSATE_TYPE uncompensateType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Y, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Z, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object I, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object J, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object K);
        /// <summary>
        /// The view reference point and the two unit vectors are interface references passed ref
        /// In/Out, so the caller's IPoint3D and IUnitVector3D variables can be replaced by
        /// different objects on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743885)]
        void GetUserCamera([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref pwiCOMGeometry.IPoint3D ppViewReferencePoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref pwiCOMGeometry.IUnitVector3D ppViewPlaneNormal, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref pwiCOMGeometry.IUnitVector3D ppViewUpVector);
        /// <summary>
        /// Save and Load both receive a caller-supplied IStorage interface pointer, so a round trip
        /// writes and reads through the same kind of structured-storage object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743893)]
        void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStorage a_storage);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743894)]
        void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStorage a_storage);
        /// <summary>
        /// The scale factor is given as a numerator and a denominator rather than one value. For
        /// example, 1 and 3 express one third exactly in the arguments instead of a rounded 0.333,
        /// and this signature says nothing about how a zero denominator is handled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743910)]
        void SetMeasuredDataScaleFactor([System.Runtime.InteropServices.In] double scale_factor_num, [System.Runtime.InteropServices.In] double scale_factor_den);
    }

    /// <summary>
    /// ICMMProtocolConfigurator pairs a parameterless Configure call with a get-only CMMProtocol
    /// reference. Because Configure takes and returns nothing, its only visible result on the
    /// managed side is a COMException when it fails.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("573363C5-ABE2-11D4-97C4-0010B50AA7D5")]
    public interface ICMMProtocolConfigurator
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        void Configure();
        [System.Runtime.InteropServices.DispId(1610743809)]
        CMMProtocolLib.CMMProtocol_dummy CMMProtocol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610743809)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; }

    }

    /// <summary>
    /// ICMMProtocolTrackingPoints is IUnknown-only with FOleAutomation, so it is called through the
    /// vtable in declaration order. TrackingInterval is a read-write int with no unit in the
    /// signature, and Callback is set-only.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("79EE61FE-247C-11D6-82EC-0010B50A8A38")]
    public interface ICMMProtocolTrackingPoints
    {
        [System.Runtime.InteropServices.DispId(1610678272)]
        CMMProtocolLib.CMMProtocol_dummy CMMProtocol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678272)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; }
        [System.Runtime.InteropServices.DispId(1610678273)]
        int TrackingInterval { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678273)]get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678273)][param: System.Runtime.InteropServices.In]set; }
        /// <summary>
        /// The tracking callback type differs from the contact-point stream callback: it receives
        /// the point data as arguments instead of being told to fetch it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678275)]
        CMMProtocolLib.ICMMProtocolTrackingPointsCallback Callback { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678275)][param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }

    }

    /// <summary>
    /// This interface is implemented by the object assigned to ICMMProtocolTrackingPoints.Callback.
    /// Each TrackingPoint call delivers one point as six doubles, X, Y, Z then I, J, K, so a
    /// handler needs no further call to read it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("F6DE3C34-247C-11D6-82EC-0010B50A8A38")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ICMMProtocolTrackingPointsCallback
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TrackingPoint([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] double Z, [System.Runtime.InteropServices.In] double I, [System.Runtime.InteropServices.In] double J, [System.Runtime.InteropServices.In] double K);
    }

    /// <summary>
    /// ICMMSTLDataStream exposes triangles, nodes and points, each with its own count getter. It
    /// reuses ICMMContactPointsStreamCallback for notifications, so one callback class can serve
    /// both stream kinds.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("205A0166-3566-459E-A41D-3CF148B1E4DB")]
    public interface ICMMSTLDataStream
    {
        [System.Runtime.InteropServices.DispId(1610678272)]
        bool InTransaction { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678272)]get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopTransaction();
        [System.Runtime.InteropServices.DispId(1610678274)]
        CMMProtocolLib.CMMProtocol_dummy CMMProtocol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678274)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; }
        [System.Runtime.InteropServices.DispId(1610678275)]
        CMMProtocolLib.ICMMContactPointsStreamCallback Callback { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678275)][param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }
        [System.Runtime.InteropServices.DispId(1610678276)]
        bool Acquiring { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678276)]get; }
        [System.Runtime.InteropServices.DispId(1610678277)]
        bool NotifyPointsAvailable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678277)]get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678277)][param: System.Runtime.InteropServices.In]set; }
        /// <summary>
        /// GetTriangle, GetNode and GetPoint take no input index; each hands back its record's
        /// index as an out value, so which record a call returns is chosen on the native side. A
        /// triangle also reports three uint values, indice_1 to indice_3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTriangle(out uint index, out uint indice_1, out uint indice_2, out uint indice_3);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNode(out uint index, out double X, out double Y, out double Z, out double I, out double J, out double K);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPoint(out uint index, out double X, out double Y, out double Z, out double I, out double J, out double K);
        /// <summary>
        /// The count getters are void methods that return through an out parameter, so a call reads
        /// GetTriangleCount(out uint n) rather than assigning a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTriangleCount(out uint count);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNodeCount(out uint count);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPointCount(out uint count);
        /// <summary>
        /// This PointTransform matches the one on ICMMContactPointsStream: it is set-only and
        /// passes the caller's IPointTransform object as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678285)]
        IPointTransform PointTransform { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678285)][param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]set; }

    }

    /// <summary>
    /// ICMMTrackingFrame is IUnknown-only. It offers a CMMProtocol back-reference, a GetPoints read
    /// and a get-only int ProximityValue.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("7F7C4D37-4DFA-406A-9A4D-6D4EB39509ED")]
    public interface ICMMTrackingFrame
    {
        [System.Runtime.InteropServices.DispId(1610678272)]
        CMMProtocolLib.CMMProtocol_dummy CMMProtocol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678272)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]get; }
        /// <summary>
        /// lSize, pdblArray and plCount follow the same capacity-and-count pattern as
        /// ICMMContactPointsStream.GetPoints, but this version is void and returns no direction or
        /// frame-start values, so a failed read appears only as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPoints([System.Runtime.InteropServices.In] uint lSize, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] pdblArray, out uint plCount);
        [System.Runtime.InteropServices.DispId(1610678274)]
        int ProximityValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610678274)]get; }
    }
}
