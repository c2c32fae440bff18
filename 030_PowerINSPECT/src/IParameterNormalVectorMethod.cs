/*
 * Declares a COM interface that extends IParameter with three setters, which give the normal as
 * none, as an explicit IVector3D, or from an existing Feature.
 */
namespace PowerINSPECT
{
    using pwiCOMGeometry;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), DefaultMember("Value"), Guid("1088BB89-0A63-4ADC-B5BC-4C01DA5F307A")]
    public interface IParameterNormalVectorMethod : IParameter
    {
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetNoNormal();
        /// <summary>
        /// dir is typed as an interface pointer here, not a VARIANT, so only an IVector3D can be
        /// passed.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetExplicitNormal([In, MarshalAs(UnmanagedType.Interface)] IVector3D dir);
        /// <summary>
        /// Although it shares the name dir with the parameter above, this one takes a Feature
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void SetExistingNormal([In, MarshalAs(UnmanagedType.Interface)] Feature dir);
    }
}
