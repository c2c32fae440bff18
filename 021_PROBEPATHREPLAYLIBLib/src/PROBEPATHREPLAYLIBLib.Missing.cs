namespace PROBEPATHREPLAYLIBLib
{
    #region CoClass interfaces
    /// <summary>
    /// Coclass interface of ProbePathReplayClass: its default interface and its event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("E37633D8-F758-11D3-A883-0000863291D0"), System.Runtime.InteropServices.CoClass(typeof(PROBEPATHREPLAYLIBLib.ProbePathReplayClass))]
    public interface ProbePathReplay : PROBEPATHREPLAYLIBLib.IProbePathReplay, PROBEPATHREPLAYLIBLib._IProbePathReplayEvents_Event
    {
    }

    /// <summary>
    /// Coclass interface of ProbePathTeachClass: its default interface and its event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("E37633D5-F758-11D3-A883-0000863291D0"), System.Runtime.InteropServices.CoClass(typeof(PROBEPATHREPLAYLIBLib.ProbePathTeachClass))]
    public interface ProbePathTeach : PROBEPATHREPLAYLIBLib.IProbePathTeach, PROBEPATHREPLAYLIBLib._IProbePathTeachEvents_Event
    {
    }

    /// <summary>
    /// Describes a move handed to the collision checks. Neither its coclass nor its default
    /// interface is declared in this library, so it carries no CoClass attribute, and its Guid is
    /// not the IID of the default interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("25D7B0B2-CBEF-4EF2-98B0-646414B6A954")]
    public interface PPRMoveDescription
    {
    }
    #endregion

    #region IMulticolumnReplayController
    /// <summary>
    /// Replay controller of one column of a multi-column machine; IUnknown based, like
    /// IPPReplayController. Only the members its implementers declare explicitly are listed, and
    /// its IID is not in this library.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("7B86EF9E-47F3-4E90-A7AB-96515506FB53")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMulticolumnReplayController
    {
        void InitReplay();
        PROBEPATHREPLAYLIBLib.IPPROnlineCollisionSettings OnlineCollisionSettings
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    #endregion

    #region Event interfaces
    // The providers register handlers through add_ and remove_ methods; no managed code
    // subscribes through these interfaces.
    [System.Runtime.InteropServices.ComEventInterface(typeof(PROBEPATHREPLAYLIBLib._IProbePathReplayEvents), typeof(PROBEPATHREPLAYLIBLib._IProbePathReplayEvents_EventProvider)), System.Runtime.InteropServices.ComVisible(false), System.Runtime.InteropServices.TypeLibType(16)]
    public interface _IProbePathReplayEvents_Event
    {
    }

    [System.Runtime.InteropServices.ComEventInterface(typeof(PROBEPATHREPLAYLIBLib._IProbePathTeachEvents), typeof(PROBEPATHREPLAYLIBLib._IProbePathTeachEvents_EventProvider)), System.Runtime.InteropServices.ComVisible(false), System.Runtime.InteropServices.TypeLibType(16)]
    public interface _IProbePathTeachEvents_Event
    {
    }
    #endregion
}
