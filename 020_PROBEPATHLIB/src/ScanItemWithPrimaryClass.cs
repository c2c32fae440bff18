/*
 * Wraps a COM scan item of the WithPrimary kind that exposes Scale, using the same DispId as
 * ScanItemClass so late-bound calls match.
 */
namespace PROBEPATHLIB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("75D0C6B7-74E8-4BA6-BE42-9C139E3F5E3B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ScanItemWithPrimaryClass : IScanItemWithPrimary, ScanItemWithPrimary, IScanItem
    {
        [DispId(1610743814), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Scale([In] double factor);
        /// <summary>
        /// Routes calls made through IScanItem to the same COM Scale method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IScanItem.Scale([In] double factor);
    }
}
