/*
 * Wraps a COM class, created from its CLSID, that holds a byte buffer. SetData, AppendData and
 * SetHex pass bytes to the COM object. The Get, Set and Add methods take a byte position, a size
 * or bit range and a big-endian flag, and GetData, GetHex and GetDataString hand bytes back. Every
 * method is extern and implemented by the runtime, so each call goes to the COM object with its
 * arguments marshaled as the attributes describe. The buffer lives in that COM instance, so calls
 * see one another's effects only through the same object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace PelviVo
{
        /// <summary>
        /// ComImport with this Guid makes `new BinAnalyserClass()` create the COM object with that
        /// CLSID. ClassInterface None means callers reach it only through the interfaces it lists.
        /// </summary>
        [ComConversionLoss]
        [Guid("48AA224A-822D-11D3-9571-0060B0573979")]
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FCanCreate)]
        [ComImport]
        public class BinAnalyserClass : IBinAnalyser, BinAnalyser, IBinAnalyserTransfer
        {
                /// <summary>
                /// The array crosses as a SAFEARRAY of unsigned bytes. It is passed by ref but
                /// marked only [In], so changes made on the COM side are not copied back into the
                /// caller's array.
                /// </summary>
                [DispId(1)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void SetData([In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] data);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(2)]
                public virtual extern void AppendData([In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] data);

                /// <summary>
                /// nPosition, nStart and nCount reach the COM object unchanged, with no range check
                /// on the managed side.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(3)]
                public virtual extern int GetBits([In] int nPosition, [In] int nStart, [In] int nCount);

                /// <summary>
                /// nSize sends the enum value, which equals the byte count (1 to 4).
                /// </summary>
                [DispId(4)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern int GetInteger([In] int nPosition, [In] BinaryIntegerSize nSize, [In] bool bBigEndian);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(5)]
                public virtual extern double GetFloat([In] int nPosition, [In] BinaryFloatSize nSize, [In] bool bBigEndian);

                [DispId(6)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void CleanData();

                [DispId(7)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern int GetBCD([In] int nPosition);

                /// <summary>
                /// bCleanByte defaults to false, and that default is compiled into any C# call that
                /// omits it.
                /// </summary>
                [DispId(9)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void SetBits([In] int val, [In] int nPosition, [In] int nStart, [In] int nCount, [In] bool bCleanByte = false);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(10)]
                public virtual extern void SetInteger([In] int val, [In] int nPosition, [In] BinaryIntegerSize nSize, [In] bool bBigEndian);

                [DispId(11)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void SetFloat([In] double val, [In] int nPosition, [In] BinaryFloatSize nSize, [In] bool bBigEndian);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(12)]
                public virtual extern void SetBCD([In] int val, [In] int nPosition);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(13)]
                public virtual extern void AddInteger([In] int val, [In] BinaryIntegerSize nSize, [In] bool bBigEndian);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(14)]
                public virtual extern void AddFloat([In] double val, [In] BinaryFloatSize nSize, [In] bool bBigEndian);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(15)]
                public virtual extern void AddBCD([In] int val);

                /// <summary>
                /// Unlike SetData, this array is marked [In][Out], so the SAFEARRAY the COM side
                /// returns is marshaled back and may replace the caller's array.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(16)]
                public virtual extern void GetData([In][Out][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] data);

                /// <summary>
                /// The BSTR result is turned into a managed string. The defaults 0, 0, 16 and
                /// hex-plus-ASCII apply when arguments are left out.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(17)]
                [return: MarshalAs(UnmanagedType.BStr)]
                public virtual extern string GetDataString([In] int nPosition = 0, [In] int nCount = 0, [In] int nLineLength = 16, [In] BinaryStringFormat nFormatFlags = BinaryStringFormat.BINARY_HEX_AND_ASCII_FORMAT);

                /// <summary>
                /// lFirstByte defaults to 0 and lByteCount to -1, and these values reach the COM
                /// object as they are.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(18)]
                public virtual extern void SetHex([In][MarshalAs(UnmanagedType.BStr)] string bsHex, [In] int lFirstByte = 0, [In] int lByteCount = -1);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(19)]
                [return: MarshalAs(UnmanagedType.BStr)]
                public virtual extern string GetHex([In] int lFirstByte = 0, [In] int lByteCount = -1);

                /// <summary>
                /// This member and the two below have no DispId and pass raw IntPtr values instead
                /// of marshaled arrays. bRemoveExisting is an int flag, not a bool.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void GetWriteDataPtr([In] int lSize, [Out] IntPtr dataBlock, [In] int bRemoveExisting);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void GetReadDataPtr(out int lSize, [Out] IntPtr dataBlock);

                /// <summary>
                /// The size comes back through the out parameter, not as a return value.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void GetSize(out int lSize);
        }
}
