/*
 * Declares the creatable COM class behind IWScriptProxy: new activates the COM object registered
 * under this Guid, and the extern methods run inside that object.
 */
#pragma warning disable 1591

namespace PelviVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so members are
    /// reached through the implemented interfaces.
    /// </summary>
    [Guid("35DAA178-410E-43D4-A61B-7DD3E7CD95F0")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class WScriptProxyClass : WScriptProxy, IWScriptProxy
    {
        
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Sleep([In()] int a_time);
        
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Echo([In()] [MarshalAs(UnmanagedType.BStr)] string a_string);
    }
}
