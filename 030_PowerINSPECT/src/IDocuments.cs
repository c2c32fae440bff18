/*
 * Exposes a COM collection of documents to .NET. Callers can enumerate it with foreach, read its
 * Count, add a document with Add, which returns the new IPIDocument, or call Close. Calls reach
 * the COM object through the declared DispIds and vtable order.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace PowerINSPECT
{
	[ComImport, Guid("1609CF66-4A50-11D2-8410-C0FD0D000000"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IDocuments : IEnumerable
	{
		/// <summary>
		/// Dispatch ID -4 is the standard COM new-enum member, and the custom marshaler wraps the
		/// returned IEnumVARIANT as an IEnumerator.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		[DispId(0x60020000)]
		int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; }
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
		[return: MarshalAs(UnmanagedType.Interface)] IPIDocument Add();
		[DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
	}
}
