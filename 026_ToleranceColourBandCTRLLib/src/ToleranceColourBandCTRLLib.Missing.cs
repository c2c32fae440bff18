/*
 * Lets managed code write new ToleranceColourBand(), which creates ToleranceColourBandClass, and
 * attach its events through the hidden _IToleranceColourBandEvents_Event interface, whose add and
 * remove calls the runtime routes to the event provider.
 */
namespace ToleranceColourBandCTRLLib {

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("48918CA0-74DA-45FF-A101-D3FF0C8CBDBF")]
    [System.Runtime.InteropServices.CoClass(typeof(ToleranceColourBandCTRLLib.ToleranceColourBandClass))]
    public interface ToleranceColourBand : ToleranceColourBandCTRLLib.IToleranceColourBand, ToleranceColourBandCTRLLib._IToleranceColourBandEvents_Event {
    }

    [System.Runtime.InteropServices.ComEventInterface(typeof(ToleranceColourBandCTRLLib._IToleranceColourBandEvents), typeof(ToleranceColourBandCTRLLib._IToleranceColourBandEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(16)]
    public interface _IToleranceColourBandEvents_Event {
    }
}
