/*
 * Wraps a COM device object. Open takes a port name, baud rate, byte size, RS232Parity and a
 * flow-control value, and OpenUsingConfig takes no arguments. Write, Read, ReadLen and Purge
 * exchange data with the object, Close ends the session, and EditConfiguration receives a parent
 * window. Settings persist through the IPersistPropertyBag members, and the class raises
 * _ICommDeviceEvents to managed handlers. Each member is extern and forwarded by the runtime to
 * the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace PelviVo
{
        [ComSourceInterfaces("PelviVo._ICommDeviceEvents\0\0")]
        [TypeLibType(TypeLibTypeFlags.FCanCreate)]
        [ClassInterface(ClassInterfaceType.None)]
        [ComImport]
        [Guid("BBA923C6-718F-11D3-A040-0060B057490A")]
        public class CommDeviceClass : ICommDevice, CommDevice, _ICommDeviceEvents_Event, IPersistPropertyBag
        {
                [DispId(1)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern bool Open([In][MarshalAs(UnmanagedType.BStr)] string Port, [In] int BaudRate, [In] int ByteSize, [In] RS232Parity Parity, [In] int FlowCtrl);

                [DispId(9)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern bool OpenUsingConfig();

                [DispId(2)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern bool Close();

                /// <summary>
                /// Data is passed as a VARIANT, so the object parameter can carry a string or a
                /// byte array. The bool result comes from the COM side.
                /// </summary>
                [DispId(3)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern bool Write([In][MarshalAs(UnmanagedType.Struct)] object str);

                /// <summary>
                /// Received data comes back as a VARIANT in str. Timeout is passed through
                /// unchanged, and the COM object decides its unit.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(4)]
                public virtual extern bool Read([MarshalAs(UnmanagedType.Struct)] out object str, [In] int Timeout);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(5)]
                public virtual extern void Purge();

                /// <summary>
                /// bin is marshaled in both directions as a VARIANT, so the caller's object may be
                /// replaced by what the COM side fills in.
                /// </summary>
                [DispId(6)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern bool ReadLen([In][Out][MarshalAs(UnmanagedType.Struct)] ref object bin, [In] int BytesToRead, [In] int Timeout);

                /// <summary>
                /// The parent window handle is passed as a 32-bit int, not as an IntPtr.
                /// </summary>
                [DispId(8)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void EditConfiguration([In] int hParentWindow);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void GetClassID(out Guid pClassID);

                /// <summary>
                /// InitNew prepares a fresh object, Load fills it from a property bag instead, and
                /// Save writes it back, clearing the dirty state when fClearDirty is nonzero.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void InitNew();

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In][MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog);

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In] int fClearDirty, [In] int fSaveAllProperties);
        }
}
