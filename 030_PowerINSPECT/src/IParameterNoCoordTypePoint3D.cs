/*
 * Declares a COM interface for a parameter holding a 3D point, which is read as an IPoint3D,
 * written as a VARIANT or as three separate doubles, and read back one coordinate at a time by
 * index.
 */
namespace PowerINSPECT
{
    using pwiCOMGeometry;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1A5E3E32-30EE-45D9-941A-CCD782A5A163"), DefaultMember("Value"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable))]
    public interface IParameterNoCoordTypePoint3D : IParameter
    {
        /// <summary>
        /// get_Point returns a typed IPoint3D but set_Point takes a VARIANT, so the property is
        /// split into two methods sharing DispId 0x60030000.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000), SpecialName]
        IPoint3D get_Point();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000), SpecialName]
        void set_Point([MarshalAs(UnmanagedType.Struct), In] object Point);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ICoordFormatNoCoordTypePoint3D CoordinateType();
        /// <summary>
        /// All three values are sent in one call, rather than through one setter per coordinate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void SetCoordinates([In] double v1, [In] double v2, [In] double v3);
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetCoordinate([In] int Index);
    }
}
