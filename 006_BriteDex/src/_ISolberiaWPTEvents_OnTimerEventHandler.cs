/*
 * Delegate type for the OnTimer event handler: it takes no arguments and returns nothing.
 */
using System.Runtime.InteropServices;

namespace BriteDex
{
    [ComVisible(false)]
    public delegate void _ISolberiaWPTEvents_OnTimerEventHandler();
}
