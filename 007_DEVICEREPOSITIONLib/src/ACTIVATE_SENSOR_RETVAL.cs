namespace DEVICEREPOSITIONLib
{
    /// <summary>
    /// Implicit values run 0, 1, 2 in declaration order, so reordering members changes the numbers
    /// exchanged with COM callers.
    /// </summary>
    public enum ACTIVATE_SENSOR_RETVAL
    {
        asr_DENIED,
        asr_NOT_FOUND,
        asr_OK
    }
}
