/*
 * Declares a dual COM interface derived from ICMMParameter that repeats the base's five methods
 * with the same DispIds and in the same order. The runtime builds a ComImport interface's vtable
 * from that interface's own declared members, so these repeats keep the slot layout the native
 * object expects. Dropping or reordering one would send calls to the wrong slot. With no
 * InterfaceType attribute, the interface is treated as dual, so its slots come after the IDispatch
 * methods.
 */
namespace CMMPARAMETERLib
{
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("89E16803-58FA-11D4-97A8-0010B50AA7D5")]
    [global::System.Runtime.InteropServices.ComImport]
    public interface ICMMBoolParameter : global::CMMPARAMETERLib.ICMMParameter
    {
        /// <summary>
        /// Keeps the base DispId, so a late-bound check reaches the same native method whichever
        /// interface the caller holds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool IsValidValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object pVal);
        /// <summary>
        /// Returns the base interface type. A cast is needed before the result can be used as a
        /// bool parameter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        global::CMMPARAMETERLib.ICMMParameter Clone();
        /// <summary>
        /// ApplyPackValueOption crosses as its integer value. Value is packed into a VARIANT and
        /// not copied back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ApplyPackedValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object Value, [global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.ApplyPackValueOption option);
        /// <summary>
        /// Load2 must stay in this slot, between ApplyPackedValue and Save2, to match the base
        /// layout.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743828)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Load2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.IPropertyBag pPropBag);
        /// <summary>
        /// Save2 is the last repeated base member, and it takes the same bag interface as Load2.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743829)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Save2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.IPropertyBag pPropBag);
    }
}
