/*
 * Declares the IDispatch source interfaces of five controls and the event interfaces that tie six
 * source interfaces to their provider types. ComEventInterface names both the source interface and
 * the provider, and the runtime goes to that provider when a handler is added to or removed from
 * the event interface. None of these interfaces declares a member, so as written they deliver no
 * events.
 */
namespace PROBEPATHTOOLSLib
{
    /// <summary>
    /// Source interfaces of the controls. Their sinks declare no handlers, so the interfaces carry
    /// no members; the IIDs are the ones the event providers look up.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("F9D52334-6DC8-11D4-97AB-0010B50AA7D5")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ITipSelectorCtrlEvents
    {
    }

    /// <summary>
    /// InterfaceIsIDispatch means the control fires events through IDispatch::Invoke by DispId, so
    /// any handler added here must carry the DispId the control fires.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("3E8D64B1-E4A8-43C0-8CA5-D3AC872E9AC0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IReplayButtonsEvents
    {
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("436E0B66-E571-11D4-97D6-0010B50AA7D5")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICNCGotoCtrlEvents
    {
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("D8AD7C2A-9866-4C5E-8658-8A31DD35AE4D")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICMMParametersPanelCtrlEvents
    {
    }

    /// <summary>
    /// This is a separate source interface from _ICMMParametersPanelCtrlEvents, with its own IID
    /// and its own event interface further down.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("70D4B593-22DF-41BA-B26D-44E46AD95163")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICMMParametersPanelCtrlExEvents
    {
    }

    /// <summary>
    /// Event interfaces of the source interfaces; the runtime routes their add and remove calls to
    /// the matching event provider.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_ITipSelectorCtrlEvents), typeof(_ITipSelectorCtrlEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(16)]
    public interface _ITipSelectorCtrlEvents_Event
    {
    }

    /// <summary>
    /// Like every event interface here, it is ComVisible(false), so it stays out of COM
    /// registration and type library export; TypeLibType(16) is TypeLibTypeFlags.FHidden.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_IReplayButtonsEvents), typeof(_IReplayButtonsEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(16)]
    public interface _IReplayButtonsEvents_Event
    {
    }

    /// <summary>
    /// Ties _ICNCGotoCtrlEvents, declared above, to _ICNCGotoCtrlEvents_EventProvider.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_ICNCGotoCtrlEvents), typeof(_ICNCGotoCtrlEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(16)]
    public interface _ICNCGotoCtrlEvents_Event
    {
    }

    /// <summary>
    /// Its source interface is _ICMMParameterCtrlEvents, which is not one of the five declared at
    /// the top, and its provider is _ICMMParameterCtrlEvents_EventProvider.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_ICMMParameterCtrlEvents), typeof(_ICMMParameterCtrlEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(16)]
    public interface _ICMMParameterCtrlEvents_Event
    {
    }

    /// <summary>
    /// An event declared here has to match a member of _ICMMParametersPanelCtrlEvents, the source
    /// interface it names.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_ICMMParametersPanelCtrlEvents), typeof(_ICMMParametersPanelCtrlEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(16)]
    public interface _ICMMParametersPanelCtrlEvents_Event
    {
    }

    /// <summary>
    /// It pairs with the Ex source interface rather than with _ICMMParametersPanelCtrlEvents, so
    /// handlers for the two source interfaces are kept apart.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(_ICMMParametersPanelCtrlExEvents), typeof(_ICMMParametersPanelCtrlExEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(16)]
    public interface _ICMMParametersPanelCtrlExEvents_Event
    {
    }
}
