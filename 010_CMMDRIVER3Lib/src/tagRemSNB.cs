/*
 * Counts of strings and characters for a remote string-name block. The string data itself is left
 * as a raw pointer.
 */
namespace CMMDRIVER3Lib
{
    using System;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=8), ComConversionLoss]
    public struct tagRemSNB
    {
        public uint ulCntStr;
        public uint ulCntChar;
        [ComConversionLoss]
        public IntPtr rgString;
    }
}
