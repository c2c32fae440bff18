/*
 * Verification outcomes for a probe path, implicitly numbered 0 to 5 in declaration order.
 */
namespace PROBEPATHLIB
{
    public enum ProbePathVerificationStatus
    {
        ppvs_UNVERIFIED,
        ppvs_FAULTS_FOUND,
        ppvs_NO_FAULTS_FOUND,
        ppvs_UNDEFINED_PROBE,
        ppvs_UNDEFINED_PROBE_PATH,
        ppvs_COLLISION_AVOIDANCE_FAILED
    }
}
