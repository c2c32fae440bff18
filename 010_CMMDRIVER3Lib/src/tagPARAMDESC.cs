/*
 * Holds parameter flags and a raw pointer to extended parameter data such as a default value. That
 * data is left unmarshaled.
 */
namespace CMMDRIVER3Lib
{
    using System;
    using System.Runtime.InteropServices;

    [ComConversionLoss, StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagPARAMDESC
    {
        [ComConversionLoss]
        public IntPtr pparamdescex;
        public ushort wParamFlags;
    }
}
