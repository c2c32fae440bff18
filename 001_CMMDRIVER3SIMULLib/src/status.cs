/*
 * Lists action results numbered 1 to 7, so a default of 0 has no name.
 */
namespace CMMDRIVER3SIMULLib {
    public enum status {
        
        ActionOK = 1,
        
        ActionDenied = 2,
        
        ActionPending = 3,
        
        ActionError = 4,
        
        ActionMultaxError = 5,
        
        ActionScanningError = 6,
        
        ActionQueued = 7,
    }
}
