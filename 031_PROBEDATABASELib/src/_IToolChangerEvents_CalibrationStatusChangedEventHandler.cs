/*
 * Declares a parameterless delegate type for a tool changer's calibration-status change notice.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PROBEDATABASELib       { 
	[Serializable]
	[ComVisible(false)]
	public delegate void _IToolChangerEvents_CalibrationStatusChangedEventHandler();
}
