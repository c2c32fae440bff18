/*
 * Declares the managed COM interop surface for a CMM driver library: an error-mapping enum, a dual
 * CNC-controller interface, a contact-point stream interface with its callback sink, and three
 * coclass wrappers whose extern members the runtime forwards to the underlying COM objects. No
 * managed logic runs here; every call crosses into the driver, and failure HRESULTs become
 * COMException. A protocol object hands out an ICMMCNCController through GetCNCControllingObject
 * and an ICMMContactPointsStream through StartPointStreamTransaction. The stream reports progress
 * to whatever ICMMContactPointsStreamCallback is assigned to its Callback property, and returns
 * data through GetPoints or GetPointsXYZIJK.
 */
namespace CMMDRIVER3Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using CMMProtocolLib;
    using pwiCOMGeometry;

    /// <summary>
    /// The underlying type is int and each member has an explicit value, because COM passes only
    /// the integer; renumbering a member changes what the other side receives.
    /// </summary>
    public enum ERROR_MAPPING_TYPE : int
    {
        CAN_ACCEPT_ERROR_MAP = 0,
        RECEIVES_ERROR_MAPPED_COORDS = 1,
        ERROR_MAPPING_INAPPROPRIATE = 2,
    }

    // dual interface ICMMCNCController
    [ComImport, Guid("573363C9-ABE2-11D4-97C4-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICMMCNCController
    {
        /// <summary>
        /// Because the interface is dual, late-bound callers select members by DispId while
        /// early-bound callers use the vtable, whose slots follow declaration order. Reordering,
        /// inserting or removing members therefore breaks binary compatibility even when the
        /// DispIds stay the same.
        /// </summary>
        [DispId(1610743808)]
        ICMMProtocol CMMProtocol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns void with PreserveSig unset, so a refusal by the driver can only reach managed
        /// code as a COMException thrown from the failed HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void LockCNCControl();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void UnlockCNCControl();
        [DispId(1610743811)]
        bool HasCNCControlLock
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            get;
        }

        /// <summary>
        /// The HRESULT is hidden, so the declared status is the COM retval; a failed HRESULT throws
        /// before any status is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        status Home();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        status RapidMoveTo([In] double X, [In] double Y, [In] double Z);
        /// <summary>
        /// The orientation object is passed as a COM interface reference, not copied into a managed
        /// structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        status RapidMoveWithMachineOrientation([In, MarshalAs(UnmanagedType.Interface)] PROBEPATHLIB.MachineOrientationData machine_orientation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        status SafeMoveTo([In] double X, [In] double Y, [In] double Z);
        /// <summary>
        /// Takes six doubles, I, J and K alongside the X, Y, Z position, each passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        status MeasureTo([In] double X, [In] double Y, [In] double Z, [In] double I, [In] double J, [In] double K);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        status TouchPoint([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        status ScanMove([In, MarshalAs(UnmanagedType.Interface)] PROBEPATHLIB.IScanInstruction scan_instruction);
        /// <summary>
        /// Getter-only; the returned object is a live COM reference rather than a snapshot struct.
        /// </summary>
        [DispId(1610743819)]
        PROBEPATHLIB.MachineOrientationData MachineOrientation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743819)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so a managed array arrives as a
        /// SAFEARRAY inside it. Nothing here checks the element type or shape at compile time, so
        /// callers must supply the layout the driver reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        status MultipointMove([In, MarshalAs(UnmanagedType.Struct)] object arrayofPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        void CancelCurrentCNCAction();
        /// <summary>
        /// StartQueue and EndQueue are both void; QueuedCount, Queuing and QueueComplete are read
        /// separately to observe queue state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        void StartQueue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        void EndQueue();
        [DispId(1610743824)]
        int QueuedCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743824)]
            get;
        }

        [DispId(1610743825)]
        bool Queuing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743825)]
            get;
        }

        [DispId(1610743826)]
        bool QueueComplete
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743826)]
            get;
        }

        /// <summary>
        /// The getter and setter share one DispId, as a COM propget/propput pair does.
        /// </summary>
        [DispId(1610743827)]
        ProbePathType ControllerCoordSystem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743827)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743827)]
            [param: In]
            set;
        }

        /// <summary>
        /// In a COM interface a bool marshals by default as a VARIANT_BOOL in both directions.
        /// </summary>
        [DispId(1610743829)]
        bool InhibitProbe
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743829)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743829)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// An IUnknown-only interface has no IDispatch, so these DispId attributes play no part in
    /// binding. Only declaration order fixes each vtable slot, and the order must match the native
    /// definition exactly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("967DA146-94E2-11D6-830C-0010B50A8A38")]
    public interface ICMMContactPointsStream
    {
        [DispId(1610678272)]
        bool SupportsFrames
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only, and the interface declares no start counterpart; the protocol's
        /// StartPointStreamTransaction is what returns a stream.
        /// </summary>
        [DispId(1610678273)]
        bool InTransaction
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Void with a hidden HRESULT, so failure surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopTransaction();
        [DispId(1610678275)]
        ICMMProtocol CMMProtocol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Set-only, so the stream cannot be asked for the current sink; callers that need the sink
        /// again must keep their own reference to it.
        /// </summary>
        [DispId(1610678276)]
        ICMMContactPointsStreamCallback Callback
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610678277)]
        bool Acquiring
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Readable and writable, unlike the other state flags on this interface, which are
        /// getter-only.
        /// </summary>
        [DispId(1610678278)]
        bool NotifyPointsAvailable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// uint maps to an unsigned 32-bit value, so any value the driver reports above
        /// int.MaxValue stays representable.
        /// </summary>
        [DispId(1610678280)]
        uint FirstFrameCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The buffer parameter is a caller-allocated array of doubles that the driver fills, so any
        /// caller must match this exact marshalling; changing the signature changes the vtable slot
        /// contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetPoints([In] uint lSize, [Out, MarshalAs(UnmanagedType.LPArray)] double[] pdblArray, out uint plCount, out double pdblI, out double pdblJ, out double pdblK, out bool pbFrameStart);
        /// <summary>
        /// Set-only interface reference; the stream offers no getter for reading back the transform
        /// it was given.
        /// </summary>
        [DispId(1610678282)]
        IPointTransform PointTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// A double[] is blittable, so the runtime pins the array and hands over its address, and
        /// the driver writes straight into it. No SizeParamIndex links lSize to the array length,
        /// so keeping lSize within pdblArray.Length is up to the caller. Unlike GetPoints there are
        /// no separate I, J, K outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetPointsXYZIJK([In] uint lSize, [Out, MarshalAs(UnmanagedType.LPArray)] double[] pdblArray, out uint plCount, out bool pbFrameStart);
    }

    /// <summary>
    /// Implemented by managed code and handed to the stream as a sink; the driver then calls into
    /// it. Because the methods take no arguments, a sink has to query the stream for details such
    /// as Acquiring or the points themselves.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("54B55CAA-9B21-11D6-830D-0010B50A8A38"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICMMContactPointsStreamCallback
    {

        /// <summary>
        /// An exception thrown from a managed implementation is returned to the native caller as a
        /// failure HRESULT; it does not propagate as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AcquisitionStarted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AcquisitionComplete();
        /// <summary>
        /// Carries no count; the sink reads the available points through the stream's GetPoints or
        /// GetPointsXYZIJK.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PointsAvailable();
    }

    // Coclass CMMDRIVER3Lib.ErrorMapManagerClass
    [ComImport, Guid("CD942E1B-EAD4-11D4-8267-0010B50A8A38"), ClassInterface(ClassInterfaceType.None)]
    public class ErrorMapManagerClass : ICMMErrorMapManager, ErrorMapManager
    {

        /// <summary>
        /// Constructing a ComImport class with new creates the COM object from the class Guid, and
        /// this extern forwards to it. The string crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICMMErrorMap CreateObject([In, MarshalAs(UnmanagedType.BStr)] string driver_id);
    }

    // Coclass CMMDRIVER3Lib.ErrorMapManagersClass
    [ComImport, Guid("CD942E1E-EAD4-11D4-8267-0010B50A8A38"), ClassInterface(ClassInterfaceType.None)]
    public class ErrorMapManagersClass : ICMMErrorMapManagers, ErrorMapManagers, IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the standard enumeration member. The custom marshaler wraps the returned
        /// IEnumVARIANT so a foreach loop over the managed object enumerates it, and FRestricted
        /// keeps it out of scripting browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    // Coclass CMMDRIVER3Lib.GenericScriptProtocolClass
    [ComImport, ComSourceInterfaces("CMMDRIVER3Lib._ICMMProtocolEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("6A6FB432-827F-11D4-8244-0010B50A8A38"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GenericScriptProtocolClass : ICMMProtocol, GenericScriptProtocol, _ICMMProtocolEvents_Event, CMMErrorMapInterface.IPersistPropertyBag, _ICMMProtocolScriptAggregatorConnection, ICMMProtocolManagement, IProvideClassInfo2, IProvideClassInfo, _IConnectorParent, IConnectionPointContainer
    {
        /// <summary>
        /// Returns the dual ICMMCNCController declared above, the object that carries the motion,
        /// probing and queue commands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICMMCNCController GetCNCControllingObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern status Home();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void StartTransaction();
        /// <summary>
        /// Returns the contact-point stream whose transaction state is read through its
        /// InTransaction property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICMMContactPointsStream StartPointStreamTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICMMSTLDataStream StartSTLDataStreamTransaction();
        /// <summary>
        /// The protocol has its own StopTransaction, separate from the one on the stream interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern void StopTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        public virtual extern void CancelCurrentCNCAction();
        /// <summary>
        /// Six out doubles carry the position and I, J, K. The method is void, so the only error
        /// signal is a thrown COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        public virtual extern void GetCurrentPosition(out double X, out double Y, out double Z, out double I, out double J, out double K);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743832)]
        public virtual extern void ForceCurrentPositionUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        public virtual extern void GetRefMarks([MarshalAs(UnmanagedType.Interface)] out ICMMPoints retVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743857)]
        public virtual extern void PlaySound([In] int frequency, [In] int Duration, [In] PLAY_SOUND_TYPE type);
        /// <summary>
        /// The three ErrorMap accessors share one DispId, like a property with Set and Let forms.
        /// set_ accepts any IUnknown, let_ requires a typed ICMMErrorMap, and get_ returns the
        /// typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName, DispId(1610743871)]
        public virtual extern void set_ErrorMap([In, MarshalAs(UnmanagedType.IUnknown)] object ppVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName, DispId(1610743871)]
        public virtual extern void let_ErrorMap([In, MarshalAs(UnmanagedType.Interface)] CMMErrorMapInterface.ICMMErrorMap ppVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName, DispId(1610743871)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CMMErrorMapInterface.ICMMErrorMap get_ErrorMap();
        /// <summary>
        /// Every argument is [In, Out] ref, so callers must initialise all six doubles before the
        /// call. The driver's values replace them in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743874)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetLastMappingError([In, Out] ref double errorX, [In, Out] ref double errorY, [In, Out] ref double errorZ, [In, Out] ref double preMappedX, [In, Out] ref double preMappedY, [In, Out] ref double preMappedZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743875)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICMMProtocolTrackingPoints GetTrackingPointObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743877)]
        public virtual extern void DoRepositioning();
        /// <summary>
        /// The six coordinates are overwritten in place, so callers needing the original values
        /// must copy them first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743879)]
        public virtual extern void UncompensatePoint([In] UNCOMPENSATE_TYPE uncompensateType, [In, Out] ref double X, [In, Out] ref double Y, [In, Out] ref double Z, [In, Out] ref double I, [In, Out] ref double J, [In, Out] ref double K);
        /// <summary>
        /// Each ref object marshals as a VARIANT and is written back, so the object a caller holds
        /// afterwards may differ from the one it passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743880)]
        public virtual extern void UnCompensatePointV([In] UNCOMPENSATE_TYPE uncompensateType, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object X, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Y, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Z, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object I, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object J, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object K);
        /// <summary>
        /// The three interface references are in/out, so the call may replace the objects the
        /// caller passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743885)]
        public virtual extern void GetUserCamera([In, Out, MarshalAs(UnmanagedType.Interface)] ref IPoint3D ppViewReferencePoint, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IUnitVector3D ppViewPlaneNormal, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IUnitVector3D ppViewUpVector);
        /// <summary>
        /// Overloaded by parameter type with the property-bag Save below, so the IStorage argument
        /// selects this overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743893)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStorage a_storage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743894)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStorage a_storage);
        /// <summary>
        /// The scale is given as two doubles, numerator and denominator; for example 1 and 4
        /// describe a ratio of 0.25.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743910)]
        public virtual extern void SetMeasuredDataScaleFactor([In] double scale_factor_num, [In] double scale_factor_den);
        /// <summary>
        /// From IPersist, returning the class identifier through an out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// Under the property-bag persistence contract a host calls either InitNew or Load once to
        /// initialise the object before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] CMMErrorMapInterface.IPropertyBag pPropBag, [In, MarshalAs(UnmanagedType.Interface)] CMMErrorMapInterface.IErrorLog pErrorLog);
        /// <summary>
        /// fClearDirty and fSaveAllProperties are int-typed BOOL flags, where zero means false and
        /// any other value true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] CMMErrorMapInterface.IPropertyBag pPropBag, [In] int fClearDirty, [In] int fSaveAllProperties);
        /// <summary>
        /// SetDescriptor, Activate and Deactivate are void, so failures surface only as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDescriptor([In, MarshalAs(UnmanagedType.Interface)] CMMProtocolDescriptor pDescriptor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        /// <summary>
        /// The custom marshaler turns the returned ITypeInfo into a managed Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassInfo([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out Type ppTI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetGUID([In] uint dwGuidKind, out System.Guid pGUID);
        /// <summary>
        /// Implemented explicitly because IProvideClassInfo2 extends IProvideClassInfo with the
        /// same method. Both interface slots need an implementation, and the public GetClassInfo
        /// above fills the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IProvideClassInfo.GetClassInfo([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out Type ppTI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _GetParentConnector([MarshalAs(UnmanagedType.Interface)] out PROBEPATHREPLAYLIBLib.IParentConnector pVal);
        /// <summary>
        /// Together with FindConnectionPoint, this supplies the connection points used when
        /// handlers subscribe to the events of the declared source interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppenum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }
}
