/*
 * Declares a second creatable COM class with its own Guid as class identifier. New on it creates
 * the native object and wraps it for .NET. No class interface is generated, so callers reach the
 * members through ICMMVectorParameter or CMMVectorParameter. The extern methods carry no managed
 * body, and each call goes straight to the native implementation. Their DispIds are the ones
 * ICMMParameter uses, so a script calling by DispId and C# calling through the interface reach the
 * same native method.
 */
namespace CMMPARAMETERLib
{
    /// <summary>
    /// CMMVectorParameterClass
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("89E16827-58FA-11D4-97A8-0010B50AA7D5")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CMMVectorParameterClass :
        global::CMMPARAMETERLib.ICMMVectorParameter,
        CMMVectorParameter
    {
        /// <summary>
        /// The .NET value is packed into a VARIANT for the call only. A null reference becomes an
        /// empty VARIANT, and the bool result is taken as the native object returns it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743817)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool IsValidValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object pVal);
        /// <summary>
        /// Returns the copy typed as the base ICMMParameter. Casting it to ICMMVectorParameter asks
        /// the native object for that interface and fails with InvalidCastException if the object
        /// lacks it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743819)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern global::CMMPARAMETERLib.ICMMParameter Clone();
        /// <summary>
        /// Value is marshaled as a VARIANT and option as the enum's integer value. Both are inputs
        /// only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ApplyPackedValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct), global::System.Runtime.InteropServices.In] object Value, [global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.ApplyPackValueOption option);
        /// <summary>
        /// The bag is handed over as an interface pointer, and the native object reads or writes
        /// through it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743828)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Load2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.IPropertyBag pPropBag);
        /// <summary>
        /// Uses the same bag type as Load2, so one bag can carry data between the two calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743829)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void Save2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.IPropertyBag pPropBag);
    }
}
