/*
 * Presents a COM collection of dynamic points that .NET code can iterate with foreach, delete one
 * entry from, or clear with DeleteAll.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace PowerINSPECT
{
	[ComImport, Guid("1609CFE8-4A50-11D2-8410-C0FD0D000000"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IDynamicPoints : IEnumerable
	{
		/// <summary>
		/// Standard new-enum dispatch ID, and the marshaler adapts the COM enumerator to
		/// IEnumerator.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();

		/// <summary>
		/// Index is a by-value VARIANT, so only the COM object enforces which types and ranges it
		/// accepts.
		/// </summary>
		[DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall)]
		void Delete([In, MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteAll();
	}
}
