/*
 * Target platform codes for a type library, where zero means 16-bit Windows.
 */
namespace CMMDRIVER3Lib
{
    public enum tagSYSKIND
    {
        SYS_MAC = 2,
        SYS_WIN16 = 0,
        SYS_WIN32 = 1,
        SYS_WIN64 = 3
    }
}
