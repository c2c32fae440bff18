/*
 * Frames a probe path may be expressed in; Undefined is -1, and the others are fixed at 0 to 6.
 */
namespace PROBEPATHLIB
{
    public enum ProbePathType
    {
        ppt_Undefined = -1,
        ppt_CommonCmmQuillCoordinates = 0,
        ppt_TableProbeCoordinates = 1,
        ppt_CADCoordinates = 2,
        ppt_TableQuillCoordinates = 3,
        ppt_SpecificCmmQuillCoordinates = 4,
        ppt_CommonCmmProbeCoordinates = 5,
        ppt_SpecificCmmProbeCoordinates = 6
    }
}
