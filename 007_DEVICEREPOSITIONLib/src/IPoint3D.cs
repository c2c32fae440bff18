/*
 * Declares the managed binding for a dual, non-extensible COM point object, so every member
 * forwards to the native implementation through the runtime and none has a managed body. Point
 * state is reachable through nine paired get/set double properties, three setter methods that take
 * the same triplets, two getters that return values through parameters, two calls that take a
 * geometry ITransform, and Scale. Early-bound callers go through the vtable in declaration order,
 * and late-bound callers go through the DispIds, so both the member order and the ids must stay as
 * they are.
 */
namespace DEVICEREPOSITIONLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds casts and calls to the native interface with that IID; with a
    /// different Guid, a cast of the COM object to IPoint3D fails.
    /// </summary>
    [ComImport, Guid("1609CF86-4A50-11D2-8410-C0FD0D000000"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), DefaultMember("value")]
    public interface IPoint3D
    {
        /// <summary>
        /// The getter and setter of each property share one DispId, as COM property get/put pairs
        /// do, and [In] on the setter parameter marks the double as passed in only.
        /// </summary>
        [DispId(0x60020000)]
        double X { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] [param: In] set; }

        [DispId(0x60020002)]
        double Y { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] [param: In] set; }

        [DispId(0x60020004)]
        double Z { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] [param: In] set; }

        [DispId(0x60020006)]
        double Angle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)] [param: In] set; }

        [DispId(0x60020008)]
        double Radius { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)] [param: In] set; }

        [DispId(0x6002000a)]
        double Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)] [param: In] set; }

        [DispId(0x6002000c)]
        double Azimuth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)] [param: In] set; }

        [DispId(0x6002000e)]
        double Elevation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000e)] [param: In] set; }

        [DispId(0x60020010)]
        double Magnitude { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)] [param: In] set; }

        /// <summary>
        /// Sets X, Y and Z in one call; SetPolarCoordinates and SetSphericalCoordinates group the
        /// other properties into the same triplets as the property list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        void SetCoordinates([In] double X, [In] double Y, [In] double Z);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        void SetPolarCoordinates([In] double Angle, [In] double Radius, [In] double Height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        void SetSphericalCoordinates([In] double Azimuth, [In] double Elevation, [In] double Magnitude);
        /// <summary>
        /// The transform is marshaled as an ITransform interface pointer from the pwiCOMGeometry
        /// library, not as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        void TransformTo([MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.ITransform transform);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020016)]
        void TransformFrom([MarshalAs(UnmanagedType.Interface), In] pwiCOMGeometry.ITransform transform);

        /// <summary>
        /// This is the set-only default member: it has DispId 0 and is named by DefaultMember. It
        /// takes a VARIANT, so late-bound callers that assign to the object without naming a
        /// property reach this setter.
        /// </summary>
        [DispId(0)]
        object value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [param: MarshalAs(UnmanagedType.Struct), In] set; }

        /// <summary>
        /// Returns the three Cartesian values through out parameters. The method is not
        /// PreserveSig, so a failing HRESULT is thrown as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020018)]
        void GetCoordinates(out double pX, out double pY, out double pZ);
        /// <summary>
        /// This is the VARIANT counterpart of GetCoordinates: each ref object is marshaled in and
        /// back out as a VARIANT for callers that work only in VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020019)]
        void GetCoordinatesV([MarshalAs(UnmanagedType.Struct), In, Out] ref object pX, [MarshalAs(UnmanagedType.Struct), In, Out] ref object pY, [MarshalAs(UnmanagedType.Struct), In, Out] ref object pZ);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001a)]
        void Scale([In] double factor);
    }
}
