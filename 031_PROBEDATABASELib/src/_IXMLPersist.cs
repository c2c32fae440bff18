/*
 * Declares a COM interface called through IUnknown vtable slots, with a pair of methods that write
 * state to an XML stream and read it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PROBEDATABASELib       { 
	/// <summary>
	/// The restricted flag hides it from scripting clients, and method order fixes the vtable
	/// slots, so the two methods must not be reordered.
	/// </summary>
	[Guid("8D3B0D1B-5988-11D4-97A8-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FRestricted), ComImport]
	public interface _IXMLPersist
	{
		#region Methods
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void _SaveXML([In, MarshalAs(UnmanagedType.IUnknown)] object xmlStream);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void _RestoreXML([In, MarshalAs(UnmanagedType.IUnknown)] object xmlStream);
		#endregion
	}
}
