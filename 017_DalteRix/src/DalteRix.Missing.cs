namespace DalteRix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: CoClass lets callers write new CommandBars() and so on, which creates
    /// the matching ...Class. Each one carries the IID of its coclass's default interface.
    /// </summary>
    [ComImport, Guid("E86D72A0-7816-11D4-97AF-0010B50AA7D5"), CoClass(typeof(CommandBarClass))]
    public interface CommandBar : ICommandBar, _ICommandBarEvents_Event
    {
    }

    [ComImport, Guid("E86D72A6-7816-11D4-97AF-0010B50AA7D5"), CoClass(typeof(CommandBarButtonClass))]
    public interface CommandBarButton : ICommandBarButton, _ICommandBarButtonEvents_Event
    {
    }

    [ComImport, Guid("E86D72A9-7816-11D4-97AF-0010B50AA7D5"), CoClass(typeof(CommandBarComboBoxClass))]
    public interface CommandBarComboBox : ICommandBarComboBox, _ICommandBarComboBoxEvents_Event
    {
    }

    [ComImport, Guid("E86D72A3-7816-11D4-97AF-0010B50AA7D5"), CoClass(typeof(CommandBarControlsClass))]
    public interface CommandBarControls : ICommandBarControls, _ICommandBarControlsEvents_Event
    {
    }

    [ComImport, Guid("E86D72AF-7816-11D4-97AF-0010B50AA7D5"), CoClass(typeof(CommandBarPopupClass))]
    public interface CommandBarPopup : ICommandBarPopup
    {
    }

    [ComImport, Guid("E86D729D-7816-11D4-97AF-0010B50AA7D5"), CoClass(typeof(CommandBarsClass))]
    public interface CommandBars : ICommandBars, _ICommandBarsEvents_Event
    {
    }

    /// <summary>
    /// Dispatch-only source interfaces that declare no events; their IIDs are the ones the event
    /// providers ask the connection point container for.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E86D729F-7816-11D4-97AF-0010B50AA7D5")]
    public interface _ICommandBarsEvents
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E86D72A2-7816-11D4-97AF-0010B50AA7D5")]
    public interface _ICommandBarEvents
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E86D72A5-7816-11D4-97AF-0010B50AA7D5")]
    public interface _ICommandBarControlsEvents
    {
    }

    /// <summary>
    /// Event interfaces of the source interfaces; the runtime routes their add and remove calls to
    /// the matching event provider.
    /// </summary>
    [ComEventInterface(typeof(_ICommandBarsEvents), typeof(_ICommandBarsEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _ICommandBarsEvents_Event
    {
    }

    [ComEventInterface(typeof(_ICommandBarEvents), typeof(_ICommandBarEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _ICommandBarEvents_Event
    {
    }

    [ComEventInterface(typeof(_ICommandBarControlsEvents), typeof(_ICommandBarControlsEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _ICommandBarControlsEvents_Event
    {
    }

    [ComEventInterface(typeof(_ICommandBarButtonEvents), typeof(_ICommandBarButtonEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _ICommandBarButtonEvents_Event
    {
    }

    [ComEventInterface(typeof(_ICommandBarComboBoxEvents), typeof(_ICommandBarComboBoxEvents_EventProvider)), ComVisible(false), TypeLibType((short)16)]
    public interface _ICommandBarComboBoxEvents_Event
    {
    }
}
