/*
 * Gives .NET code foreach access to a COM collection of dynamic target results. Enumeration is its
 * only member, and each item comes back as a plain object through the marshaled IEnumVARIANT.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace PowerINSPECT
{
	[ComImport, Guid("1609D00C-4A50-11D2-8410-C0FD0D000000"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IDynamicTargetResults : IEnumerable
	{
		/// <summary>
		/// -4 is the COM new-enum dispatch ID.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}
}
