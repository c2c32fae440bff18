/*
 * Declares managed views of COM interfaces for sequence links between features and for session
 * label settings. Each call goes straight to the COM object, through its vtable or through
 * IDispatch by the DispId given. Two link interfaces take plain feature lists, one adds a double
 * weight per feature, and the settings interface moves settings to and from a file. Keep the
 * method order as it is, because it sets the vtable slots that early-bound calls use.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace PowerINSPECT{
	/// <summary>
	/// FDual with FDispatchable lets callers bind early through the vtable or late through
	/// IDispatch; FNonExtensible says no members appear at run time.
	/// </summary>
	[Guid("1609CF91-4A50-11D2-8410-C0FD0D000000")]
	[ComImport]
	[DefaultMember("Features")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ISequenceMultipleLink : ISequenceLink
	{
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] Feature pVal);
		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Remove([In] [MarshalAs(UnmanagedType.Struct)] object which);
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddAll();
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();
	}
	/// <summary>
	/// After Remove its DispIds differ from ISequenceMultipleLink: AddAll is 1610809349 here but
	/// 1610809347 there, so late-bound code must resolve IDs per interface.
	/// </summary>
	[Guid("EAC86BF0-C6DC-44E1-832C-1FC2CE470029")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Features")]
	public interface ISequenceMultipleWeightedLink : ISequenceLink
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] Feature pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		bool Remove([In] [MarshalAs(UnmanagedType.Struct)] object which);
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddWithWeight([In] [MarshalAs(UnmanagedType.Interface)] Feature pVal, [In] double dWeight);
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetWeight([In] [MarshalAs(UnmanagedType.Interface)] Feature pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		void AddAll();
		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddAllWithWeight([In] double dWeight);
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();
	}
	[DefaultMember("Features")]
	[Guid("14F1D10E-9CC5-4BD2-AB1F-E5A298AF05A2")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISequencePointSourcesLink : ISequenceMultipleLink
	{
		/// <summary>
		/// These members restate the base members with the same DispIds, so late-bound calls reach
		/// the same IDs through either type.
		/// </summary>
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] Feature pVal);
		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Remove([In] [MarshalAs(UnmanagedType.Struct)] object which);
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		void RemoveAll();
	}
	/// <summary>
	/// Unlike the link interfaces, it has no base interface and no default member.
	/// </summary>
	[Guid("65FA404E-183E-4B46-9B8B-46585FE8FEDD")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ISessionLabelSettings
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		bool ExportToFile([In] [MarshalAs(UnmanagedType.BStr)] string a_file_name);
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ImportFromFile([In] [MarshalAs(UnmanagedType.BStr)] string a_file_name, [In] bool import_general, [In] bool import_geometric, [In] bool import_inspection);
	}
}
