/*
 * Declares interop types for the protocol library: coclass interfaces typed by each class's
 * default and event interfaces, an error interface with no creatable class, and an empty dispatch
 * source interface. It also declares event interfaces tied to their providers, four enums and a
 * STATSTG structure. SimpleProbeDatabase and TrackerProbeDb share one GUID and the same
 * interfaces, and differ only in the class that new creates. Enum values and struct field order
 * cross the COM boundary as they are, so they must match the native definitions.
 */
using System;
using System.Runtime.InteropServices;

namespace CMMProtocolLib
{
	// Coclass interfaces: each names the default interface of its coclass and, where the coclass
	// has a source interface, the matching _Event interface.

	[ComImport, Guid("573363C9-ABE2-11D4-97C4-0010B50AA7D5"), CoClass(typeof(CMMCNCControllerClass))]
	public interface CMMCNCController : ICMMCNCController, _ICMMProtocolEvents_Event
	{
	}

	[ComImport, Guid("573363C3-ABE2-11D4-97C4-0010B50AA7D5"), CoClass(typeof(CMMIndexableProbeHeadProtocolClass))]
	public interface CMMIndexableProbeHeadProtocol : IIndexableProbeHeadProtocol, _IIndexableProbeHeadProtocolEvents_Event
	{
	}

	/// <summary>
	/// Typed by the general ICMMProtocol, and shares _ICMMProtocolEvents_Event with
	/// CMMCNCController.
	/// </summary>
	[ComImport, Guid("573363C6-ABE2-11D4-97C4-0010B50AA7D5"), CoClass(typeof(CMMProtocol_dummyClass))]
	public interface CMMProtocol_dummy : ICMMProtocol, _ICMMProtocolEvents_Event
	{
	}

	[ComImport, Guid("573363C2-ABE2-11D4-97C4-0010B50AA7D5"), CoClass(typeof(SimpleProbeDatabaseClass))]
	public interface SimpleProbeDatabase : ISimpleProbeDatabase, _ISimpleProbeDatabaseEvents_Event
	{
	}

	[ComImport, Guid("573363BE-ABE2-11D4-97C4-0010B50AA7D5"), CoClass(typeof(TemperedTrackingPointsClass))]
	public interface TemperedTrackingPoints : ITemperedTrackingPoints, _ITemperedTrackingPointsEvents_Event
	{
	}

	/// <summary>
	/// Inherits no event interface, so handlers cannot be attached through it.
	/// </summary>
	[ComImport, Guid("54E99FDE-0F75-4E1B-AE11-A12509A39220"), CoClass(typeof(TrackerCommandClass))]
	public interface TrackerCommand : ITrackerCommand
	{
	}

	/// <summary>
	/// Same GUID as SimpleProbeDatabase, but new TrackerProbeDb() creates TrackerProbeDbClass.
	/// </summary>
	[ComImport, Guid("573363C2-ABE2-11D4-97C4-0010B50AA7D5"), CoClass(typeof(TrackerProbeDbClass))]
	public interface TrackerProbeDb : ISimpleProbeDatabase, _ISimpleProbeDatabaseEvents_Event
	{
	}

	/// <summary>
	/// Returned by the host protocol's Error property. No coclass of it is declared in this
	/// library, so it carries no CoClass attribute.
	/// </summary>
	[ComImport, Guid("C9767DB7-89C8-402A-9EA5-C6221DDEEDDA")]
	public interface ProtocolError : IProtocolError
	{
	}

	/// <summary>
	/// Source interface of the measure source; it declares no events.
	/// </summary>
	[ComImport, Guid("54FD8BEC-A25E-44BF-84C8-33FAD222825B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IMeasureSourceEvents
	{
	}

	// Event interfaces of the source interfaces. No managed code subscribes through them.

	[ComVisible(false), TypeLibType(16)]
	public interface _ICMMProtocolEvents_Event
	{
	}

	[ComEventInterface(typeof(_IIndexableProbeHeadProtocolEvents), typeof(_IIndexableProbeHeadProtocolEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
	public interface _IIndexableProbeHeadProtocolEvents_Event
	{
	}

	[ComEventInterface(typeof(_IMeasureSinkEvents), typeof(_IMeasureSinkEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
	public interface _IMeasureSinkEvents_Event
	{
	}

	[ComEventInterface(typeof(_IMeasureSourceEvents), typeof(_IMeasureSourceEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
	public interface _IMeasureSourceEvents_Event
	{
	}

	[ComEventInterface(typeof(_ISimpleProbeDatabaseEvents), typeof(_ISimpleProbeDatabaseEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
	public interface _ISimpleProbeDatabaseEvents_Event
	{
	}

	[ComEventInterface(typeof(_ITemperedTrackingPointsEvents), typeof(_ITemperedTrackingPointsEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
	public interface _ITemperedTrackingPointsEvents_Event
	{
	}

	/// <summary>
	/// Values travel as integers, so renumbering breaks agreement with the native side.
	/// </summary>
	public enum SEVERITY
	{
		WARNING = 0,
		SEVERE = 1,
		FATAL = 2,
		CLEARED = 3,
		BAD_POINT = 4,
	}

	public enum PLAY_SOUND_TYPE
	{
		PLAY_SOUND_SYNCHRONOUS = 0,
		PLAY_SOUND_SYNCHRONOUS_WITH_PREVIOUS = 1,
		PLAY_SOUND_ASYNCHRONOUS = 2,
	}

	/// <summary>
	/// ppt_Undefined is -1, so default(ProbePathType), and any field of this type that is never
	/// assigned, is 0, which is ppt_CommonCmmQuillCoordinates and not ppt_Undefined.
	/// </summary>
	public enum ProbePathType
	{
		ppt_Undefined = -1,
		ppt_CommonCmmQuillCoordinates = 0,
		ppt_TableProbeCoordinates = 1,
		ppt_CADCoordinates = 2,
		ppt_TableQuillCoordinates = 3,
		ppt_SpecificCmmQuillCoordinates = 4,
		ppt_CommonCmmProbeCoordinates = 5,
		ppt_SpecificCmmProbeCoordinates = 6,
	}

	/// <summary>
	/// Mirrors the OLE Automation DESCKIND values; DESCKIND_MAX is one past the last kind.
	/// </summary>
	public enum tagDESCKIND
	{
		DESCKIND_NONE = 0,
		DESCKIND_FUNCDESC = 1,
		DESCKIND_VARDESC = 2,
		DESCKIND_TYPECOMP = 3,
		DESCKIND_IMPLICITAPPOBJ = 4,
		DESCKIND_MAX = 5,
	}

	/// <summary>
	/// Sequential layout with 8-byte packing places the 64-bit size and FILETIME fields where the
	/// native STATSTG has them; reordering the fields breaks that.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct tagSTATSTG
	{
		/// <summary>
		/// The native field is a wide-character string pointer, and the marshaller converts it to
		/// and from a managed string.
		/// </summary>
		[MarshalAs(UnmanagedType.LPWStr)]
		public string pwcsName;
		public uint type;
		public _ULARGE_INTEGER cbSize;
		public _FILETIME mtime;
		public _FILETIME ctime;
		public _FILETIME atime;
		public uint grfMode;
		public uint grfLocksSupported;
		public Guid clsid;
		public uint grfStateBits;
		public uint reserved;
	}
}
