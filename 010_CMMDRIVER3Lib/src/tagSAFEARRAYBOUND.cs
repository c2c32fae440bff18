/*
 * Bounds of one array dimension. For example, lLbound 1 with cElements 3 covers indices 1 to 3.
 */
namespace CMMDRIVER3Lib
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagSAFEARRAYBOUND
    {
        public uint cElements;
        public int lLbound;
    }
}
