/*
 * Result codes for requested actions. There is no zero member, so a default value matches none of
 * them.
 */
namespace CMMDRIVER3Lib
{
    public enum status
    {
        ActionDenied = 2,
        ActionError = 4,
        ActionMultaxError = 5,
        ActionOK = 1,
        ActionPending = 3,
        ActionQueued = 7,
        ActionScanningError = 6
    }
}
