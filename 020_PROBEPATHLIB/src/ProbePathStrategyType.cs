/*
 * Probe-path strategies, implicitly numbered 0 to 2 in declaration order.
 */
namespace PROBEPATHLIB
{
    public enum ProbePathStrategyType
    {
        pps_UNKNOWN,
        pps_SCAN,
        pps_TOUCH
    }
}
