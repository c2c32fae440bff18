/*
 * Describes a COM array type by its element type and its number of dimensions. The bounds are kept
 * as a raw pointer and are not marshaled.
 */
namespace CMMDRIVER3Lib
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8), ComConversionLoss]
    public struct tagARRAYDESC
    {
        public tagTYPEDESC tdescElem;
        public ushort cDims;
        [ComConversionLoss]
        public IntPtr rgbounds;
    }
}
