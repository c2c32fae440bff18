/*
 * Describes a type by its variant type code. The union holds extra detail for that code, such as
 * an href type.
 */
namespace CMMDRIVER3Lib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagTYPEDESC
    {
        public __MIDL_IOleAutomationTypes_0005 DUMMYUNIONNAME;
        public ushort vt;
    }
}
