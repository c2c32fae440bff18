namespace DEVICEREPOSITIONLib
{
    /// <summary>
    /// Implicit values start at zero, so BUSY is 0 and also the default of an unset field.
    /// </summary>
    public enum CNCSTATUS
    {
        BUSY,
        UNINITIALIZED,
        WAITING_FOR_COMMAND,
        EMERGENCY_STOP_ON,
        ERROR_STATUS
    }
}
