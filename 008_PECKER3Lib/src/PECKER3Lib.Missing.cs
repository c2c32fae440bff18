using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace PECKER3Lib
{
	/// <summary>
	/// Coclass interface: CoClass lets callers write new Pecker(), which creates a PeckerClass. It
	/// carries the IID of the default interface IPecker.
	/// </summary>
	[ComImport]
	[Guid("EE7FB664-AE48-11D4-A070-00A02477302C")]
	[CoClass(typeof(PeckerClass))]
	public interface Pecker : PECKER3APPLib.IPecker, _IPeckerEvents_Event
	{
	}
	/// <summary>
	/// Event interface of _IPeckerEvents. This library holds no event provider for it and nothing
	/// subscribes, so it carries no events.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface _IPeckerEvents_Event
	{
	}
	/// <summary>
	/// The rest of IPecker, with the same DispIds as the interface.
	/// </summary>
	public partial class PeckerClass
	{
		[DispId(1610743812)] public virtual extern CMMProtocolLib.CMMProtocol_dummy Protocol { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743812)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743812)][param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(1610743814)] public virtual extern PECKER3APPLib.IPeckStrategy Strategy { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743814)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743814)][param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(1610743816)] public virtual extern PROBEPATHLIB.ProbePath ProbePath { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743816)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743816)][param: In, MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(1610743818)] public virtual extern bool IsActive { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743818)] get; }
		[DispId(1610743819)] public virtual extern bool IsReady { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743819)] get; }
		[DispId(1610743820)] public virtual extern PECKER3APPLib.PECKER_ERROR ErrCode { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743820)] get; }
		[DispId(1610743821)] public virtual extern string ErrCodeString { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1610743821)][return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
