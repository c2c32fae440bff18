/*
 * Describes one element, such as a parameter, by its type and its parameter details.
 */
namespace CMMDRIVER3Lib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagELEMDESC
    {
        public tagTYPEDESC tdesc;
        public tagPARAMDESC paramdesc;
    }
}
