/*
 * Declares the coclass interfaces of the probe database controls, an IDispatch source interface
 * for the carriage tab, and the event interfaces through which ComEventInterface points the
 * runtime at each source's provider type. Several coclasses take their default interface from
 * PROBEDATABASELib. None of these types declares a member of its own: coclass interfaces get
 * theirs from the interfaces they extend, and the event interfaces have none, so there are no
 * events to subscribe to through them.
 */
namespace PROBEDATABASECTRLLib
{
 using System.Runtime.InteropServices;

	// Coclass interfaces: each carries the IID of the default interface of its coclass and, where
	// the coclass has a source interface, the matching _Event interface.

	[ComImport]
	[Guid("CEFD60B7-89FE-4164-BE99-7BAC3DB9465A")]
	[CoClass(typeof(CalibrationSphereTabClass))]
	public interface CalibrationSphereTab : ICalibrationSphereTab
	{
	}

	/// <summary>
	/// The default interface comes from PROBEDATABASELib and no event interface is added, so new
	/// Calibrator() gives an object without events here.
	/// </summary>
	[ComImport]
	[Guid("C8BBD12A-DFA6-49D0-B3A3-E0FF54EA53E5")]
	[CoClass(typeof(CalibratorClass))]
	public interface Calibrator : PROBEDATABASELib.IpdcCalibrator
	{
	}

	[ComImport]
	[Guid("9CFAC2A9-6532-4634-88EB-6DF6F2983863")]
	[CoClass(typeof(ChangeProbeItemDlgClass))]
	public interface ChangeProbeItemDlg : PROBEDATABASELib.IChangeProbeItemDlg
	{
	}

	/// <summary>
	/// Carries the same IID and base interfaces as MachineCtrl2; the two differ only in the class
	/// that new creates.
	/// </summary>
	[ComImport]
	[Guid("A3DBF8C8-111A-4B29-8610-A9C88D92F9EC")]
	[CoClass(typeof(MachineCtrlClass))]
	public interface MachineCtrl : IMachineCtrl, _IMachineCtrlEvents_Event
	{
	}

	[ComImport]
	[Guid("A3DBF8C8-111A-4B29-8610-A9C88D92F9EC")]
	[CoClass(typeof(MachineCtrl2Class))]
	public interface MachineCtrl2 : IMachineCtrl, _IMachineCtrlEvents_Event
	{
	}

	[ComImport]
	[Guid("3DD0858D-BE10-4726-B55C-0871D9E72E10")]
	[CoClass(typeof(MachineCtrl2ComDlgClass))]
	public interface MachineCtrl2ComDlg : PROBEDATABASELib.IMachineCtrl2ComDlg
	{
	}

	[ComImport]
	[Guid("D86B6196-AEFD-4BFE-B3BE-E29408BC4952")]
	[CoClass(typeof(PDBViewerClass))]
	public interface PDBViewer : IPDBViewer
	{
	}

	[ComImport]
	[Guid("966CF05F-DAB7-4410-AB34-5D2A64957614")]
	[CoClass(typeof(ProbeDatabaseGuiFactoryClass))]
	public interface ProbeDatabaseGuiFactory : PROBEDATABASELib.IProbeDatabaseGuiFactory
	{
	}

	[ComImport]
	[Guid("3B04E6B7-2B18-4270-8AC9-7056BEB1C329")]
	[CoClass(typeof(ProbeDatabaseTreeClass))]
	public interface ProbeDatabaseTree : IProbeDatabaseTree, _IIProbeDatabaseTreeEvents_Event
	{
	}

	/// <summary>
	/// Its event interface, declared below, is empty, so a ProbeHeadCtrl exposes IProbeHeadCtrl
	/// members and no events.
	/// </summary>
	[ComImport]
	[Guid("E859B96A-2CAA-11D4-9785-0010B50AA7D5")]
	[CoClass(typeof(ProbeHeadCtrlClass))]
	public interface ProbeHeadCtrl : IProbeHeadCtrl, _IProbeHeadCtrlEvents_Event
	{
	}

	[ComImport]
	[Guid("3C02EE79-A2DD-41F3-9DF3-CDF157F83625")]
	[CoClass(typeof(ProbeSelectorBarClass))]
	public interface ProbeSelectorBar : IProbeSelectorBar, _IProbeSelectorBarEvents_Event
	{
	}

	[ComImport]
	[Guid("C3C57242-7AFE-439F-B4EE-FC2F4CC9045C")]
	[CoClass(typeof(pdcTipCalibClass))]
	public interface pdcTipCalib : IpdcTipCalib, _IpdcTipCalibEvents_Event
	{
	}

	/// <summary>
	/// Source interface of the carriage tab; it declares no events.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("9EC31387-062B-4432-BDFC-F41427F4B5C8")]
	public interface _ICarriageTabEvents
	{
	}

	// Event interfaces of the source interfaces. Their providers register handlers through add_
	// and remove_ methods, and no managed code subscribes through these interfaces.

	[ComEventInterface(typeof(_ICarriageTabEvents), typeof(_ICarriageTabEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _ICarriageTabEvents_Event
	{
	}

	/// <summary>
	/// TypeLibType(16) is TypeLibTypeFlags.FHidden, and ComVisible(false) keeps the interface out
	/// of COM registration and type library export.
	/// </summary>
	[ComEventInterface(typeof(_IIProbeDatabaseTreeEvents), typeof(_IIProbeDatabaseTreeEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _IIProbeDatabaseTreeEvents_Event
	{
	}

	[ComEventInterface(typeof(_IMachineCtrlEvents), typeof(_IMachineCtrlEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _IMachineCtrlEvents_Event
	{
	}

	[ComEventInterface(typeof(_IProbeHeadCtrlEvents), typeof(_IProbeHeadCtrlEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _IProbeHeadCtrlEvents_Event
	{
	}

	[ComEventInterface(typeof(_IProbeSelectorBarEvents), typeof(_IProbeSelectorBarEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _IProbeSelectorBarEvents_Event
	{
	}

	/// <summary>
	/// Same pattern as the event interfaces above: it names _IpdcTipCalibEvents_EventProvider and
	/// declares no events.
	/// </summary>
	[ComEventInterface(typeof(_IpdcTipCalibEvents), typeof(_IpdcTipCalibEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _IpdcTipCalibEvents_Event
	{
	}
}
