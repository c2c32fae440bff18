/*
 * Wraps a COM configuration object created from its CLSID and persisted through
 * IPersistPropertyBag. All its members are extern and run in the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace PelviVo
{
        [Guid("15054FC4-D240-492C-831B-05EED3DF5F9A")]
        [TypeLibType(TypeLibTypeFlags.FCanCreate)]
        [ClassInterface(ClassInterfaceType.None)]
        [ComImport]
        public class CommConfigClass : ICommConfig, CommConfig, IPersistPropertyBag
        {
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void GetClassID(out Guid pClassID);

                /// <summary>
                /// Under the IPersistPropertyBag contract, a new object is initialized once, either
                /// by InitNew or by Load, never by both.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void InitNew();

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In][MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog);

                /// <summary>
                /// fClearDirty and fSaveAllProperties are COM BOOLs passed as int, where any
                /// nonzero value means true.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In] int fClearDirty, [In] int fSaveAllProperties);
        }
}
