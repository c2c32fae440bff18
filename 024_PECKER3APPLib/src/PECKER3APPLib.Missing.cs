namespace PECKER3APPLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: CoClass lets callers write new Pecker3Ctrl() and new Pecker3AXDialog(),
    /// which creates the matching ...Class. Each one carries the IID of its default interface.
    /// </summary>
    [ComImport, Guid("E988BD26-636E-49E7-8A5A-BDEBD5BF145D"), CoClass(typeof(Pecker3CtrlClass))]
    public interface Pecker3Ctrl : IPecker3Ctrl, _IPecker3CtrlEvents_Event
    {
    }

    [ComImport, Guid("55E37ABC-1245-11D5-A0AA-00A02477302C"), CoClass(typeof(Pecker3AXDialogClass))]
    public interface Pecker3AXDialog : IPecker3AXDialog, _IPecker3AXDialogEvents_Event
    {
    }

    /// <summary>
    /// Source interfaces. Their sinks declare no handlers, so the interfaces carry no members; the
    /// IIDs are the ones the event providers look up.
    /// </summary>
    [ComImport, Guid("8A7134D0-48AD-43D8-9DF1-CB89D7749BB3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IPecker3CtrlEvents
    {
    }

    [ComImport, Guid("55E37ABE-1245-11D5-A0AA-00A02477302C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IPecker3AXDialogEvents
    {
    }

    /// <summary>
    /// Event interfaces of the source interfaces; the runtime routes their add and remove calls to
    /// the matching event provider.
    /// </summary>
    [ComEventInterface(typeof(_IPecker3CtrlEvents), typeof(_IPecker3CtrlEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IPecker3CtrlEvents_Event
    {
    }

    [ComEventInterface(typeof(_IPecker3AXDialogEvents), typeof(_IPecker3AXDialogEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IPecker3AXDialogEvents_Event
    {
    }

    /// <summary>
    /// This library's copy of the geometry transform interface, like its IPoint3D and IVector3D
    /// copies. It carries the IID of the shared pwiCOMGeometry.ITransform stand-in; no member of it
    /// is called.
    /// </summary>
    [ComImport, Guid("33828702-256B-43C0-A893-12131B1653BE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITransform
    {
    }
}
