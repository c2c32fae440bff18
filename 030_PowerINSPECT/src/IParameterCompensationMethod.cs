/*
 * Declares a COM interface that extends IParameter with one setter for a direction.
 */
namespace PowerINSPECT
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), DefaultMember("Value"), Guid("1609CFE4-4A50-11D2-8410-C0FD0D000000")]
    public interface IParameterCompensationMethod : IParameter
    {
        /// <summary>
        /// dir crosses as a VARIANT, so any value can be passed and the native side must interpret
        /// it.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDirection([MarshalAs(UnmanagedType.Struct), In] object dir);
    }
}
