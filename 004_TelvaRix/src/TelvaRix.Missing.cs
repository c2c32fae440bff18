using System.Runtime.InteropServices;
namespace TelvaRix
{
    /// <summary>
    /// Coclass interfaces: CoClass lets callers write new VallerixCMM() and so on, which creates the
    /// matching ...Class. Each one carries the IID of its coclass's default interface.
    /// </summary>
    [ComImport, Guid("FC865377-1F84-45AE-9514-660F6DC5CD98"), CoClass(typeof(VallerixCMMClass))]
    public interface VallerixCMM : IVallerixCMM, _IVallerixCMMEvents_Event
    {
    }

    [ComImport, Guid("CFB1344A-95D9-4CF8-B0A8-7BDC1D7CF332"), CoClass(typeof(VallerixConfigClass))]
    public interface VallerixConfig : IVallerixConfig
    {
    }

    [ComImport, Guid("A712531C-5054-406C-AAFC-BAE092CEF6DB"), CoClass(typeof(VallerixErrorDlgClass))]
    public interface VallerixErrorDlg : IModelessMsgDlg, _IVallerixErrorDlgEvents_Event
    {
    }

    [ComImport, Guid("83CBDDE2-E608-4BF6-8B50-D957DF89CE98"), CoClass(typeof(VallerixErrorStatusClass))]
    public interface VallerixErrorStatus : IVallerixErrorStatus
    {
    }

    [ComImport, Guid("9087D1F3-99CB-4E76-A6AC-9048940FE48E"), CoClass(typeof(VallerixStatusClass))]
    public interface VallerixStatus : IVallerixStatus
    {
    }

    [ComImport, Guid("A712531C-5054-406C-AAFC-BAE092CEF6DB"), CoClass(typeof(VallerixTakePointDlgClass))]
    public interface VallerixTakePointDlg : IModelessMsgDlg, _IVallerixTakePointDlgEvents_Event
    {
    }

    [ComImport, Guid("A712531C-5054-406C-AAFC-BAE092CEF6DB"), CoClass(typeof(panVallerixInfoDlgClass))]
    public interface panVallerixInfoDlg : IModelessMsgDlg
    {
    }

    /// <summary>
    /// Further interface of VallerixConfigClass; the class exposes no members of it.
    /// </summary>
    [ComImport, Guid("FA2922E2-2EEB-40E7-9F6B-1CAFE8448738"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IVallerixConfigInternal
    {
    }

    /// <summary>
    /// Event interfaces of the source interfaces; the runtime routes their add and remove calls to
    /// the matching event provider.
    /// </summary>
    [ComEventInterface(typeof(_IVallerixCMMEvents), typeof(_IVallerixCMMEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IVallerixCMMEvents_Event
    {
    }

    [ComEventInterface(typeof(_IVallerixErrorDlgEvents), typeof(_IVallerixErrorDlgEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IVallerixErrorDlgEvents_Event
    {
    }

    [ComEventInterface(typeof(_IVallerixTakePointDlgEvents), typeof(_IVallerixTakePointDlgEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IVallerixTakePointDlgEvents_Event
    {
    }

    [ComEventInterface(typeof(_IVallerixTimerEvents), typeof(_IVallerixTimerEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IVallerixTimerEvents_Event
    {
    }
}
