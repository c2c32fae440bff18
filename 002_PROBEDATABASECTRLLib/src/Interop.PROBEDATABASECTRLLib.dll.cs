/*
 * Declares the managed side of a COM type library for probe database user-interface controls: dual
 * and dispatch interfaces, creatable coclasses, a units enum, and event source interfaces paired
 * with delegate types. No member has a managed body; every call crosses into the registered COM
 * server, which is found through the Guid on each class. Coclasses that carry ComSourceInterfaces
 * surface the listed dispatch interfaces as .NET events whose handlers must match the delegate
 * shapes declared later in the file. Three coclasses and IProbeSelectorBar share one
 * SetUnitSettings signature that takes a PWI_Units value.
 */
namespace PROBEDATABASECTRLLib
{
 using System.Runtime.InteropServices;
 using System.Runtime.CompilerServices;

	/// <summary>
	/// Dual interface, so the server answers both direct vtable calls and IDispatch calls by
	/// DispId. FNonExtensible means its member set is fixed at run time.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("E859B96A-2CAA-11D4-9785-0010B50AA7D5")]
	public interface IProbeHeadCtrl
	{
		/// <summary>
		/// SpecialName with the let_ prefix marks a by-value property put. DispId -512 is the
		/// standard OLE font property, so this hands the control an IFontDisp to use as its font.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743844)]
		void OK();
	}

	/// <summary>
	/// Unlike IProbeHeadCtrl, this dual interface omits FNonExtensible.
	/// </summary>
	[ComImport]
	[Guid("3C02EE79-A2DD-41F3-9DF3-CDF157F83625")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IProbeSelectorBar
	{
		/// <summary>
		/// The three digit counts are plain ints passed by value. type accepts any int cast to
		/// PWI_Units, not only the three named values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		void SetUnitSettings([In] int decimal_digits, [In] int angle_digits, [In] int neutral_digits, [In] PWI_Units type);
	}

	[ComImport]
	[Guid("C3C57242-7AFE-439F-B4EE-FC2F4CC9045C")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IpdcTipCalib
	{
		/// <summary>
		/// The bool parameter and result are marshalled as COM booleans. The tip and entity
		/// arguments go over as interface pointers from other type libraries, not as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		bool Calibrate([In] [MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.probeTip a_tip, [In] bool a_check_calib, [In] [MarshalAs(UnmanagedType.Interface)] PWIMATHBOXLib.EntityFromPoints a_entity);

		/// <summary>
		/// Takes the same tip, check flag and entity arguments as Calibrate, but the controller
		/// pointer comes first, so the argument order differs between the two calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		bool CalibrateWithController([In] [MarshalAs(UnmanagedType.Interface)] CMMProtocolLib.CMMCNCController a_controller, [In] [MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.probeTip a_tip, [In] bool a_check_calib, [In] [MarshalAs(UnmanagedType.Interface)] PWIMATHBOXLib.EntityFromPoints a_ent);

		/// <summary>
		/// PreserveSig is not set on these methods, so a failing HRESULT from the server is raised
		/// as a COMException rather than returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void StopCalibration();
	}

	/// <summary>
	/// FCanCreate lets new MachineCtrl2Class() create the COM object, with this Guid as its class
	/// id. The ComSourceInterfaces string separates names with null characters and ends with a
	/// double null. Here it lists only _IMachineCtrlEvents, whose events are exposed through
	/// _IMachineCtrlEvents_Event.
	/// </summary>
	[ComImport]
	[Guid("D47D1380-2F1D-4477-8AE8-22DD45CD7510")]
	[ComSourceInterfaces("PROBEDATABASECTRLLib._IMachineCtrlEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MachineCtrl2Class : IMachineCtrl, MachineCtrl2, _IMachineCtrlEvents_Event
	{
		/// <summary>
		/// Each member is virtual extern with InternalCall, so the runtime forwards the call to the
		/// COM object. The DispId is what a late-bound caller uses to reach it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		public virtual extern void PrepareToClose();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern void SetUnitSettings([In] int decimal_digits, [In] int angle_digits, [In] int neutral_digits, [In] PWI_Units type);

		/// <summary>
		/// a_tool is marshalled as a COM interface pointer, so a null reference reaches the server
		/// as a null pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		public virtual extern void BeginEditTool([In] [MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.ProbeTool a_tool);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		public virtual extern void CommitEditTool();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		public virtual extern void CancelEditTool();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		public virtual extern void RequestUIUpdate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		public virtual extern void RequestDataUpdateFromUI();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		public virtual extern void ExpandAnglesGroup();
	}

	/// <summary>
	/// Implements PROBEDATABASELib.IMachineCtrl2ComDlg, the interface type that
	/// ProbeDatabaseGuiFactoryClass.CreateMachineCtrl2ComDlg returns. No event source is declared.
	/// </summary>
	[ComImport]
	[Guid("81740007-BB7E-4B06-BCCD-CD43AA405256")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MachineCtrl2ComDlgClass : PROBEDATABASELib.IMachineCtrl2ComDlg, MachineCtrl2ComDlg
	{
		/// <summary>
		/// Read-write property. The getter and setter share one DispId, as a COM property get and
		/// put do.
		/// </summary>
		[DispId(1610743808)]
		public virtual extern bool ManageLiveDatabase
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743808)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743808)]
			[param: In]
			set;
		}

		/// <summary>
		/// pProtocol is passed as an interface pointer, and the call returns nothing to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern void Show([In] [MarshalAs(UnmanagedType.Interface)] CMMProtocolLib.CMMProtocol_dummy pProtocol);

		/// <summary>
		/// Write-only, because only a setter is declared: code that reads VisualAppearance does not
		/// compile. The value is a 16-bit short.
		/// </summary>
		[DispId(1610743811)]
		public virtual extern short VisualAppearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743811)]
			[param: In]
			set;
		}
	}

	/// <summary>
	/// Declares the same members, DispIds and event source as MachineCtrl2Class but carries a
	/// different Guid, so creating it asks the server for a different COM class.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("169514CC-0C7F-4C3E-A1C3-0FB44B430F02")]
	[ComSourceInterfaces("PROBEDATABASECTRLLib._IMachineCtrlEvents\0\0")]
	public class MachineCtrlClass : IMachineCtrl, MachineCtrl, _IMachineCtrlEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		public virtual extern void PrepareToClose();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern void SetUnitSettings([In] int decimal_digits, [In] int angle_digits, [In] int neutral_digits, [In] PWI_Units type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		public virtual extern void BeginEditTool([In] [MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.ProbeTool a_tool);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		public virtual extern void CommitEditTool();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		public virtual extern void CancelEditTool();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		public virtual extern void RequestUIUpdate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		public virtual extern void RequestDataUpdateFromUI();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		public virtual extern void ExpandAnglesGroup();
	}

	/// <summary>
	/// Creatable class with a single Show method that takes a ProbeDatabase interface pointer. It
	/// declares no event source.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("27070DA4-FA11-4193-B72E-2A8AB25598EB")]
	[ClassInterface(ClassInterfaceType.None)]
	public class PDBViewerClass : IPDBViewer, PDBViewer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern void Show([In] [MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.ProbeDatabase a_database);
	}

	/// <summary>
	/// Backed by int so values pass straight through to COM: 0 is inches, 1 is millimetres and -1
	/// is undefined. Casting any other int to this type still compiles and is passed on unchanged.
	/// </summary>
	public enum PWI_Units : int
	{
		units_INCHES = 0,
		units_MILLIMETRES = 1,
		units_UNDEFINED = -1,
	}

	/// <summary>
	/// Every Create method takes no arguments and returns a PROBEDATABASELib interface pointer
	/// marshalled as Interface. A null result from the server arrives as a null reference.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2976D668-B087-418E-B11F-98E834DC46E4")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ProbeDatabaseGuiFactoryClass : PROBEDATABASELib.IProbeDatabaseGuiFactory, ProbeDatabaseGuiFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PROBEDATABASELib.IpdcCalibrator CreateCalibrator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PROBEDATABASELib.IChangeProbeItemDlg CreateChangeProbeItemDlg();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PROBEDATABASELib.IMachineCtrl2ComDlg CreateMachineCtrl2ComDlg();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PROBEDATABASELib.ILargeMessageBox CreateLargeMessageBox();
	}

	/// <summary>
	/// Raises the five tree events of _IIProbeDatabaseTreeEvents through
	/// _IIProbeDatabaseTreeEvents_Event. SetUnitSettings here has its own DispId, which differs
	/// from the one used by the machine control classes.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("PROBEDATABASECTRLLib._IIProbeDatabaseTreeEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("AA4B94E9-A23C-48B9-8A78-55AE59A3E5BD")]
	public class ProbeDatabaseTreeClass : IProbeDatabaseTree, ProbeDatabaseTree, _IIProbeDatabaseTreeEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		public virtual extern void DeleteSelectedItem();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		public virtual extern void SetUnitSettings([In] int decimal_digits, [In] int angle_digits, [In] int neutral_digits, [In] PWI_Units type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		public virtual extern void RequestUIUpdate();
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E859B96B-2CAA-11D4-9785-0010B50AA7D5")]
	[ComSourceInterfaces("PROBEDATABASECTRLLib._IProbeHeadCtrlEvents\0\0")]
	public class ProbeHeadCtrlClass : IProbeHeadCtrl, ProbeHeadCtrl, _IProbeHeadCtrlEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743844)]
		public virtual extern void OK();
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("PROBEDATABASECTRLLib._IProbeSelectorBarEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("3C02EE81-A2DD-41F3-9DF3-CDF157F83625")]
	public class ProbeSelectorBarClass : IProbeSelectorBar, ProbeSelectorBar, _IProbeSelectorBarEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		public virtual extern void SetUnitSettings([In] int decimal_digits, [In] int angle_digits, [In] int neutral_digits, [In] PWI_Units type);
	}

	/// <summary>
	/// Pure dispatch source interface: the COM object raises these events by calling
	/// IDispatch::Invoke with DispIds 1 to 5 on the sink the runtime supplies. PreserveSig keeps
	/// each raw signature, with no HRESULT translation.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("3B04E6B8-2B18-4270-8AC9-7056BEB1C329")]
	public interface _IIProbeDatabaseTreeEvents
	{
		/// <summary>
		/// iteminTree arrives as a late-bound IDispatch object, so a handler must cast it or call
		/// it dynamically to use it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnSelectionChange([MarshalAs(UnmanagedType.IDispatch)] object iteminTree);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnClick([MarshalAs(UnmanagedType.IDispatch)] object onWhat);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnDoubleClick([MarshalAs(UnmanagedType.IDispatch)] object onWhat);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnRequestNewTool();

		/// <summary>
		/// Unlike the other tree events, a_tool is typed as a ProbeTool interface pointer rather
		/// than a plain IDispatch object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void OnRequestEditTool([MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.ProbeTool a_tool);
	}

	/// <summary>
	/// The delegates give the handler shapes for the tree events. ComVisible(false) keeps them out
	/// of the COM view, and each matches one _IIProbeDatabaseTreeEvents method by its parameters.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IIProbeDatabaseTreeEvents_OnClickEventHandler([MarshalAs(UnmanagedType.IDispatch)] object onWhat);

	[ComVisible(false)]
	public delegate void _IIProbeDatabaseTreeEvents_OnDoubleClickEventHandler([MarshalAs(UnmanagedType.IDispatch)] object onWhat);

	[ComVisible(false)]
	public delegate void _IIProbeDatabaseTreeEvents_OnRequestEditToolEventHandler([MarshalAs(UnmanagedType.Interface)] PROBEDATABASELib.ProbeTool a_tool);

	[ComVisible(false)]
	public delegate void _IIProbeDatabaseTreeEvents_OnRequestNewToolEventHandler();

	[ComVisible(false)]
	public delegate void _IIProbeDatabaseTreeEvents_OnSelectionChangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object iteminTree);

	/// <summary>
	/// Neither event here carries arguments, so handlers learn only that the event was raised.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("3B3F0BD5-785E-4370-A156-85714C100CED")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IMachineCtrlEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnDisconnectionRequest();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnLoadedUserProbeDatabase();
	}

	[ComVisible(false)]
	public delegate void _IMachineCtrlEvents_OnDisconnectionRequestEventHandler();

	[ComVisible(false)]
	public delegate void _IMachineCtrlEvents_OnLoadedUserProbeDatabaseEventHandler();

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("E859B96C-2CAA-11D4-9785-0010B50AA7D5")]
	public interface _IProbeHeadCtrlEvents
	{
		/// <summary>
		/// a_restricted is passed by reference, so a handler can assign it and the value goes back
		/// to the object that raised the event.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnBeginAnglesChange(double a_A, double a_B, ref bool a_restricted);

		/// <summary>
		/// All three arguments are by value, so handlers can read the final angles and success flag
		/// but cannot send anything back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnEndAnglesChange(double a_new_A, double a_new_B, bool a_success);
	}

	/// <summary>
	/// The ref bool must stay a ref parameter to match OnBeginAnglesChange; without it the handler
	/// could not hand its value back to the source.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IProbeHeadCtrlEvents_OnBeginAnglesChangeEventHandler(double a_A, double a_B, ref bool a_restricted);

	[ComVisible(false)]
	public delegate void _IProbeHeadCtrlEvents_OnEndAnglesChangeEventHandler(double a_new_A, double a_new_B, bool a_success);
}
