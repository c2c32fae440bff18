/*
 * Chooses what a logger records: trace output, which is 0 and the default, or points, which is 1.
 */
namespace CMMDRIVER3Lib
{
    public enum cmmLoggerType
    {
        lgPoints = 1,
        lgTrace = 0
    }
}
