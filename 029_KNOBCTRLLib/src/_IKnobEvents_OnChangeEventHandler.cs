/*
 * Delegate type for OnChange handlers; it receives the knob's new value.
 */
namespace KNOBCTRLLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IKnobEvents_OnChangeEventHandler(double newValue);
}
