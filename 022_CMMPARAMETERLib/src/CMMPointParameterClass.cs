/*
 * Declares a creatable COM class. Using new on it makes the runtime create the native object whose
 * class identifier is the Guid and wrap it for .NET. No class interface is generated, so its
 * members are reached only through ICMMPointParameter and CMMPointParameter. Each extern method
 * has no managed body, so calls go straight to the native object. The five methods keep the
 * DispIds used in ICMMParameter, so early-bound calls and late-bound calls by DispId land on the
 * same native members.
 */
namespace CMMPARAMETERLib
{
    /// <summary>
    /// CMMPointParameterClass
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.Guid("89E16826-58FA-11D4-97A8-0010B50AA7D5")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CMMPointParameterClass :
        global::CMMPARAMETERLib.ICMMPointParameter,
        CMMPointParameter
    {
        /// <summary>
        /// The argument crosses as a VARIANT built from the .NET object, and a null reference is
        /// sent as an empty VARIANT. The bool returned is exactly what the native check reports.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool IsValidValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object pVal);
        /// <summary>
        /// The copy comes back as an ICMMParameter wrapper. Casting it to a narrower interface
        /// queries the native object and throws InvalidCastException when that interface is not
        /// supported.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CMMPARAMETERLib.ICMMParameter Clone();
        /// <summary>
        /// Value goes in as a VARIANT and option as the enum's underlying integer. Neither is
        /// copied back to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ApplyPackedValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object Value, [global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.ApplyPackValueOption option);
        /// <summary>
        /// The bag crosses as an interface pointer, so the native side works with it only through
        /// that interface's methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743828)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Load2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.IPropertyBag pPropBag);
        /// <summary>
        /// Takes the same bag type as Load2, so one bag object can be handed to both calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743829)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Save2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.IPropertyBag pPropBag);
    }
}
