/*
 * Declares two COM coclass wrappers in which every member is an extern InternalCall stub, so the
 * runtime hands each call to the COM object instead of running C# code. Creating either class with
 * new activates the COM class named by its Guid attribute. Because of ClassInterfaceType.None,
 * callers reach the members only through the interfaces each class lists. The first class takes
 * contact-point normals as required doubles; the second takes them as optional VARIANTs and adds
 * object creation and connection points. No member uses PreserveSig, so a failing HRESULT surfaces
 * as a .NET exception rather than a return value.
 */
namespace CMMDRIVER3SIMULLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The CoClass CMMDriverScript2InternalClass.
	/// </summary>
	[Guid("3CFF11C0-EAAC-11D3-A051-0060B057490A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class CMMDriverScript2InternalClass : _ICMMDriver2Script, CMMDriverScript2Internal, _IScriptEngine
	{
		/// <summary>
		/// DispIds in this class run consecutively from 1610743828 to 1610743842 in declaration
		/// order, and each must match the ID the COM object dispatches on. I, J and K are optional
		/// VARIANT refs, so a C# caller may omit them and Type.Missing is passed, leaving only X, Y
		/// and Z required. With [In] on these refs, any change the COM side makes is not copied
		/// back.
		/// </summary>
		[DispId(1610743828)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendTrackPoint(
			[In] double X, 
			[In] double Y, 
			[In] double Z, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] [In] ref object I, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] [In] ref object J, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] [In] ref object K);
		/// <summary>
		/// All six values here are required doubles passed by value, unlike the optional VARIANT
		/// normals of SendTrackPoint.
		/// </summary>
		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendContactPoint(
			[In] double X, 
			[In] double Y, 
			[In] double Z, 
			[In] double I, 
			[In] double J, 
			[In] double K);
		/// <summary>
		/// resArray is an in/out VARIANT that the COM side may overwrite. If a caller drops ref, as
		/// C# allows for COM methods, whatever is written back is lost in a temporary.
		/// </summary>
		[DispId(1610743830)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int SplitString(
			[In] [MarshalAs(UnmanagedType.BStr)] string what, 
			[In] [MarshalAs(UnmanagedType.BStr)] string splitItem, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object resArray);
		[DispId(1610743831)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Match(
			[In] [MarshalAs(UnmanagedType.BStr)] string pattern, 
			[In] [MarshalAs(UnmanagedType.BStr)] string stringToAnalyze);
		/// <summary>
		/// start and len are in/out VARIANTs written back by the COM side, just like resArray
		/// above; SearchEx below has the same shape.
		/// </summary>
		[DispId(1610743832)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool MatchEx(
			[In] [MarshalAs(UnmanagedType.BStr)] string pattern, 
			[In] [MarshalAs(UnmanagedType.BStr)] string stringToAnalyze, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object start, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object len);
		[DispId(1610743833)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int RaiseError(
			[In] int id, 
			[In] [MarshalAs(UnmanagedType.BStr)] string message);
		[DispId(1610743834)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int MessageBox(
			[In] [MarshalAs(UnmanagedType.BStr)] string message, 
			[In] int flags);
		[DispId(1610743835)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Search(
			[In] [MarshalAs(UnmanagedType.BStr)] string pattern, 
			[In] [MarshalAs(UnmanagedType.BStr)] string stringToAnalyze);
		[DispId(1610743836)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SearchEx(
			[In] [MarshalAs(UnmanagedType.BStr)] string pattern, 
			[In] [MarshalAs(UnmanagedType.BStr)] string stringToAnalyze, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object start, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object len);
		[DispId(1610743837)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CheckPattern(
			[In] [MarshalAs(UnmanagedType.BStr)] string pattern, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object errorMsg);
		/// <summary>
		/// commandType is a plain int here, while the second class takes a
		/// HostProtocolLib.VirtualCommand enum for the same call.
		/// </summary>
		[DispId(1610743838)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendVirtualCommand([In] int commandType);
		[DispId(1610743839)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendIntermediatePoint(
			[In] double X, 
			[In] double Y, 
			[In] double Z);
		[DispId(1610743840)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReportProbeAngle(
			[In] double A, 
			[In] double B);
		/// <summary>
		/// This version passes only a code; the second class's ReportCNCError adds a description
		/// and a severity.
		/// </summary>
		[DispId(1610743841)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReportCNCError([In] int errCode);
		[DispId(1610743842)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool LastPointProcessed();
		/// <summary>
		/// The remaining members carry no DispId. They appear with identical signatures in the
		/// second class, which also implements _IScriptEngine.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Run();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsRunning();
		/// <summary>
		/// The protocol object comes back through an out interface parameter, not a return value,
		/// and the runtime wraps the returned COM pointer in a runtime callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetProbeHeadProtocol([MarshalAs(UnmanagedType.Interface)] out CMMProtocolLib.CMMIndexableProbeHeadProtocol ppProbeHeadProtocol);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetAveragedTrackingPoints();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCustomProbeDatabase([MarshalAs(UnmanagedType.Interface)] out CMMProtocolLib.ISimpleProbeDatabase ppProbeDatabase);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetProbeHeadAnglesChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCallingInScript([In] bool val);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReloadScript();
	}

	/// <summary>
	/// The CoClass CMMDriverScript3InternalClass.
	/// </summary>
	[Guid("3CFF1134-EAAC-11D3-A051-0060B057490A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class CMMDriverScript3InternalClass : _ICMMDriver3Script, CMMDriverScript3Internal, CMMProtocolLib.IConnectionPointContainer, _IScriptEngine
	{
		/// <summary>
		/// This uses the same optional-normal pattern, but here the ref VARIANTs lack [In]. They
		/// therefore marshal both ways, and values the COM side stores into I, J or K reach the
		/// caller.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendTrackingPoint(
			double X, 
			double Y, 
			double Z, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] ref object I, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] ref object J, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] ref object K);
		/// <summary>
		/// pRefMarks is marshaled as an interface pointer, so the COM side works with the caller's
		/// ICMMPoints object through that pointer.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendRefMarks([MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ICMMPoints pRefMarks);
		/// <summary>
		/// Here I, J and K are optional, whereas SendContactPoint in the first class requires all
		/// six values.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendContactPoint(
			double X, 
			double Y, 
			double Z, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] ref object I, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] ref object J, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] ref object K);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendIntermediatePoint(
			double X, 
			double Y, 
			double Z);
		/// <summary>
		/// Its DispId 1610743814 is in the large-number range, while its neighbours use small IDs
		/// such as 2, 3, 4 and 6. IDs in this class are therefore not sequential, and each must be
		/// kept exactly as declared.
		/// </summary>
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReportCNCError(
			int number, 
			[MarshalAs(UnmanagedType.BStr)] string description, 
			HostProtocolLib.SEVERITY SEVERITY);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NotifyCompletion([In] HostProtocolLib.CNCCOMPLETION status);
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ProbeHeadAngles([In] double A, double B);
		[DispId(1610743851)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int RaiseError(
			[In] int errId, 
			[In] [MarshalAs(UnmanagedType.BStr)] string strMessage);
		/// <summary>
		/// All six parameters are ref doubles, so the caller passes variables that the COM side
		/// fills; their values on entry are passed in as well.
		/// </summary>
		[DispId(1610743853)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCurrentPosition(
			ref double X, 
			ref double Y, 
			ref double Z, 
			ref double I, 
			ref double J, 
			ref double K);
		[DispId(1610743854)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int MessageBox(
			[In] [MarshalAs(UnmanagedType.BStr)] string message, 
			[In] int flag);
		[DispId(1610743861)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetAveragedTrackingPoints();
		[DispId(1610743862)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SendVirtualCommand([In] HostProtocolLib.VirtualCommand Command);
		/// <summary>
		/// The result is a VARIANT surfaced as object, so a caller must check its runtime type.
		/// arguments and features may be omitted and then arrive as Type.Missing.
		/// </summary>
		[DispId(1610743868)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ShowHTMLDialog(
			[In] [MarshalAs(UnmanagedType.BStr)] string url, 
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object arguments, 
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] ref object features);
		[DispId(1610743872)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Sleep([In] int lTime);
		[DispId(1610743878)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartScanLine(
			[In] double dI, 
			[In] double dJ, 
			[In] double dK);
		[DispId(1610743879)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndScanLine();
		[DispId(1610743880)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ErrorState(
			[In] HostProtocolLib.SEVERITY SEVERITY, 
			[In] [MarshalAs(UnmanagedType.BStr)] string title, 
			[In] [MarshalAs(UnmanagedType.BStr)] string description);
		/// <summary>
		/// prefix is optional but passed by value, unlike the ref VARIANTs above; if omitted, it
		/// arrives as Type.Missing. The returned object is marshaled as IDispatch, so it is used
		/// through late binding or a cast to an interface it implements.
		/// </summary>
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateObject(
			[In] [MarshalAs(UnmanagedType.BStr)] string strProgID, 
			[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object prefix);
		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateProtocolObject([In] [MarshalAs(UnmanagedType.BStr)] string strProgID);
		/// <summary>
		/// The object is marshaled as an IDispatch pointer together with a prefix string.
		/// ConnectVBObject below has the same signature, while DisconnectObject takes only the
		/// object.
		/// </summary>
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectObject(
			[In] [MarshalAs(UnmanagedType.IDispatch)] object pObj, 
			[In] [MarshalAs(UnmanagedType.BStr)] string prefix);
		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectVBObject(
			[In] [MarshalAs(UnmanagedType.IDispatch)] object pObj, 
			[In] [MarshalAs(UnmanagedType.BStr)] string prefix);
		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisconnectObject([In] [MarshalAs(UnmanagedType.IDispatch)] object pObj);
		/// <summary>
		/// The result comes back through the ref parameter retVal rather than as a return value.
		/// </summary>
		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void srcElement([MarshalAs(UnmanagedType.IDispatch)] ref object retVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out CMMProtocolLib.IEnumConnectionPoints ppenum);
		/// <summary>
		/// riid is passed by ref so it marshals as a pointer to the GUID, and the matching
		/// connection point is returned through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint(
			[In] ref Guid riid, 
			[MarshalAs(UnmanagedType.Interface)] out CMMProtocolLib.IConnectionPoint ppCP);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Run();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsRunning();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetProbeHeadProtocol([MarshalAs(UnmanagedType.Interface)] out CMMProtocolLib.CMMIndexableProbeHeadProtocol ppProbeHeadProtocol);
		/// <summary>
		/// This explicit _IScriptEngine implementation keeps its slot apart from the public
		/// ResetAveragedTrackingPoints with DispId 1610743861. A call through an _IScriptEngine
		/// reference lands here, while a call on the class itself uses the public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _IScriptEngine.ResetAveragedTrackingPoints();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCustomProbeDatabase([MarshalAs(UnmanagedType.Interface)] out CMMProtocolLib.ISimpleProbeDatabase ppProbeDatabase);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetProbeHeadAnglesChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCallingInScript([In] bool val);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReloadScript();
	}
}
