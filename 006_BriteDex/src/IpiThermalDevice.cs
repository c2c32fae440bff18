/*
 * Declares the COM interface for a thermal device that also saves its settings through a property
 * bag. The four inherited persistence members are listed again first, in base order, because
 * interop lays out the vtable only from what this interface declares. The device members with
 * DispIds 1 to 7 follow. FDual marks the interface as callable both through its vtable and through
 * IDispatch by DispId. InterfaceIsIUnknown makes .NET callers use the vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BriteDex
{
    #region Interface.IpiThermalDevice

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [Guid("EA900861-F51E-42D1-BBB0-1D13A7EF8EE0")]
    public interface IpiThermalDevice : IPersistPropertyBag
    {
        #region Methods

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
        bool Open();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        bool Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Send([In][MarshalAs(UnmanagedType.BStr)] string msg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Configure([In] int parent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetErrorMap([In][MarshalAs(UnmanagedType.Interface)] IpiThermalErrorMap thermal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void UpdateAvgThermal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void UpdateAllThermal();

        #endregion
    }

    #endregion
}
