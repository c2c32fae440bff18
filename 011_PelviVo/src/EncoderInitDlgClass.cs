/*
 * Wraps a COM dialog object that raises _IEncoderInitDlgEvents and implements the same event
 * interface as _IEncoderInitDlgEvents_EventProvider, which attaches handlers through the object's
 * connection point. Show and DoModal take a parent window handle as a 32-bit int, while Hide and
 * Reset take nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PelviVo
{
        [ClassInterface(ClassInterfaceType.None)]
        [ComImport]
        [Guid("53411D20-E86C-4E08-8A92-A5D90E0117BE")]
        [TypeLibType(TypeLibTypeFlags.FCanCreate)]
        [ComSourceInterfaces("PelviVo._IEncoderInitDlgEvents\0\0")]
        public class EncoderInitDlgClass : IEncoderInitDlg, EncoderInitDlg, _IEncoderInitDlgEvents_Event
        {
                /// <summary>
                /// The DispIds here are large numbers, not small ordinals, and they reach IDispatch
                /// as they stand.
                /// </summary>
                [DispId(1610743813)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void Reset();

                [DispId(1610743814)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void Show([In] int hParent);

                [DispId(1610743815)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void Hide();

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(1610743825)]
                public virtual extern void DoModal([In] int hParent);
        }
}
