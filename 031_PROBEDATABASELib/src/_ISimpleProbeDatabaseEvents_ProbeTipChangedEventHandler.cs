/*
 * Declares a delegate type for a probe-tip change notice that passes the old and new tips as
 * IDispatch COM objects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PROBEDATABASELib       { 
	[Serializable]
	[ComVisible(false)]
	public delegate void _ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
}
