/*
 * Wraps a COM class with one method, ComputeCRC, which the runtime forwards to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
namespace PelviVo
{
        [ComImport]
        [TypeLibType(TypeLibTypeFlags.FCanCreate)]
        [ClassInterface(ClassInterfaceType.None)]
        [Guid("8232B7D5-0770-11D7-9831-0010B50AA7D5")]
        public class CRCCalculatorClass : ICRCCalculator, CRCCalculator
        {
                /// <summary>
                /// inputBuffer is marshaled as a VARIANT. startPos and length default to 0 and are
                /// passed through unchanged, so what 0 means is decided on the COM side.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(1610743812)]
                public virtual extern int ComputeCRC([In][MarshalAs(UnmanagedType.Struct)] object inputBuffer, [In] int startPos = 0, [In] int length = 0);
        }
}
