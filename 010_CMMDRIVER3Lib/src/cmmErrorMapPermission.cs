/*
 * Tri-state permission for error maps. Zero means unspecified, so a default value reads as unset.
 */
namespace CMMDRIVER3Lib
{
    public enum cmmErrorMapPermission
    {
        cmmERRORMAP_PERMISSION_ALLOWED = 2,
        cmmERRORMAP_PERMISSION_DENIED = 1,
        cmmERRORMAP_PERMISSION_UNSPECIFIED = 0
    }
}
