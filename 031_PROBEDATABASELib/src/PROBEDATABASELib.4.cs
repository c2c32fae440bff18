/*
 * Declares COM interop views of probe tips, probe sensors (with sphere and cylinder variants),
 * collections of both, and a builder that assembles a probe model from shapes. Every method and
 * accessor is an InternalCall with runtime code type, so the CLR forwards each call to the native
 * COM object and no managed body runs. A sensor hands out related objects (carriage, calibration,
 * tool, tips, geometry) as further interface pointers wrapped by the runtime. Each Guid is the IID
 * requested when a wrapper is cast to that interface, and DispIds serve late-bound IDispatch
 * callers. Because these are imported dual interfaces, member order fixes the vtable slot each
 * early-bound call uses, so reordering, inserting or removing members sends calls to the wrong
 * native method.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PROBEDATABASELib
{
	/// <summary>
	/// Unlike the sensor and collection interfaces, this one lacks FNonExtensible, so its IDispatch
	/// side may answer for members beyond those declared here.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("8D3B0D06-5988-11D4-97A8-0010B50AA7D5")]
	[ComImport()]
	public interface IProbeTip : _ICalProbeDatabaseItem
	{
		/// <summary>
		/// Redeclared with new, which hides the inherited member of the same name for calls through
		/// IProbeTip; it keeps the same DispId, and the restricted flag keeps it out of macro and
		/// scripting views.
		/// </summary>
		[DispId(1610743816)]
		[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void FillIdentityCard([In, MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

		/// <summary>
		/// Compensate coords
		/// </summary>
		[DispId(1610874886)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Compensate([In, Out, MarshalAs(UnmanagedType.Struct)]
			ref object pointOrVector);

        /// <summary>
        /// Uncompensate coords
        /// </summary>
		[DispId(1610874887)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Uncompensate([In, Out, MarshalAs(UnmanagedType.Struct)] 
			ref object pointOrVector);

		/// <summary>
		/// Void and parameterless; a failing HRESULT from the native object is raised by the
		/// runtime as an exception rather than returned.
		/// </summary>
		[DispId(1610874890)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Delete();
		
		/// <summary>
		/// Optional with DefaultParameterValue(true), so a C# call GetSmartName() passes true; the
		/// BSTR result is copied into a managed string and freed by the marshaler.
		/// </summary>
		[DispId(1610874892)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSmartName([In, Optional, DefaultParameterValue(true)]
			bool IncludeDiameter);
		
		/// <summary>
		/// Offset crosses as an interface pointer from the geometry library, so the caller must
		/// supply a COM point object, not a managed struct; state and Diameter go in by value.
		/// </summary>
		[DispId(1610874901)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void FakeCalibrate([In] CALIBRATIONSTATE state, [In] double Diameter,
			[In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.IPoint3D Offset);
	}

	/// <summary>
	/// Nonextensible, so late-bound callers see only the members listed here; the getters below
	/// return related objects as interface pointers.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("8D3B0D07-5988-11D4-97A8-0010B50AA7D5")]
	[ComImport()]
	public interface IProbeSensor : _ICalProbeDatabaseItem
	{
		/// <summary>
		/// Read-only; the property and its getter carry the same DispId, as do both accessors on
		/// each writable property below.
		/// </summary>
		[DispId(1610743808)]
		string ID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610743808)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		/// <summary>
		/// Both accessors share one DispId, which IDispatch tells apart as property-get versus
		/// property-put; the setter passes the new value in as a BSTR.
		/// </summary>
		[DispId(1610743809)]
		string UserName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610743809)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
			[DispId(1610743809)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
		}
		
		[DispId(1610743811)]
		string FullName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610743811)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		[DispId(1610743812)]
		string IdentityCard
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610743812)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		/// <summary>
		/// Both accessors are restricted and hidden, so type-library browsers and scripting clients
		/// do not show them, while early-bound C# code can still read and write the Guid.
		/// </summary>
		[DispId(1610743813)]
		Guid _ID
		{
            [System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			[DispId(1610743813)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			[DispId(1610743813)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
		}
		
		[DispId(1610743815)]
		int ThreadID
		{
			[DispId(1610743815)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		/// <summary>
		/// Same restricted member as on the tip; pNode is an MSXML DOM node passed as an interface
		/// pointer, so the callee works on the caller's live node, not a copy.
		/// </summary>
		[DispId(1610743816)]
		[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void FillIdentityCard([In, MarshalAs(UnmanagedType.Interface)] 
			MSXML2.IXMLDOMNode pNode);
		
		[DispId(1610743817)]
		PDBOBJECTTYPE InterfaceType
		{
			[DispId(1610743817)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		/// <summary>
		/// Returned as an interface pointer inside a runtime-callable wrapper, which the runtime
		/// reuses for the same COM object identity, so releasing it with Marshal.ReleaseComObject
		/// affects every managed reference to it.
		/// </summary>
		[DispId(1610743818)]
		Carriage Carriage
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610743818)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		[DispId(1610809344)]
		Calibration Calibration
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610809344)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		[DispId(1610874880)]
		ProbeTool ProbeTool
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610874880)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		/// <summary>
		/// Location and StemVector come back as geometry-library COM objects, not value types, so
		/// reading them again yields whatever object the native side returns at that time.
		/// </summary>
		[DispId(1610874881)]
		pwiCOMGeometry.IPoint3D Location
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610874881)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}

		[DispId(1610874882)]
		pwiCOMGeometry.IUnitVector3D StemVector
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610874882)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		/// <summary>
		/// Length is a parameter object, whereas CalibratedLength below is a plain double; they are
		/// separate members and reading one does not read the other.
		/// </summary>
		[DispId(1610874883)]
		CMMPARAMETERLib.CMMFloatParameter Length
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610874883)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		[DispId(1610874884)]
		double CalibratedLength
		{
			[DispId(1610874884)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		[DispId(1610874885)]
		_PROBESENSORTYPE ProbeType
		{
			[DispId(1610874885)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		[DispId(1610874886)]
		ProbeTipCollection ProbeTipCollection
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610874886)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		/// <summary>
		/// The result is marshaled as an interface pointer typed probeTip; A, B and bCreate go in
		/// by value in that order, with bCreate crossing as a VARIANT_BOOL, the default for bool in
		/// COM interface methods.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610874887)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		probeTip GetProbeTip([In] double A, [In] 
			double B, [In] bool bCreate);
		
		[DispId(1610874888)]
		int Index
		{
			[DispId(1610874888)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}

		/// <summary>
		/// Void and argument-free; any failure shows up only as an exception translated from the
		/// returned HRESULT.
		/// </summary>
		[DispId(1610874889)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RemoveUnusedAutomaticTips();
		
		/// <summary>
		/// IndexerName exposes this indexer to COM as the property Property; C# reads it as
		/// sensor[prop], and the VARIANT result arrives as object, so callers must cast it.
		/// </summary>
		[IndexerName("Property")]
		[DispId(1610874890)]
		object this[[In] _SENSORPROPERTY Property]
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(1610874890)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		/// <summary>
		/// Read-write interface property: the setter hands the native sensor a ProbeToolConnection
		/// reference and the getter returns one; the lowercase name is what C# callers must use.
		/// </summary>
		[DispId(1610874891)]
		ProbeToolConnection connection
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610874891)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
			[DispId(1610874891)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
		}

		/// <summary>
		/// Like Length, Diameter is a parameter object, while CalibratedDiameter below is a
		/// separate plain double.
		/// </summary>
		[DispId(1610874893)]
		CMMPARAMETERLib.CMMFloatParameter Diameter
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610874893)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		[DispId(1610874894)]
		double CalibratedDiameter
		{
			[DispId(1610874894)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}

		/// <summary>
		/// a_only_uncalibrated crosses as a VARIANT_BOOL by value.
		/// </summary>
		[DispId(1610874895)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteAllTips([In] bool a_only_uncalibrated);
		
		[DispId(1610874896)]
		string AliasName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610874896)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
			[DispId(1610874896)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
		}
		
		[DispId(1610874898)]
		pwiCOMGeometry.IPoint3D TheoLocation
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1610874898)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
		}
		
		/// <summary>
		/// MaxAllowedQuality and OverrideMaxAllowedQuality are independent read-write properties;
		/// the interface does not tie them together, so each is set separately.
		/// </summary>
		[DispId(1610874899)]
		double MaxAllowedQuality
		{
			[DispId(1610874899)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
			[DispId(1610874899)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
		}
		
		[DispId(1610874901)]
		bool OverrideMaxAllowedQuality
		{
			[DispId(1610874901)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
			[DispId(1610874901)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
		}
		
		/// <summary>
		/// Parameterless overload on this interface, distinct from the tip's three-argument
		/// FakeCalibrate with a reused DispId number on a different interface.
		/// </summary>
		[DispId(1610874903)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void FakeCalibrate();
	}

	/// <summary>
	/// Inherits IEnumerable so C# foreach works on the wrapper; Delete takes a VARIANT, so the
	/// interface alone does not fix which kinds of value it accepts.
	/// </summary>
	[Guid("8D3B0D09-5988-11D4-97A8-0010B50AA7D5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public interface IProbeTipCollection : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM; the native object returns an IEnumVARIANT, which the custom
		/// marshaler wraps as an IEnumerator yielding each item as object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        System.Collections.IEnumerator GetEnumerator();
		
		[DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Delete([In, MarshalAs(UnmanagedType.Struct)] 
			object Tip);
	}
	
	/// <summary>
	/// Same enumeration mechanism as the tip collection, plus Add, so it supports both insertion
	/// and removal.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("8D3B0D0A-5988-11D4-97A8-0010B50AA7D5")]
	[ComImport()]
	public interface IProbeSensorCollection : System.Collections.IEnumerable
	{
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Add takes a typed IProbeSensor interface pointer, while Delete below takes a VARIANT, so
		/// removal accepts whatever value the caller boxes into object.
		/// </summary>
		[DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Add([In, MarshalAs(UnmanagedType.Interface)]
			IProbeSensor Sensor);
		
		[DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Delete([In, MarshalAs(UnmanagedType.Struct)]
			object Sensor);
	}

	/// <summary>
	/// Extends IProbeSensor and redeclares five inherited members with new, each with the base
	/// DispId, so calls through a sphere reference bind to these declarations; their DispIds must
	/// stay in step with IProbeSensor.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("8D3B0D0C-5988-11D4-97A8-0010B50AA7D5")]
	[ComImport()]
	public interface IProbeSensorSphere : IProbeSensor
	{
		[DispId(1610743816)]
		[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void FillIdentityCard([In, MarshalAs(UnmanagedType.Interface)] 
			MSXML2.IXMLDOMNode pNode);
		
		/// <summary>
		/// Same signature and DispId as the base GetProbeTip; only the binding for callers holding
		/// IProbeSensorSphere changes.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610874887)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new probeTip GetProbeTip([In] double A,
			[In] double B, [In] bool bCreate);
        [DispId(1610874889)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void RemoveUnusedAutomaticTips();
		[DispId(1610874895)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void DeleteAllTips([In] 
			bool a_only_uncalibrated);
		[DispId(1610874903)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void FakeCalibrate();
	}
	
	/// <summary>
	/// Matches the sphere interface member for member, with the same five redeclarations and
	/// DispIds; only its Guid differs, and that decides which interface is requested when a wrapper
	/// is cast to it.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("8D3B0D0E-5988-11D4-97A8-0010B50AA7D5")]
	[ComImport()]
	public interface IProbeSensorCylinder : IProbeSensor
	{
		[DispId(1610743816)]
		[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		new void FillIdentityCard([In, MarshalAs(UnmanagedType.Interface)] 
			MSXML2.IXMLDOMNode pNode);
		
		/// <summary>
		/// Identical to the base declaration; kept so calls through IProbeSensorCylinder bind here.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610874887)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new probeTip GetProbeTip([In] double A,
			[In] double B, [In] bool bCreate);
		[DispId(1610874889)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void RemoveUnusedAutomaticTips();
		[DispId(1610874895)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void DeleteAllTips([In] 
			bool a_only_uncalibrated);
		[DispId(1610874903)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void FakeCalibrate();
	}
	
	/// <summary>
	/// Builds a probe model from primitive shapes given as plain numbers, so no COM geometry
	/// objects are needed; it lacks FNonExtensible, like the tip interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("10825331-CD33-4F90-8CF9-32D97B55E1DA")]
	[ComImport()]
	public interface IProbeStructureBuilder
	{
		/// <summary>
		/// probeName is passed in as a BSTR.
		/// </summary>
		[DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StartProbeBuilder([In, MarshalAs(UnmanagedType.BStr)]
			string probeName);
		
		/// <summary>
		/// A tip takes a direction I, J, K plus radius and Length, unlike the other shapes, which
		/// take X, Y, Z positions.
		/// </summary>
		[DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void addTip([In] double I, [In] 
			double J, [In] double K, [In] double radius, [In] 
			double Length, [In] int colour, [In] 
			int material);
		
		/// <summary>
		/// A sphere needs only a centre and one radius; colour and material trail every shape call
		/// as ints.
		/// </summary>
		[DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void addSphere([In] double X, [In] 
			double Y, [In] double Z, [In] double radius, [In] 
			int colour, [In] int material);
		
		/// <summary>
		/// Argument order is top X, Y, Z then bottom X, Y, Z, then one radius, so swapping the two
		/// groups flips the ends.
		/// </summary>
		[DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void addCylinder([In] double topX, [In] 
			double topY, [In] double topZ, [In] double bottomX,
			[In] double bottomY, [In]
			double bottomZ, [In] double radius, [In] 
			int colour, [In] int material);
		
		/// <summary>
		/// Unlike the cylinder, each end carries its own radius, placed straight after that end's
		/// coordinates.
		/// </summary>
		[DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void addCone([In] double topX, [In] 
			double topY, [In] double topZ, [In] double topRadius,
			[In] double bottomX, [In] 
			double bottomY, [In] double bottomZ, [In] 
			double boottomRadius, [In] int colour, [In] 
			int material);
		
		/// <summary>
		/// The only argument here without [In]; by-value parameters already default to inbound, and
		/// bool in a COM interface marshals as VARIANT_BOOL, so the effect is the same.
		/// </summary>
		[DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void EndProbeBuilder(bool saveProbe);
		
		/// <summary>
		/// pUserData is ref but marked only [In], so marshaling is requested toward the callee
		/// alone, unlike the [In, Out] point argument of the tip's Compensate.
		/// </summary>
		[DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void startElement([In, MarshalAs(UnmanagedType.Struct)]
			 ref object pUserData, [In] 
			PROBECOMPONENT_TYPE probeComponentType);
	
		/// <summary>
		/// Void and parameterless; a failing HRESULT from the native builder is raised as an
		/// exception.
		/// </summary>
		[DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void endElement();
	}
}
