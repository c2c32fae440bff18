/*
 * Declares a dual, dispatchable COM interface whose calls the runtime forwards to the underlying
 * COM object, since no method has a managed body.
 */
#pragma warning disable 1591

namespace PelviVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// IWScriptProxy Interface
    /// </summary>
    [Guid("B54A1374-7250-4444-8979-E37D3E1EDD3B")]
    [TypeLibType(((TypeLibTypeFlags)((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual) 
                | TypeLibTypeFlags.FDispatchable)))]
    [ComImport()]
    public interface IWScriptProxy
    {
        
        /// <summary>
        /// The DispId must match the COM type library, because late-bound IDispatch callers find
        /// the method by this number.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Sleep([In()] int a_time);
        
        /// <summary>
        /// The string is marshalled as a COM BSTR.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Echo([In()] [MarshalAs(UnmanagedType.BStr)] string a_string);
    }
}
