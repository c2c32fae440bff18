/*
 * Binds to a creatable COM coclass whose only member here hands it a protocol object; let_ marks
 * the write side of a property, called as a plain method.
 */
using System;
using System.Runtime.InteropServices;

namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for TemperedTrackingPointsClass.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("573363D3-ABE2-11D4-97C4-0010B50AA7D5")]
	[ComSourceInterfaces("CMMProtocolLib._ITemperedTrackingPointsEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class TemperedTrackingPointsClass : ITemperedTrackingPoints, TemperedTrackingPoints, _ITemperedTrackingPointsEvents_Event 
	{
		[System.Runtime.CompilerServices.SpecialName]
		[DispId(1610743808)]
		public virtual extern void let_CMMProtocol([In, MarshalAs(UnmanagedType.Interface)] CMMProtocol_dummy ppVal);
    }
}
