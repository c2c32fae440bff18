/*
 * Declares the base dual COM interface for the parameter types in this namespace. It covers a
 * check on a VARIANT value, a copy, applying a packed value with an option, and loading from and
 * saving to a property bag. Its member order fixes the vtable slots that ICMMBoolParameter and
 * ICMMFloatParameter repeat. Its DispIds are the ones the parameter classes reuse. Any change here
 * must be made the same way in each of those declarations.
 */
namespace CMMPARAMETERLib
{
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("89E16806-58FA-11D4-97A8-0010B50AA7D5")]
    [global::System.Runtime.InteropServices.ComImport]
    public interface ICMMParameter
    {
        /// <summary>
        /// The candidate value is marshaled as a VARIANT. A null reference becomes an empty
        /// VARIANT, and the native object alone decides the bool returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool IsValidValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object pVal);
        /// <summary>
        /// Each call yields a separate wrapper around the copy the native object returns. The copy
        /// is typed as this base interface whatever the source's concrete interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        global::CMMPARAMETERLib.ICMMParameter Clone();
        /// <summary>
        /// The option crosses as its underlying integer. Neither argument is copied back after the
        /// call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ApplyPackedValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object Value, [global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.ApplyPackValueOption option);
        /// <summary>
        /// The bag is passed by interface pointer, so any .NET object given here must implement the
        /// IPropertyBag declared in this namespace.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743828)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Load2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.IPropertyBag pPropBag);
        /// <summary>
        /// Last slot of the base layout. Derived interfaces place their own members after it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743829)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Save2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.IPropertyBag pPropBag);
    }
}
