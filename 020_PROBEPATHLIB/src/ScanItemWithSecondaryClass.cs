/*
 * Wraps a COM scan item of the WithSecondary kind that exposes Scale, using the same DispId as
 * ScanItemClass so late-bound calls match.
 */
namespace PROBEPATHLIB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D145C63E-322E-4BC6-8292-F4BB9F620965"), ClassInterface(ClassInterfaceType.None)]
    public class ScanItemWithSecondaryClass : IScanItemWithSecondary, ScanItemWithSecondary, IScanItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610743814)]
        public virtual extern void Scale([In] double factor);
        /// <summary>
        /// Routes calls made through IScanItem to the same COM Scale method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IScanItem.Scale([In] double factor);
    }
}
