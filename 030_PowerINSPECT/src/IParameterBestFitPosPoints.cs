/*
 * Declares a COM interface for an enumerable parameter of ParameterBestFitPosPoint entries that
 * callers walk with foreach, grow with Add and shrink with Delete.
 */
namespace PowerINSPECT
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)), Guid("1609D022-4A50-11D2-8410-C0FD0D000000")]
    public interface IParameterBestFitPosPoints : IParameter, IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes no arguments and returns the new entry, so callers fill in its values through
        /// the returned interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ParameterBestFitPosPoint Add();
        /// <summary>
        /// pVal crosses as a VARIANT, so the managed signature does not check its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void Delete([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
