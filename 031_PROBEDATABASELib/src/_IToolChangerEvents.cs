/*
 * Declares a COM event interface that is reached only through IDispatch, so each of its two
 * notifications is called by dispatch identifier and not by vtable slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PROBEDATABASELib       { 
	[Guid("8D3B0D23-5988-11D4-97A8-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), ComImport]
	public interface _IToolChangerEvents
	{
		#region Methods
		/// <summary>
		/// Identifiers 1 and 2 must match the source object's numbering, or each event reaches the
		/// wrong handler.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StatusChanged([In] TOOLCHANGERSTATUS newStatus);
		[DispId(2), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CalibrationStatusChanged();
		#endregion
	}
}
