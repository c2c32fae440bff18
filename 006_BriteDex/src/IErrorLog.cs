/*
 * Declares the COM error-log interface used to report a failure for one named property while a
 * property bag is being loaded.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BriteDex
{
    #region Interface.IErrorLog

    [ComImport]
    [Guid("3127CA40-446E-11CE-8135-00AA004BB851")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IErrorLog
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddError([In][MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In] ref stdole.EXCEPINFO pExcepInfo);
    }

    #endregion
}
