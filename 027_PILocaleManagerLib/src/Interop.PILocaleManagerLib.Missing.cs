/*
 * Coclass interface for PILocaleManagerClass, with its ILocaleManager default, and the hidden
 * event interface whose subscriptions the runtime hands to _ILocaleManagerEvents_EventProvider.
 */
namespace PILocaleManagerLib {
    using System.Runtime.InteropServices;

    [ComImport, Guid("84D9388C-88B1-4EA1-8DBC-59004CA91746"), CoClass(typeof(PILocaleManagerClass))]
    public interface PILocaleManager : ILocaleManager, _ILocaleManagerEvents_Event {
    }

    [ComEventInterface(typeof(_ILocaleManagerEvents), typeof(_ILocaleManagerEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _ILocaleManagerEvents_Event {
    }
}
