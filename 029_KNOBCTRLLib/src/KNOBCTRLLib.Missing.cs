/*
 * Coclass interface for KnobClass and the hidden event interface whose add and remove calls the
 * runtime routes to _IKnobEvents_EventProvider.
 */
namespace KNOBCTRLLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("6F4517DE-6845-4524-83BF-02C3717DD173"), CoClass(typeof(KnobClass))]
    public interface Knob : IKnob, _IKnobEvents_Event
    {
    }

    [ComEventInterface(typeof(_IKnobEvents), typeof(_IKnobEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IKnobEvents_Event
    {
    }
}
