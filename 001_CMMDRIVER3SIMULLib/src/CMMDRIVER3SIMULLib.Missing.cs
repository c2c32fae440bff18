/*
 * Declares the managed COM view of the simulator script driver. Coclass interfaces let new X()
 * create the matching ...Class, and _ICMMDriver2Script is the dual default interface of
 * CMMDriverScript2InternalClass. CMMDriverScript2Internal and _ICMMDriver2Script carry the same
 * IID, so both name one COM interface. Late-bound calls find members by DispId and early-bound
 * calls find them by declaration order, so both must stay equal to the class's declarations.
 */
namespace CMMDRIVER3SIMULLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Coclass interfaces: CoClass lets callers write new Debug() and so on, which creates the
	/// matching ...Class. Each one carries the IID of its coclass's default interface.
	/// </summary>
	[ComImport()]
	[Guid("A56CD629-73C3-4645-8C52-B31A2E6C3E12")]
	[CoClass(typeof(CMMDriverScript2InternalClass))]
	public interface CMMDriverScript2Internal : _ICMMDriver2Script
	{
	}

	[ComImport()]
	[Guid("3CFF11B4-EAAC-11D3-A051-0060B057490A")]
	[CoClass(typeof(CMMDriverScript3InternalClass))]
	public interface CMMDriverScript3Internal : _ICMMDriver3Script
	{
	}

	/// <summary>
	/// Adds no members: every call goes to PelviVo.IDebugStreamRalrivik, which it extends.
	/// </summary>
	[ComImport()]
	[Guid("3CFF11B5-EAAC-11D3-A051-0060B057490A")]
	[CoClass(typeof(DebugClass))]
	public interface Debug : PelviVo.IDebugStreamRalrivik
	{
	}

	/// <summary>
	/// Its IID equals that of CMMDRIVER3Lib.IIndexableProbeHeadProtocol, while its members and
	/// events come from the CMMProtocolLib versions of that interface and its event interface.
	/// </summary>
	[ComImport()]
	[Guid("573363C3-ABE2-11D4-97C4-0010B50AA7D5")]
	[CoClass(typeof(ProbeHeadForScriptClass))]
	public interface ProbeHeadForScript : CMMProtocolLib.IIndexableProbeHeadProtocol, CMMProtocolLib._IIndexableProbeHeadProtocolEvents_Event
	{
	}

	[ComImport()]
	[Guid("3CFF11BA-EAAC-11D3-A051-0060B057490A")]
	[CoClass(typeof(SynchronousCNCCallClass))]
	public interface SynchronousCNCCall : ISynchronousCNCCall
	{
	}

	/// <summary>
	/// Default interface of CMMDriverScript2InternalClass: the members that class declares with a
	/// DispId, in the same order and with the same ids.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("A56CD629-73C3-4645-8C52-B31A2E6C3E12")]
	public interface _ICMMDriver2Script
	{
		/// <summary>
		/// X, Y and Z are plain doubles, but I, J and K are optional VARIANTs passed by reference;
		/// C# lets COM interop callers leave such ref arguments out and passes Type.Missing in
		/// their place.
		/// </summary>
		[DispId(1610743828)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SendTrackPoint(
			[In] double X, 
			[In] double Y, 
			[In] double Z, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] [In] ref object I, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] [In] ref object J, 
			[Optional] [MarshalAs(UnmanagedType.Struct)] [In] ref object K);
		/// <summary>
		/// Unlike SendTrackPoint, all six components are required and go by value.
		/// </summary>
		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SendContactPoint(
			[In] double X, 
			[In] double Y, 
			[In] double Z, 
			[In] double I, 
			[In] double J, 
			[In] double K);
		/// <summary>
		/// resArray is an in/out VARIANT, so the callee can replace the object the caller passed;
		/// the int result comes back separately.
		/// </summary>
		[DispId(1610743830)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SplitString(
			[In] [MarshalAs(UnmanagedType.BStr)] string what, 
			[In] [MarshalAs(UnmanagedType.BStr)] string splitItem, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object resArray);
		[DispId(1610743831)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Match(
			[In] [MarshalAs(UnmanagedType.BStr)] string pattern, 
			[In] [MarshalAs(UnmanagedType.BStr)] string stringToAnalyze);
		/// <summary>
		/// Takes the same two strings as Match and also writes start and len back through in/out
		/// VARIANTs.
		/// </summary>
		[DispId(1610743832)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool MatchEx(
			[In] [MarshalAs(UnmanagedType.BStr)] string pattern, 
			[In] [MarshalAs(UnmanagedType.BStr)] string stringToAnalyze, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object start, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object len);
		[DispId(1610743833)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int RaiseError(
			[In] int id, 
			[In] [MarshalAs(UnmanagedType.BStr)] string message);
		[DispId(1610743834)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int MessageBox(
			[In] [MarshalAs(UnmanagedType.BStr)] string message, 
			[In] int flags);
		[DispId(1610743835)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Search(
			[In] [MarshalAs(UnmanagedType.BStr)] string pattern, 
			[In] [MarshalAs(UnmanagedType.BStr)] string stringToAnalyze);
		[DispId(1610743836)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SearchEx(
			[In] [MarshalAs(UnmanagedType.BStr)] string pattern, 
			[In] [MarshalAs(UnmanagedType.BStr)] string stringToAnalyze, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object start, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object len);
		/// <summary>
		/// errorMsg is an in/out VARIANT the callee may fill alongside the bool result.
		/// </summary>
		[DispId(1610743837)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckPattern(
			[In] [MarshalAs(UnmanagedType.BStr)] string pattern, 
			[In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object errorMsg);
		[DispId(1610743838)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SendVirtualCommand([In] int commandType);
		[DispId(1610743839)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SendIntermediatePoint(
			[In] double X, 
			[In] double Y, 
			[In] double Z);
		[DispId(1610743840)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReportProbeAngle(
			[In] double A, 
			[In] double B);
		[DispId(1610743841)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReportCNCError([In] int errCode);
		/// <summary>
		/// Ids run without a gap from 1610743828 to 1610743842 here; inserting a member in the
		/// middle would move every later vtable slot.
		/// </summary>
		[DispId(1610743842)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool LastPointProcessed();
	}
}
