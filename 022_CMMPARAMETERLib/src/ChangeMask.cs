/*
 * Names single-bit change flags that combine with OR, for example CHANGE_LIMITS | CHANGE_VALUE
 * gives 72.
 */
namespace CMMPARAMETERLib
{
    public enum ChangeMask
    {
        CHANGE_DESCRIPTION = 2,
        CHANGE_READONLY = 4,
        CHANGE_LIMITS = 8,
        CHANGE_INCREMENT = 16,
        CHANGE_DEFAULTUNIT = 32,
        CHANGE_VALUE = 64,
        CHANGE_UINAME = 128,
    }
}
