/*
 * Declares the COM interface for objects that save and restore their state through a property bag.
 * It extends IPersist, so GetClassID is declared again first: interop builds a ComImport
 * interface's vtable only from its own members, in order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace BriteDex
{
    #region Interface.IPersistPropertyBag

    [ComImport]
    [Guid("37D84F60-42CB-11CE-8135-00AA004BB851")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistPropertyBag : IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitNew();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In][MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In][MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In] int fClearDirty, [In] int fSaveAllProperties);
    }

    #endregion
}
