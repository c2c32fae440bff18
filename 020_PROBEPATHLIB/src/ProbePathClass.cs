/*
 * Declares the managed face of a COM probe path class. Every member is an extern InternalCall with
 * no managed body, so each call goes through the runtime to the unmanaged object at the listed
 * DispId, and all path state lives in that object. The Insert family takes an optional int
 * position that defaults to -1 and returns an interface for an item. The other members read, copy,
 * transform, scale or clear the path through the same object.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PROBEPATHLIB
{
	/// <summary>
	/// FCanCreate together with the Guid lets new ProbePathClass() activate the COM class by that
	/// CLSID. ClassInterfaceType.None means members are reached only through the implemented
	/// interfaces. ComSourceInterfaces takes a null-separated list of event interface names, which
	/// is why the string ends in \0\0.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("82F0CFD6-EEB5-11D3-A052-0060B057490A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("PROBEPATHLIB._IProbePathEvents\0\0")]
	[DefaultMember("Items")]
	[ComImport]
	public class ProbePathClass : IProbePath, ProbePath, _IProbePathEvents_Event
	{

		/// <summary>
		/// DispId 0 is the COM default-value id, so it matches DefaultMember("Items"); both
		/// late-bound and reflection-based default access resolve to Items.
		/// </summary>
		[DispId(0)]
		public virtual extern ProbePathItems Items { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Omitting atPos passes -1; this declaration does no range check, so what -1 or an
		/// out-of-range position means is decided by the COM object.
		/// </summary>
		[DispId(1610743809)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IProbePathItem Insert([In] ProbeItemType type, [In] int atPos = -1);

		[DispId(1610743810)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IProbePathPositionalItem InsertPositionalItem([In] double X, [In] double Y, [In] double Z, [In] ProbePositionalItemType type, [In] ProbePositionalCoordType CoordType, [In] int atPos = -1);

		[DispId(1610743811)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathItemActiveMove InsertCompositeMeasureMove([In] double targetX, [In] double targetY, [In] double targetZ, [In] double approachI, [In] double approachJ, [In] double approachK, [In] int atPos = -1);

		/// <summary>
		/// parameterVCARD is marshalled as a VARIANT, so its accepted types are checked by the COM
		/// object at call time, not by the compiler.
		/// </summary>
		[DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathItemCNCParameter InsertParameter([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object parameterVCARD, [In] int atPos = -1);

		[DispId(1610743813)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathItemCNCParameter InsertProbeSensorDefinition([In][MarshalAs(UnmanagedType.BStr)] string tipName, [In][MarshalAs(UnmanagedType.BStr)] string tipVCard, [In] int atPos = -1);

		/// <summary>
		/// a_info is optional with an empty-string default, but atPos comes after it, so a caller
		/// who wants a position must also pass a_info or use a named argument.
		/// </summary>
		[DispId(1610743814)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathItemMarker InsertMarkerItem([In] int a_point_id, [In] pplMarkerType a_point_type, [Optional, DefaultParameterValue(""), In][MarshalAs(UnmanagedType.BStr)] string a_info, [In] int atPos = -1);

		/// <summary>
		/// The position parameter here is named pos, not atPos, which matters for callers that use
		/// named arguments; InsertScanCommand and InsertMachineConfiguration do the same.
		/// </summary>
		[DispId(1610743815)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathItemCommand InsertCommandItem([In] pplCommandType command_type, [In] int pos = -1);

		/// <summary>
		/// Unlike the Insert methods, Remove has no default, so a position must always be given.
		/// </summary>
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove(int atPos);

		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformTo([In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform);

		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformFrom([In][MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform);

		/// <summary>
		/// LockEdit and UnlockEdit, like LockUnit and UnlockUnit below, take a plain int cookie;
		/// nothing in this declaration ties an unlock to its lock or enforces the pairing.
		/// </summary>
		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LockEdit([In] int cookie);

		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnlockEdit([In] int cookie);

		/// <summary>
		/// The getter and setter share one DispId, which makes them the get and put halves of a
		/// single COM property.
		/// </summary>
		[DispId(1610743821)]
		public virtual extern ProbePathType PathType { [DispId(1610743821)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743821)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// retval is an in/out VARIANT passed by reference: the caller's value goes in, and
        /// whatever the COM object writes replaces the caller's variable when the call returns.
        /// </summary>
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillArrayWithMeasuredCMMPoints([In][Out][MarshalAs(UnmanagedType.Struct)] ref object retval);

		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Both sensor strings come back as BSTR out parameters and are converted to managed
		/// strings, so the caller needs no initial values for them.
		/// </summary>
		[DispId(1610743825)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetActiveSensor([In] int cursor, [MarshalAs(UnmanagedType.BStr)] out string strSensorName, [MarshalAs(UnmanagedType.BStr)] out string strSensorIDCard);

		[DispId(1610743826)]
		public virtual extern CMMPARAMETERLib.CMMParameters ProbingParameters { [DispId(1610743826)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(1610743835)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InvalidateMeasures();

		/// <summary>
		/// copyMeasures defaults to true here and in GetCopy, so CopyTo(dest) and GetCopy() pass
		/// true unless false is given explicitly.
		/// </summary>
		[DispId(1610743836)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CopyTo([In][MarshalAs(UnmanagedType.Interface)] ProbePath pdest, [Optional, DefaultParameterValue(true), In] bool copyMeasures);

		[DispId(1610743837)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePath GetCopy([Optional, DefaultParameterValue(true), In] bool copyMeasures);

		[DispId(1610743838)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertProbePath([In][MarshalAs(UnmanagedType.Interface)] ProbePath pSrc, [In] int atPos = -1);

		/// <summary>
		/// pNode is marshalled as IDispatch, so any late-bindable COM object can be passed; the
		/// compiler does not restrict its kind.
		/// </summary>
		[DispId(1610743839)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void XMLOutput([In][MarshalAs(UnmanagedType.IDispatch)] object pNode);

		/// <summary>
		/// The lowercase units property crosses as a BSTR in both directions and shares one DispId
		/// for get and set.
		/// </summary>
		[DispId(1610743840)]
		public virtual extern string units { [DispId(1610743840)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743840)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(1610743842)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathItemCNCParameter InsertFloatParameter([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] double value, [In][MarshalAs(UnmanagedType.BStr)] string units, [In] int atPos = -1);

		[DispId(1610743843)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathItemCNCParameter InsertBooleanParameter([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool value, [In] int atPos = -1);

		[DispId(1610743844)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathItemCNCParameter InsertProbeAutoOrientation([In] double I, [In] double J, [In] double K, [In] int atPos = -1);

		[DispId(1610743845)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathScanItem InsertScanCommand([In] ScanInstructionType scan_command_type, [In] int pos = -1);

		[DispId(1610743846)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathMachineConfiguration InsertMachineConfiguration([In] MachineConfigurationCreatorType creator_type, [In] int pos = -1);

		[DispId(1610743847)]
		public virtual extern PointType TouchPointType { [DispId(1610743847)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1610743847)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		[DispId(1610743849)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ProbePathDynamicPosition InsertDynamicPositionalItem([In] double surfPoint_X, [In] double surfPoint_Y, [In] double surfPoint_Z, [In] double outerMaterialDirection_I, [In] double outerMaterialDirection_J, [In] double outerMaterialDirection_K, [In] double distance, [In] ProbePositionalItemType type, [In] int atPos = -1);

		/// <summary>
		/// factor is passed in as a single double with no check in this declaration, so zero or
		/// negative values reach the COM object unchanged.
		/// </summary>
		[DispId(1610743852)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Scale([In] double factor);

		[DispId(1610743853)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LockUnit([In] int cookie);

		[DispId(1610743854)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnlockUnit([In] int cookie);
	}
}
