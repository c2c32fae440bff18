/*
 * Declares .NET wrappers for COM classes of the CMMDRIVER3Lib type library, plus one
 * completion-code enum. Each class is marked ComImport with a Guid, so constructing one asks COM
 * for that class. Every extern InternalCall member has no managed body: the runtime forwards the
 * call to the native object. DispId values tie each member to its slot in the COM type, and
 * ComSourceInterfaces names the event interface a class raises. Arguments cross as BSTRs,
 * VARIANTs, interfaces and by-reference doubles, so many results come back through out or ref
 * parameters rather than return values.
 */
namespace CMMDRIVER3Lib
{
	using global::System;
	using global::System.Diagnostics;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.Runtime.InteropServices.ComTypes;
	using global::System.Security;
	using global::CMMProtocolLib;
	using global::pwiCOMGeometry;
	
	/// <summary>
	/// Implicit numbering gives MOVE_COMPLETE 0 through ERROR_ILLEGAL_TOUCH 7, so the explicit
	/// values below sit outside that run.
	/// </summary>
	public enum CNCCOMPLETION
	{
		MOVE_COMPLETE,
		MOVE_CANCELED,
		ERROR_COLLISION_DETECTED,
		ERROR_NO_TOUCH_DETECTED,
		ERROR_TOUCH_DURING_BACKOFF,
		ERROR_MOVE_OUTSIDE_BOUNDARY,
		ERROR_PROBEHEAD_ERROR,
		ERROR_ILLEGAL_TOUCH,
		/// <summary>
		/// Set to -1 so it can never collide with the 0-to-7 values implicitly given to the members
		/// above it.
		/// </summary>
		ERROR_UNSPECIFIED = -1,
		/// <summary>
		/// Needs its explicit 8: after ERROR_UNSPECIFIED = -1, implicit numbering would give it 0
		/// and duplicate MOVE_COMPLETE.
		/// </summary>
		QUEUE_COMPLETE = 8
	}
	
	/// <summary>
	/// The Guid is the COM class id used when an instance is created, so it must match the
	/// registered class exactly; the event interface is named in the null-terminated list passed to
	/// ComSourceInterfaces.
	/// </summary>
	[Guid("AE70B4B8-1241-11D5-8279-0010B50A8A38")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("CMMDRIVER3Lib._ISimpleProbeDatabaseEvents\0\0")]
	[ComImport]
	public class CMMDriver2ProbeDatabaseClass : ISimpleProbeDatabase, CMMDriver2ProbeDatabase, _ISimpleProbeDatabaseEvents_Event, _IConnectorChild
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern void EditDatabase();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern void CalibrateActiveSensor();
		
		/// <summary>
		/// The VARIANT is passed by reference with In and Out, so the caller's object variable may
		/// hold a different value after the call; keep the returned value rather than the one
		/// passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern void Compensate([MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object pointOrVector);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern void Uncompensate([MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object pointOrVector);
		
		/// <summary>
		/// Marked Optional, so callers may leave out the stream argument; whatever the native side
		/// does when it is absent is decided there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Struct)] [Optional][In()] object stream);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Struct)] object stream);
		
		/// <summary>
		/// The window handle crosses as a 32-bit int, so a handle must be narrowed to int by the
		/// caller before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		public virtual extern _ACTIVATE_SENSOR_RETVAL ActivateSensor([MarshalAs(UnmanagedType.BStr)] [In()] string bstrVCard, [In()] int hParentWindow);
		
		/// <summary>
		/// pbstrVCard is in/out: the string the caller passes can be replaced by the native side,
		/// and the bool reports the outcome separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		public virtual extern bool ReconcileSensor([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string pbstrVCard, [In()] int hParentWindow);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		public virtual extern bool EditSensor([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string pbstrVCard, [In()] int hParentWindow);
		
		/// <summary>
		/// SpecialName with a get_ prefix marks this as the getter of a COM property that takes
		/// arguments; C# cannot declare such a property, so it is called as a method with the card
		/// string and property selector.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1610743821)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_SensorProperty([MarshalAs(UnmanagedType.BStr)] [In()] string bstrVCard, [In()] _SENSORPROPERTY Property);
		
		/// <summary>
		/// Has no DispId and returns the parent through an out parameter instead of a return value;
		/// pairs with _put_Parent to read and write the same link.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out _IConnectorParent retVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void _put_Parent([MarshalAs(UnmanagedType.Interface)] [In()] _IConnectorParent Parent);
	}
	
	[Guid("CA674E7D-120F-11D5-8279-0010B50A8A38")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("CMMDRIVER3Lib._IIndexableProbeHeadProtocolEvents\0\0")]
	[ComImport]
	public class CMMDriver2ProbeHeadProtocolClass : IIndexableProbeHeadProtocol, CMMDriver2ProbeHeadProtocol, _IIndexableProbeHeadProtocolEvents_Event
	{
		/// <summary>
		/// Returns a status value instead of void, unlike GetAngles, so callers must inspect it to
		/// learn whether the angles were applied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern status SetAngles([In()] double A, [In()] double B);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void GetAngles(out double A, out double B);
		
		/// <summary>
		/// Takes a flag about initial values and answers with a bool; its effect depends on the
		/// native implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern bool AnglesAreTrusted([In()] bool TrustInitialValues);
	}
	
	/// <summary>
	/// FCanCreate marks this class as creatable in its type library, and it implements
	/// IRepositionCMMDriver in addition to the driver interfaces.
	/// </summary>
	[Guid("B8511C42-5188-11D4-8226-0010B50A8A38")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("CMMDRIVER3Lib._ICMMDriverEvents\0\0")]
	[ComImport]
	public class CMMDriverClass : ICMMDriver, CMMDriver, _ICMMDriverEvents_Event, IRepositionCMMDriver
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Configure();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void SetActiveProtocolManager([MarshalAs(UnmanagedType.Interface)] [In()] CMMProtocolManager Manager);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void AboutBox();
		
		/// <summary>
		/// The manager and the Enabled flag are passed in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void SetActiveErrorMapManager([MarshalAs(UnmanagedType.Interface)] [In()] ErrorMapManager Manager, [In()] bool Enabled);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void SetActiveProtocolByName([MarshalAs(UnmanagedType.BStr)] [In()] string ProtocolName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void PersistConfiguration();
		
		/// <summary>
		/// The matrix crosses as nine separate doubles, grouped U, V and T by name, followed by a
		/// BSTR mode string; the tracking box's version of this method takes no mode and uses
		/// UpdateGridMode instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void SetCMMToGridMatrix([In()] double Ux, [In()] double Uy, [In()] double Uz, [In()] double Vx, [In()] double Vy, [In()] double Vz, [In()] double Tx, [In()] double Ty, [In()] double Tz, [MarshalAs(UnmanagedType.BStr)] [In()] string grid_mode);
		
		/// <summary>
		/// Implemented explicitly, so this property is reachable only through a reference typed as
		/// IRepositionCMMDriver, not through CMMDriverClass itself.
		/// </summary>
		extern ITransform2 IRepositionCMMDriver.SpecificToCommonCMMTransform
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// Also explicit to IRepositionCMMDriver: cast the driver to that interface before reading
		/// it.
		/// </summary>
		extern ICMMProtocol IRepositionCMMDriver.ActiveProtocol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		extern string IRepositionCMMDriver.DeviceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	[Guid("91047959-FC9A-4879-B698-68FE21C263AC")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CMMDriverFactoryClass : ICMMDriverFactory, CMMDriverFactory
	{
		/// <summary>
		/// Returns the CMMDriver interface rather than the class type; the five arguments are
		/// passed straight to the native factory.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CMMDriver CreateCMMDriver([MarshalAs(UnmanagedType.BStr)] [In()] string driver_id, [MarshalAs(UnmanagedType.BStr)] [In()] string default_machine_name, [In()] piuOperatorMode operator_mode, [In()] cmmErrorMapPermission error_map_permission, [In()] bool multi_connection_mode);
	}
	
	/// <summary>
	/// Has no FCanCreate flag, so its type library does not mark it creatable.
	/// </summary>
	[Guid("CC87ABDC-A02F-11D4-824C-0010B50A8A38")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("CMMDRIVER3Lib._ICMMProtocolEvents\0\0")]
	[ComImport]
	public class CMMProtocolClass : ICMMProtocol, CMMProtocol, _ICMMProtocolEvents_Event
	{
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
		/// Unlike StartTransaction, this returns an interface for the stream it opens, and the STL
		/// variant below follows the same shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICMMContactPointsStream StartPointStreamTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICMMSTLDataStream StartSTLDataStreamTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		public virtual extern void StopTransaction();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		public virtual extern void CancelCurrentCNCAction();
		
		/// <summary>
		/// All six components come back through out parameters; the values are whatever the native
		/// side last held, and ForceCurrentPositionUpdate is a separate call.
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
		public virtual extern void PlaySound([In()] int frequency, [In()] int Duration, [In()] PLAY_SOUND_TYPE type);
		
		/// <summary>
		/// set_, let_ and get_ share one DispId because they are the accessors of one COM property:
		/// set_ takes any IUnknown by reference assignment, let_ takes the typed ICMMErrorMap by
		/// value assignment, and get_ reads it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1610743871)]
		public virtual extern void set_ErrorMap([MarshalAs(UnmanagedType.IUnknown)] [In()] object ppVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1610743871)]
		public virtual extern void let_ErrorMap([MarshalAs(UnmanagedType.Interface)] [In()] CMMErrorMapInterface.ICMMErrorMap ppVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1610743871)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CMMErrorMapInterface.ICMMErrorMap get_ErrorMap();
		
		/// <summary>
		/// FHidden keeps this method out of type-library browsers; all six doubles are in/out, so
		/// initialise them before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(1610743874)]
		public virtual extern void GetLastMappingError([Out()] [In()] ref double errorX, [Out()] [In()] ref double errorY, [Out()] [In()] ref double errorZ, [Out()] [In()] ref double preMappedX, [Out()] [In()] ref double preMappedY, [Out()] [In()] ref double preMappedZ);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743875)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICMMProtocolTrackingPoints GetTrackingPointObject();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743877)]
		public virtual extern void DoRepositioning();
		
		/// <summary>
		/// Works on six ref doubles in place; UnCompensatePointV below does the same with six
		/// VARIANTs for callers that hold values as objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743879)]
		public virtual extern void UncompensatePoint([In()] UNCOMPENSATE_TYPE uncompensateType, [Out()] [In()] ref double X, [Out()] [In()] ref double Y, [Out()] [In()] ref double Z, [Out()] [In()] ref double I, [Out()] [In()] ref double J, [Out()] [In()] ref double K);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743880)]
		public virtual extern void UnCompensatePointV([In()] UNCOMPENSATE_TYPE uncompensateType, [MarshalAs(UnmanagedType.Struct)] [Out()] [In()] ref object X, [MarshalAs(UnmanagedType.Struct)] [Out()] [In()] ref object Y, [MarshalAs(UnmanagedType.Struct)] [Out()] [In()] ref object Z, [MarshalAs(UnmanagedType.Struct)] [Out()] [In()] ref object I, [MarshalAs(UnmanagedType.Struct)] [Out()] [In()] ref object J, [MarshalAs(UnmanagedType.Struct)] [Out()] [In()] ref object K);
		
		/// <summary>
		/// The three interface arguments are in/out, so the native side may swap in new objects;
		/// re-read each reference after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743885)]
		public virtual extern void GetUserCamera([MarshalAs(UnmanagedType.Interface)] [Out()] [In()] ref IPoint3D ppViewReferencePoint, [MarshalAs(UnmanagedType.Interface)] [Out()] [In()] ref IUnitVector3D ppViewPlaneNormal, [MarshalAs(UnmanagedType.Interface)] [Out()] [In()] ref IUnitVector3D ppViewUpVector);
		
		/// <summary>
		/// Save and Load both take a structured-storage IStorage, so the same storage object is the
		/// medium for writing and reading back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743893)]
		public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] IStorage a_storage);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743894)]
		public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] IStorage a_storage);
		
		/// <summary>
		/// The factor is given as a numerator and a denominator rather than one double; what the
		/// native side does with a zero denominator depends on its code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743910)]
		public virtual extern void SetMeasuredDataScaleFactor([In()] double scale_factor_num, [In()] double scale_factor_den);
	}
	
	[Guid("F023470A-78CB-11D4-8242-0010B50A8A38")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CMMProtocolDescriptorsClass : ICMMProtocolDescriptors, CMMProtocolDescriptors, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 marks the COM new-enum member, and the custom marshaler wraps the returned
		/// IEnumVARIANT as a .NET IEnumerator so the collection works with foreach; FRestricted
		/// hides it from direct use in scripting languages.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Both trailing arguments have defaults: Add(name) passes a Signature byte of 0 by
		/// reference and an Index of -1, and how -1 is placed is decided by the native collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CMMProtocolDescriptor Add([MarshalAs(UnmanagedType.BStr)] [In()] string ProtocolName, [Optional()] [In()] [DefaultParameterValue((byte)0)] ref byte Signature, [In()] int Index = -1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Remove([In()] int Index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Clear();
	}
	
	/// <summary>
	/// Only enumeration is declared here, so the managers are read through foreach or the
	/// interfaces this class implements.
	/// </summary>
	[Guid("CA2FEAC9-6C3C-11D4-823A-0010B50A8A38")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CMMProtocolManagersClass : ICMMProtocolManagers, CMMProtocolManagers, System.Collections.IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
	}
	
	[Guid("BA1626E8-A04A-11D4-824C-0010B50A8A38")]
	[ComSourceInterfaces("CMMDRIVER3Lib._ICMMTrackingBoxEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CMMTrackingBoxClass : ICMMTrackingBox, CMMTrackingBox, _ICMMTrackingBoxEvents_Event
	{
		/// <summary>
		/// The target is given as three scalars in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void SetTargetCoordinates([In()] double X, [In()] double Y, [In()] double Z);
		
		/// <summary>
		/// CAD and grid matrices use the same nine-double layout, grouped U, V and T by name, and
		/// carry no mode string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void SetCMMToCADMatrix([In()] double Ux, [In()] double Uy, [In()] double Uz, [In()] double Vx, [In()] double Vy, [In()] double Vz, [In()] double Tx, [In()] double Ty, [In()] double Tz);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void SetCMMToGridMatrix([In()] double Ux, [In()] double Uy, [In()] double Uz, [In()] double Vx, [In()] double Vy, [In()] double Vz, [In()] double Tx, [In()] double Ty, [In()] double Tz);
		
		/// <summary>
		/// The grid mode is sent on its own here, whereas the driver passes its mode together with
		/// the matrix in SetCMMToGridMatrix.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void UpdateGridMode([MarshalAs(UnmanagedType.BStr)] [In()] string mode);
	}
}
