/*
 * Kinds of function a COM type can describe, ranging from virtual to dispatch-only.
 */
namespace CMMDRIVER3Lib
{
    public enum tagFUNCKIND
    {
        FUNC_DISPATCH = 4,
        FUNC_NONVIRTUAL = 2,
        FUNC_PUREVIRTUAL = 1,
        FUNC_STATIC = 3,
        FUNC_VIRTUAL = 0
    }
}
