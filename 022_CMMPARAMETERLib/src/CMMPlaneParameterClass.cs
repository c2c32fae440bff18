/*
 * Wraps a creatable COM coclass for plane parameters; the runtime forwards each extern call to the
 * COM object, passing object arguments as VARIANTs and property bags as COM interface pointers.
 */
namespace CMMPARAMETERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("89E16828-58FA-11D4-97A8-0010B50AA7D5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CMMPlaneParameterClass : ICMMPlaneParameter, CMMPlaneParameter
    {
        /// <summary>
        /// The value is marshaled as a VARIANT, so a caller can pass any boxed .NET value and the
        /// COM side decides whether it is valid.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsValidValue([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// The result comes back typed as the general ICMMParameter interface, so reaching
        /// plane-specific members needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000B)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICMMParameter Clone();
        [DispId(0x6002000E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplyPackedValue([In, MarshalAs(UnmanagedType.Struct)] object Value, [In] ApplyPackValueOption option);
        /// <summary>
        /// The bag is passed in only and is not released or replaced by the marshaling layer.
        /// </summary>
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load2([In, MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag);
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save2([In, MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag);
    }
}
