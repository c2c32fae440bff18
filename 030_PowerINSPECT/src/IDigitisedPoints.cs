/*
 * Declares the .NET view of a COM dual interface that adds selection, clipboard, fitting, edge and
 * gap flags, and bulk array reads to IBagOfPoints. The runtime forwards each call to the COM
 * object that implements the interface. Late-bound callers reach a member by its DispId, and
 * early-bound callers by its vtable slot. For that reason the declared DispIds and the member
 * order must stay as they are.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace PowerINSPECT
{
	[ComImport, Guid("DCE05D6C-095B-4185-B7D2-6F32C4FADF7B"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IDigitisedPoints : IBagOfPoints
	{
		/// <summary>
		/// Restricted and hidden in the type library, so type browsers and scripting clients are
		/// not offered this member.
		/// </summary>
		[DispId(1610743812), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		void Clear();

		[DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)]
		void CutToClipboard([In, MarshalAs(UnmanagedType.Struct)] ref object indices);

		[DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall)]
		void CopyToClipboard([In, MarshalAs(UnmanagedType.Struct)] ref object indices);

		[DispId(1610743815), MethodImpl(MethodImplOptions.InternalCall)]
		void PasteFromClipboard();

		[DispId(1610743816), MethodImpl(MethodImplOptions.InternalCall)]
		bool IsSelected([In] int Index);

		/// <summary>
		/// Uses the same indices VARIANT as the clipboard calls, and the bool goes through
		/// unchanged.
		/// </summary>
		[DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall)]
		void Select([In, MarshalAs(UnmanagedType.Struct)] ref object indices, [In] bool Select);

		[DispId(1610743819), MethodImpl(MethodImplOptions.InternalCall)]
		void SelectAll();

		[DispId(1610743820), MethodImpl(MethodImplOptions.InternalCall)]
		void SelectNone();

		[DispId(1610743822), MethodImpl(MethodImplOptions.InternalCall)]
		bool IsFitting([In] int Index);

		[DispId(1610743823), MethodImpl(MethodImplOptions.InternalCall)]
		void Fit([In, MarshalAs(UnmanagedType.Struct)] ref object indices, [In] bool fitting);

		/// <summary>
		/// This and the next two calls mark the VARIANT In and Out, so the caller's value is sent
		/// and the COM object may replace it with the result array.
		/// </summary>
		[DispId(1610743825), MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMPointArray([In, MarshalAs(UnmanagedType.Struct), Out] ref object array_of_points);

		[DispId(1610743826), MethodImpl(MethodImplOptions.InternalCall)]
		void GetCMMPointDeviation([In, MarshalAs(UnmanagedType.Struct), Out] ref object array_of_deviations);

		[DispId(1610743827), MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviationOverrunStates([In, MarshalAs(UnmanagedType.Struct), Out] ref object array_of_states);

		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
		void SetPointAsEdge([In] int Index, [In] bool setting);

		/// <summary>
		/// A C# interface cannot declare an indexed property, so this getter is a plain method that
		/// takes the point index.
		/// </summary>
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
		bool get_EdgePoint([In] int Index);

		[DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
		void SetPointAsGap([In] int Index, [In] bool setting);

		[DispId(1610809347), MethodImpl(MethodImplOptions.InternalCall)]
		bool get_GapPoint([In] int Index);
	}
}
