/*
 * Declares the dual COM interface of a knob control as it appears to .NET code, so calls can go
 * either through the vtable or through IDispatch. Its three methods each take a font or picture
 * object from stdole and assign it to the control by value. The runtime forwards every call to the
 * underlying COM object.
 */
namespace KNOBCTRLLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using stdole;

    [ComImport, Guid("6F4517DE-6845-4524-83BF-02C3717DD173"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Value")]
    public interface IKnob
    {
        /// <summary>
        /// Each let_ method is marked SpecialName and acts as a by-value property put; the DispId
        /// is the number a late-bound caller uses to reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(-512)]
        void let_Font([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        [SpecialName, DispId(-522), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_MouseIcon([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp ppMouseIcon);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-523), SpecialName]
        void let_Picture([MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IPictureDisp")] IPictureDisp ppPicture);
    }
}
