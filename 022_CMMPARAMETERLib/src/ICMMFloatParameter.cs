/*
 * Declares a dual COM interface derived from ICMMParameter for a parameter holding a double. It
 * first repeats the five base methods in the base order, because the runtime takes this
 * interface's vtable only from its own declarations. It then adds three members: reading and
 * writing the value against a unit string, and a call with no arguments. New members must go after
 * FixNegativeZeroValue. Inserting one earlier would shift the native slots of those that follow.
 */
namespace CMMPARAMETERLib
{
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("89E16804-58FA-11D4-97A8-0010B50AA7D5")]
    [global::System.Runtime.InteropServices.ComImport]
    public interface ICMMFloatParameter : global::CMMPARAMETERLib.ICMMParameter
    {
        /// <summary>
        /// Same DispId and VARIANT argument as the base check, so late-bound callers cannot tell
        /// the two declarations apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool IsValidValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object pVal);
        /// <summary>
        /// The copy is typed as ICMMParameter. Casting it back to ICMMFloatParameter queries the
        /// native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        global::CMMPARAMETERLib.ICMMParameter Clone();
        /// <summary>
        /// The option arrives as an integer and Value as a VARIANT, the same as in every other
        /// declaration of this method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ApplyPackedValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object Value, [global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.ApplyPackValueOption option);
        /// <summary>
        /// Load2 and Save2 stay directly before the float-specific members so the added slots
        /// follow the base ones.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743828)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Load2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.IPropertyBag pPropBag);
        /// <summary>
        /// Save2 closes the block of repeated base members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743829)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Save2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.IPropertyBag pPropBag);
        /// <summary>
        /// The unit goes in as a BSTR, and the double comes back as the return value, produced by
        /// the native object for that unit string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809353)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        double GetValueUnit([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// The value comes first and the unit second. strUnit lacks In, but string parameters
        /// marshal in only by default, so nothing is copied back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809354)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetValueUnit([global::System.Runtime.InteropServices.In] double ret, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strUnit);
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect is on the native object's own
        /// state. As the last declaration, its slot follows SetValueUnit.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610809356)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void FixNegativeZeroValue();
    }
}
