// Stand-in for the host's PWIMATHBOXLib type library, which is not in this tree: declarations with only what the parts use.
namespace PWIMATHBOXLib
{
    using System.Runtime.InteropServices;

    public enum PWI_Units
    {
        PWI_UNITS_UNDEFINED = -1,
        PWI_UNITS_INCH = 0,
        PWI_UNITS_MM = 1,
    }

    [ComImport, Guid("5AD09563-02E2-4232-BF04-841686874C69"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface EntityFromPoints
    {
    }
}
