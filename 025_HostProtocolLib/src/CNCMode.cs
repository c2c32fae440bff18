namespace HostProtocolLib
{
    /// <summary>
    /// This enum indicates the manual/automatic mode of the CNC.
    /// </summary>
    public enum CNCMode
    {
        /// <summary>
        /// Manual is 0, so a default or zeroed value reads as manual mode.
        /// </summary>
        MANUAL = 0,
        AUTOMATIC
    };
}
