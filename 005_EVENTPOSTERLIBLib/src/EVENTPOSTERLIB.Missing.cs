/*
 * Links _IEventPosterEvents to its event provider but declares no events itself.
 */
namespace EVENTPOSTERLIBLib
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(_IEventPosterEvents), typeof(_IEventPosterEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _IEventPosterEvents_Event
    {
    }
}
