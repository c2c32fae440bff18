/*
 * Wraps a COM scan item whose only managed member, Scale, sends a double factor to the COM object.
 */
namespace PROBEPATHLIB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("AD65F1FF-675D-4784-B6AF-2CE320CB1748")]
    public class ScanItemClass : IScanItem, ScanItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743814)]
        public virtual extern void Scale([In] double factor);
    }
}
