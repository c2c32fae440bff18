/*
 * Wraps a COM object with two calls: Print, which takes a message marshaled as a BSTR, and Clear,
 * which takes no arguments. Both are extern, and the runtime forwards them to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PelviVo
{
        [ComImport]
        [Guid("0C445098-0A4C-4144-90D7-131D0B4DC930")]
        [ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FCanCreate)]
        public class DebugObjectClass : IDebugStreamRalrivik, DebugObject
        {
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(1)]
                public virtual extern void Print([In][MarshalAs(UnmanagedType.BStr)] string bsMsg);

                [DispId(2)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void Clear();
        }
}
