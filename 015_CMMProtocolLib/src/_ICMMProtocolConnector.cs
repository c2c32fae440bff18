/*
 * Declares a hidden, restricted COM interface that is called through its vtable rather than
 * IDispatch, so its methods must stay in this order. It returns the controlled protocol, creates
 * protocol objects from a ProgID, fires events by numeric ID and attaches a probe-head protocol.
 */
using System;
using System.Runtime.InteropServices;

namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for _ICMMProtocolConnector.
	/// </summary>
	/// 
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
	[Guid("3CFF11BD-EAAC-11D3-A051-0060B057490A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport()]
	public interface _ICMMProtocolConnector
	{
		[return: MarshalAs(UnmanagedType.IUnknown)]

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		object GetControlledProtocol();

		[return: MarshalAs(UnmanagedType.IDispatch)]

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		object CreateProtocolObject([MarshalAs(UnmanagedType.BStr), In]string progID);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void FireEvent([In]int EventID);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void GetFreeThreadObject(out long pointer);
		
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void AttachProbeHeadProtocol();
	}
}
