/*
 * Wraps a COM dynamic point object with two calls, Delete and Reverse. Each is forwarded to the
 * COM implementation with no arguments and no result.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace PowerINSPECT
{
	[ComImport, Guid("1609CFE9-4A50-11D2-8410-C0FD0D000000"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	public interface IDynamicPoint
	{
		[DispId(1610743822), MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();

		[DispId(1610743824), MethodImpl(MethodImplOptions.InternalCall)]
		void Reverse();
	}
}
