/*
 * Exposes a creatable COM class for a probe tip in which every member is extern, so the runtime
 * forwards each call to the unmanaged object. The class implements several interfaces, and
 * FillIdentityCard appears three times: once as a public method and once explicitly for each of
 * IProbeDatabaseItem and _ICalProbeDatabaseItem, each bound to its own interface slot. Callers
 * cast to IProbeDatabaseItem to read the identity, name and carriage properties, and use the
 * public methods for point conversion, naming and deletion.
 */
using ATLPARENTCHILDLib;
using MSXML2;
using pwiCOMGeometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PROBEDATABASELib       { 
	/// <summary>
	/// With ClassInterface None, no class interface is exposed, so clients reach the object only
	/// through the listed interfaces, and FCanCreate lets COM clients create it directly.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8D3B0D2E-5988-11D4-97A8-0010B50AA7D5"), ComImport]
	public class probeTipClass : IProbeTip, probeTip, IProbeDatabaseItem, _ICalProbeDatabaseItem, _IConnectorChild
	{
		#region Methods
		[DispId(1610743816), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pNode);
		[DispId(1610874886), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Compensate([In, MarshalAs(UnmanagedType.Struct), Out] ref object pointOrVector);
		[DispId(1610874887), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Uncompensate([In, MarshalAs(UnmanagedType.Struct), Out] ref object pointOrVector);
		[DispId(1610874890), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Delete();
		[DispId(1610874892), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSmartName([In, Optional, DefaultParameterValue(true)] bool IncludeDiameter);
		[DispId(1610874901), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FakeCalibrate([In] CALIBRATIONSTATE state, [In] double Diameter, [In, MarshalAs(UnmanagedType.Interface)] IPoint3D Offset);
		#endregion

		#region Explicit Interface Methods
		/// <summary>
		/// Explicit members can be reached only through a cast to IProbeDatabaseItem, and ID,
		/// FullName and IdentityCard have getters only.
		/// </summary>
		extern string IProbeDatabaseItem.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IProbeDatabaseItem.UserName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string IProbeDatabaseItem.FullName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		extern string IProbeDatabaseItem.IdentityCard
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The GUID property is hidden and restricted in the type library, so scripting clients do
		/// not see it, while .NET callers can still read and write it through the interface.
		/// </summary>
		extern Guid IProbeDatabaseItem._ID
		{
			[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern int IProbeDatabaseItem.ThreadID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Bound to the IProbeDatabaseItem slot, it takes the same IXMLDOMNode as the public
		/// FillIdentityCard.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pNode);
		extern PDBOBJECTTYPE IProbeDatabaseItem.InterfaceType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		extern Carriage IProbeDatabaseItem.Carriage
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Each interface keeps its own entry for this method, so all three FillIdentityCard
		/// declarations must stay in place.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void _ICalProbeDatabaseItem.FillIdentityCard([MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pNode);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void _get_Parent([MarshalAs(UnmanagedType.Interface)] out ParentAgg retVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void _put_Parent([In, MarshalAs(UnmanagedType.Interface)] ParentAgg Parent);
		#endregion
	}
}
