/*
 * Redeclares the standard COM stream-persistence interface, whose GUID is the system identifier
 * for IPersistStream, so the probe classes can load and save their state through an IStream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PHDRIVERLib
{
    [ComImport]
    [Guid("00000109-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistStream : CMMErrorMapInterface.IPersist
    {
        /// <summary>
        /// Repeated with new because an IUnknown-based interop interface takes its vtable only from
        /// its own declarations; without this line, IsDirty, Load and Save would land in the wrong
        /// slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Save(
          [MarshalAs(UnmanagedType.Interface), In] IStream pstm,
          [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
