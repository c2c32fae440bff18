/*
 * Declares a delegate type for a tool-changer status change that receives the new status value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PROBEDATABASELib       { 
	[Serializable]
	[ComVisible(false)]
	public delegate void _IToolChangerEvents_StatusChangedEventHandler([In] TOOLCHANGERSTATUS newStatus);
}
