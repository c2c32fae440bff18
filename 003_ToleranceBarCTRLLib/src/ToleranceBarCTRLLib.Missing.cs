namespace ToleranceBarCTRLLib
{
    /// <summary>
    /// Coclass interface: CoClass lets callers write new ToleranceBar(), which creates
    /// ToleranceBarClass. Its IID is that of the default interface IToleranceBar.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("FF4F8962-00B8-4B54-AF65-ECDB07D9885D")]
    [System.Runtime.InteropServices.CoClass(typeof(ToleranceBarClass))]
    public interface ToleranceBar : IToleranceBar, _IToleranceBarEvents_Event
    {
    }
    /// <summary>
    /// Event interface of the _IToleranceBarEvents source interface; the runtime routes its add
    /// and remove calls to _IToleranceBarEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IToleranceBarEvents), typeof(_IToleranceBarEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType((short)16)]
    public interface _IToleranceBarEvents_Event
    {
    }
}
