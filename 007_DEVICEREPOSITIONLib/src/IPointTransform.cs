/*
 * Declares an IUnknown-only COM interface whose two calls rewrite their ref and in/out array
 * arguments in place. With no IDispatch, callers reach it only through the vtable, so member order
 * must match the native layout.
 */
namespace DEVICEREPOSITIONLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D5473E18-385B-4ACA-8499-E0CBCDBC7A0A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPointTransform
    {
        /// <summary>
        /// lSize crosses separately, and no SizeParamIndex ties it to pdArray, so the marshaler
        /// passes the whole managed array whatever lSize says.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Convert([In] uint lSize, [MarshalAs(UnmanagedType.LPArray), In, Out] double[] pdArray, [In, Out] ref double pdI, [In, Out] ref double pdJ, [In, Out] ref double pdK);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertPoint([In, Out] ref double X, [In, Out] ref double Y, [In, Out] ref double Z, [In, Out] ref double I, [In, Out] ref double J, [In, Out] ref double K);
    }
}
