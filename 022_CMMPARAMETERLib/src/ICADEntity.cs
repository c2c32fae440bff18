/*
 * Declares a dual COM interface for an entity with a settable name, a type, a read-only flag and
 * an evaluator object, plus two calls that each take a transform. Because the interface is marked
 * non-extensible, late-bound callers can reach only the members declared here. Each property
 * accessor repeats its property's DispId. A get and a set of the same property share one id and
 * are told apart by the invoke kind, property get or property put.
 */
namespace CMMPARAMETERLib
{
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("9A9022BA-FE56-11D3-A054-0060B057490A")]
    [global::System.Runtime.InteropServices.ComImport]
    public interface ICADEntity
    {
        /// <summary>
        /// Strings cross as BSTRs that the marshaler allocates and frees, so callers handle
        /// ordinary .NET strings on both sides.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743808)]
        string Name
        {
            [global::System.Runtime.InteropServices.DispId(1610743808)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Because of In, the new name is only copied to the native side. A null .NET string
            // arrives as a null BSTR.
            [global::System.Runtime.InteropServices.DispId(1610743808)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.In]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Only a getter is declared, so this interface gives .NET code no way to assign the type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743810)]
        global::CMMPARAMETERLib.PWICADENTITYTYPE TypeOf
        {
            [global::System.Runtime.InteropServices.DispId(1610743810)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// For COM interfaces the bool is marshaled as a VARIANT_BOOL by default. With no setter
        /// here, the flag can only be read through this interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743811)]
        bool ReadOnly
        {
            [global::System.Runtime.InteropServices.DispId(1610743811)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        [global::System.Runtime.InteropServices.DispId(1610743812)]
        object Evaluator
        {
            // The result is marshaled as IDispatch and typed object, so its members are reached by
            // late binding, for example through dynamic, rather than through a declared interface.
            [global::System.Runtime.InteropServices.DispId(1610743812)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        /// <summary>
        /// The transform crosses as an interface pointer and is not copied, so the native code sees
        /// the caller's object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743813)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void TransformTo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.ITransform transform);
        /// <summary>
        /// Takes the same argument type as TransformTo and differs from it in name and DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743814)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void TransformFrom([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), global::System.Runtime.InteropServices.In] global::CMMPARAMETERLib.ITransform transform);
    }
}
