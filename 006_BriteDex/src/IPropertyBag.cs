/*
 * Declares the COM property-bag interface that objects read named values from and write named
 * values to, with each value crossing as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BriteDex
{
    #region Interface.IPropertyBag

    [ComImport]
    [Guid("55272A00-42CB-11CE-8135-00AA004BB851")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyBag
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead([In][MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [MarshalAs(UnmanagedType.Struct)] out object pVar, [In][MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog, [In] uint varType, [In][MarshalAs(UnmanagedType.IUnknown)] object pUnkObj);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In][MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In][MarshalAs(UnmanagedType.Struct)] ref object pVar);
    }

    #endregion
}
