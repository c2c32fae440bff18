/*
 * Stands for the creatable knob coclass in .NET code, so creating an instance creates the COM
 * object. Its members are extern, so the runtime passes each call straight to that object. It
 * carries the same three property puts as IKnob and exposes OnChange through _IKnobEvents_Event.
 */
namespace KNOBCTRLLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using stdole;

    /// <summary>
    /// ClassInterfaceType.None gives the class no interface of its own, so callers use IKnob, Knob
    /// or the event interface; ComSourceInterfaces names _IKnobEvents as the source of its events.
    /// </summary>
    [Guid("8A8C8DE1-AD68-4F98-A3C2-113A63FFCC2A"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Value"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("KNOBCTRLLib._IKnobEvents\0\0")]
    public class KnobClass : IKnob, Knob, _IKnobEvents_Event
    {
        [SpecialName, DispId(-512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] IFontDisp ppFont);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-522)]
        public virtual extern void let_MouseIcon([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp"), In] IPictureDisp ppMouseIcon);
        [DispId(-523), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void let_Picture([ComAliasName("stdole.IPictureDisp"), In, MarshalAs(UnmanagedType.Interface)] IPictureDisp ppPicture);
    }
}
