namespace CMMDRIVER3Lib
{
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	
	/// <summary>
	/// Coclass interfaces: CoClass lets callers write new CMMDriver() and so on, which creates the
	/// matching ...Class. Each one carries the IID of its coclass's default interface and, where the
	/// coclass has a source interface, the matching _Event interface.
	/// </summary>
	[Guid("B8511C55-5188-11D4-8226-0010B50A8A38")]
	[CoClass(typeof(CMMDriverClass))]
	[ComImport]
	public interface CMMDriver : ICMMDriver, _ICMMDriverEvents_Event
	{
	}
	
	[Guid("573363C2-ABE2-11D4-97C4-0010B50AA7D5")]
	[CoClass(typeof(CMMDriver2ProbeDatabaseClass))]
	[ComImport]
	public interface CMMDriver2ProbeDatabase : ISimpleProbeDatabase, _ISimpleProbeDatabaseEvents_Event
	{
	}
	
	[Guid("573363C3-ABE2-11D4-97C4-0010B50AA7D5")]
	[CoClass(typeof(CMMDriver2ProbeHeadProtocolClass))]
	[ComImport]
	public interface CMMDriver2ProbeHeadProtocol : IIndexableProbeHeadProtocol, _IIndexableProbeHeadProtocolEvents_Event
	{
	}
	
	[Guid("CA7B702D-FD15-4183-94FD-A7CB86AB50F7")]
	[CoClass(typeof(CMMDriverFactoryClass))]
	[ComImport]
	public interface CMMDriverFactory : ICMMDriverFactory
	{
	}
	
	[Guid("573363C6-ABE2-11D4-97C4-0010B50AA7D5")]
	[CoClass(typeof(CMMProtocolClass))]
	[ComImport]
	public interface CMMProtocol : ICMMProtocol, _ICMMProtocolEvents_Event
	{
	}
	
	[Guid("F0234708-78CB-11D4-8242-0010B50A8A38")]
	[CoClass(typeof(CMMProtocolDescriptorsClass))]
	[ComImport]
	public interface CMMProtocolDescriptors : ICMMProtocolDescriptors
	{
	}
	
	[Guid("1376A198-6A21-11D4-823A-0010B50A8A38")]
	[CoClass(typeof(CMMProtocolManagersClass))]
	[ComImport]
	public interface CMMProtocolManagers : ICMMProtocolManagers
	{
	}
	
	[Guid("0BA1403E-A03B-11D4-824C-0010B50A8A38")]
	[CoClass(typeof(CMMTrackingBoxClass))]
	[ComImport]
	public interface CMMTrackingBox : ICMMTrackingBox, _ICMMTrackingBoxEvents_Event
	{
	}
	
	[Guid("CD942E1A-EAD4-11D4-8267-0010B50A8A38")]
	[CoClass(typeof(ErrorMapManagerClass))]
	[ComImport]
	public interface ErrorMapManager : ICMMErrorMapManager
	{
	}
	
	[Guid("CD942E1D-EAD4-11D4-8267-0010B50A8A38")]
	[CoClass(typeof(ErrorMapManagersClass))]
	[ComImport]
	public interface ErrorMapManagers : ICMMErrorMapManagers
	{
	}
	
	[Guid("573363C6-ABE2-11D4-97C4-0010B50AA7D5")]
	[CoClass(typeof(GenericScriptProtocolClass))]
	[ComImport]
	public interface GenericScriptProtocol : ICMMProtocol, _ICMMProtocolEvents_Event
	{
	}
	
	/// <summary>
	/// Objects handed out by the protocol descriptor and manager collections. No coclass and no
	/// default interface of them is declared in this library, so they carry no CoClass attribute
	/// and no members.
	/// </summary>
	[Guid("327BB9EF-E6CA-4E07-9253-F7C07F7003AB")]
	[ComImport]
	public interface CMMProtocolDescriptor
	{
	}
	
	[Guid("A337A4E8-3FD3-4171-AB50-25FEA2AC4314")]
	[ComImport]
	public interface CMMProtocolManager
	{
	}
	
	/// <summary>
	/// Implemented by CMMDriverClass for device repositioning, which reads these three properties
	/// of the driver.
	/// </summary>
	[Guid("99AA8EC0-0946-4DFF-827C-7E81254C0BFF")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IRepositionCMMDriver
	{
		pwiCOMGeometry.ITransform2 SpecificToCommonCMMTransform
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		ICMMProtocol ActiveProtocol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		
		string DeviceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
	
	/// <summary>
	/// This library's copy of the geometry transform interface, like its IVector3D and ICMMPoints
	/// copies. It carries the IID of the shared pwiCOMGeometry.ITransform stand-in; no member of it
	/// is called.
	/// </summary>
	[Guid("33828702-256B-43C0-A893-12131B1653BE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface ITransform
	{
	}
	
	/// <summary>
	/// This library's copies of three CMMProtocolLib interfaces, with the members its classes
	/// implement: the CMMProtocolLib versions use that library's enums and have further members.
	/// </summary>
	[Guid("573363C2-ABE2-11D4-97C4-0010B50AA7D5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISimpleProbeDatabase
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		void EditDatabase();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		void CalibrateActiveSensor();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void Compensate([MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object pointOrVector);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void Uncompensate([MarshalAs(UnmanagedType.Struct)] [In()] [Out()] ref object pointOrVector);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		void Save([MarshalAs(UnmanagedType.Struct)] [Optional][In()] object stream);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		void Load([In] [MarshalAs(UnmanagedType.Struct)] object stream);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		_ACTIVATE_SENSOR_RETVAL ActivateSensor([MarshalAs(UnmanagedType.BStr)] [In()] string bstrVCard, [In()] int hParentWindow);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		bool ReconcileSensor([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string pbstrVCard, [In()] int hParentWindow);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		bool EditSensor([MarshalAs(UnmanagedType.BStr)] [In()] [Out()] ref string pbstrVCard, [In()] int hParentWindow);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_SensorProperty([MarshalAs(UnmanagedType.BStr)] [In()] string bstrVCard, [In()] _SENSORPROPERTY Property);
	}
	
	[Guid("573363C3-ABE2-11D4-97C4-0010B50AA7D5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IIndexableProbeHeadProtocol
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		status SetAngles([In()] double A, [In()] double B);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		void GetAngles(out double A, out double B);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		bool AnglesAreTrusted([In()] bool TrustInitialValues);
	}
	
	[Guid("3CFF11BE-EAAC-11D3-A051-0060B057490A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FHidden)]
	[ComImport]
	public interface _ICMMProtocolScriptAggregatorConnection
	{
	}
	
	/// <summary>
	/// Event interfaces of the source interfaces. Those with an event provider in this library
	/// name it; no managed code subscribes through any of them.
	/// </summary>
	[ComEventInterface(typeof(_ICMMDriverEvents), typeof(_ICMMDriverEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _ICMMDriverEvents_Event
	{
	}
	
	[ComEventInterface(typeof(_ICMMTrackingBoxEvents), typeof(_ICMMTrackingBoxEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _ICMMTrackingBoxEvents_Event
	{
	}
	
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _ICMMProtocolEvents_Event
	{
	}
	
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _IIndexableProbeHeadProtocolEvents_Event
	{
	}
	
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _ISimpleProbeDatabaseEvents_Event
	{
	}
}
