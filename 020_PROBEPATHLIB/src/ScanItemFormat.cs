/*
 * Scan item layouts numbered 0 to 6 by position, so inserting a member shifts every later value.
 */
namespace PROBEPATHLIB
{
    public enum ScanItemFormat
    {
        sif_Unknown,
        sif_Normal,
        sif_WithPrimary,
        sif_WithSecondary,
        sif_SurfaceScan,
        sif_SurfaceWithPrimary,
        sif_SurfaceWithSecondary
    }
}
