namespace DEVICEREPOSITIONLib
{
    public enum CMMTYPE
    {
        /// <summary>
        /// Values are explicit and sparse; interop callers rely on these exact numbers, so never
        /// renumber or fill the gaps.
        /// </summary>
        CMM_UNDEFINED = -1,
        CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
        CONVENTIONAL_CARTESIAN_CNC_CMM = 2,
        ARTICULATED_ARM = 11,
        THEODOLITE = 20,
        CNC_THEODOLITE = 21
    }
}
