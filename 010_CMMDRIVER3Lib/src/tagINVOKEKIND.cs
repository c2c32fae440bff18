/*
 * Bit flags for how a member is invoked. Each value is a distinct power of two, so the flags can
 * be combined.
 */
namespace CMMDRIVER3Lib
{
    public enum tagINVOKEKIND
    {
        INVOKE_FUNC = 1,
        INVOKE_PROPERTYGET = 2,
        INVOKE_PROPERTYPUT = 4,
        INVOKE_PROPERTYPUTREF = 8
    }
}
