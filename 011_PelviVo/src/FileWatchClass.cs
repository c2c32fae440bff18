/*
 * Wraps a COM object that raises _IFileWatchEvents. StartWatching takes a file name as a BSTR plus
 * a flag, Close and DeleteFile take no arguments, and Line returns a string for an index. Every
 * member is extern and runs in the COM object, which holds whatever state links these calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PelviVo
{
        [Guid("2E367A73-5F92-11D3-A03F-0060B057490A")]
        [ComSourceInterfaces("PelviVo._IFileWatchEvents\0\0")]
        [TypeLibType(TypeLibTypeFlags.FCanCreate)]
        [ComImport]
        [ClassInterface(ClassInterfaceType.None)]
        public class FileWatchClass : IFileWatch, FileWatch, _IFileWatchEvents_Event
        {
                /// <summary>
                /// bNotifyExist defaults to true, compiled into callers that omit it. The bool
                /// result reports the outcome from the COM side.
                /// </summary>
                [DispId(1)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern bool StartWatching([In][MarshalAs(UnmanagedType.BStr)] string filename, [In] bool bNotifyExist = true);

                [DispId(2)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                public virtual extern void Close();

                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [DispId(3)]
                public virtual extern bool DeleteFile();

                /// <summary>
                /// The BSTR result is converted to a managed string, and nIndex is not
                /// range-checked here.
                /// </summary>
                [DispId(6)]
                [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
                [return: MarshalAs(UnmanagedType.BStr)]
                public virtual extern string Line([In] int nIndex);
        }
}
