/*
 * Declares the main COM interface of the device component, which adds no members of its own. With
 * new, it declares again each member of IpiThermalDevice and of the persistence interfaces below
 * it, in the same order and with the same DispIds. COM interop needs the whole inherited vtable
 * listed again in each derived ComImport interface. Adding, removing or reordering a member here
 * would therefore shift every later slot and call the wrong native method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BriteDex
{
    #region Interface.ISolberiaWPT

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [Guid("839A6F9E-4D8F-41A7-B51A-C14BA1096CDF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISolberiaWPT : IpiThermalDevice
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678272)]
        new void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        new void InitNew();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        new void Load([In][MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In][MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        new void Save([In][MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In] int fClearDirty, [In] int fSaveAllProperties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new bool Open();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        new bool Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string Send([In][MarshalAs(UnmanagedType.BStr)] string msg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        new void Configure([In] int parent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        new void SetErrorMap([In][MarshalAs(UnmanagedType.Interface)] IpiThermalErrorMap thermal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        new void UpdateAvgThermal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        new void UpdateAllThermal();
    }

    #endregion
}
