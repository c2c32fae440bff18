/*
 * Binds managed code to a COM coclass that keeps probe sensors and their properties. It reports
 * the active sensor, and activates, reconciles, edits and calibrates sensors identified by a vCard
 * string. It also maps a point or vector through Compensate and Uncompensate, and saves or loads
 * its state through a stream object. Every member is extern under ComImport, so no body runs here:
 * each call is forwarded to the COM object and marshalled as the attributes direct. Events arrive
 * through the interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace CMMProtocolLib
{
	/// <summary>
	/// The source-interface string is a null-separated list that ends in a double null, and here it
	/// names one event interface.
	/// </summary>
	[ComSourceInterfaces("CMMProtocolLib._ISimpleProbeDatabaseEvents\0\0")]
	[Guid("573363D2-ABE2-11D4-97C4-0010B50AA7D5")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class SimpleProbeDatabaseClass : ISimpleProbeDatabase, SimpleProbeDatabase, _ISimpleProbeDatabaseEvents_Event
	{
		/// <summary>
		/// Calls go through IDispatch by these DispIds, so each must match the type library; gaps
		/// in the numbering belong to the property setters, which share their getter's DispId.
		/// </summary>
		[DispId(1610743808)]
		public virtual extern string ActiveSensorName { [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(1610743809)]
		public virtual extern _PROBESENSORTYPE ActiveSensorType { get; }

		[DispId(1610743810)]
        public virtual extern void EditDatabase();

		[DispId(1610743811)]
        public virtual extern void CalibrateActiveSensor();

		/// <summary>
		/// This is a get_ method rather than a C# property because it takes an argument, and the
		/// result comes back as a VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		[DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Property([In]_SENSORPROPERTY Property);

		/// <summary>
		/// The point or vector crosses as a VARIANT in both directions, so the callee can replace
		/// the caller's object in place.
		/// </summary>
		[DispId(1610743813)]
        public virtual extern void Compensate([MarshalAs(UnmanagedType.Struct), In, Out]ref object pointOrVector);

		[DispId(1610743814)]
        public virtual extern void Uncompensate([MarshalAs(UnmanagedType.Struct), In, Out]ref object pointOrVector);

		/// <summary>
		/// Callers may leave the stream out here, while Load requires one.
		/// </summary>
		[DispId(1610743815)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Struct), In, Optional]object stream);

		[DispId(1610743816)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Struct), In]object stream);

		[DispId(1610743817)]
		public virtual extern CMMProtocol_dummy protocol { [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Returns one of three outcomes; the vCard goes across as a BSTR and the parent window
		/// handle as a 32-bit int.
		/// </summary>
		[DispId(1610743818)]
        public virtual extern _ACTIVATE_SENSOR_RETVAL ActivateSensor([MarshalAs(UnmanagedType.BStr), In]string bstrVCard, [In]int hParentWindow);

		[DispId(1610743819)]
        public virtual extern bool ReconcileSensor([MarshalAs(UnmanagedType.BStr), In, Out]ref string pbstrVCard, [In]int hParentWindow);

		[DispId(1610743820)]
        public virtual extern bool EditSensor([MarshalAs(UnmanagedType.BStr), In, Out]ref string pbstrVCard, [In]int hParentWindow);

		[System.Runtime.CompilerServices.SpecialName]
		[DispId(1610743821)]
		[return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_SensorProperty([MarshalAs(UnmanagedType.BStr), In]string bstrVCard, [In]_SENSORPROPERTY Property);

		[DispId(1610743822)]
		public virtual extern pwiCOMGeometry.ITransform2 MultiColumnOffsetTransform { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[DispId(1610743824)]
		public virtual extern bool MultiColumnOffsetTransformIsValid { get; [param: In] set; }

		[DispId(1610743826)]
		public virtual extern string Filename { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
