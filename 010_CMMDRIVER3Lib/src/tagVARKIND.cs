/*
 * Kinds of variable a type can describe: per-instance, static, constant or dispatch.
 */
namespace CMMDRIVER3Lib
{
    public enum tagVARKIND
    {
        VAR_CONST = 2,
        VAR_DISPATCH = 3,
        VAR_PERINSTANCE = 0,
        VAR_STATIC = 1
    }
}
