/*
 * Declares a dual COM interface whose one declared member is the restricted FillIdentityCard,
 * which takes an MSXML DOM node. It uses the same DispId, 0x60020008, as IProbeHead and
 * IProbeRack.
 */
namespace PROBEDATABASELib
{
    using MSXML2;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)), Guid("8D3B0D44-5988-11D4-97A8-0010B50AA7D5")]
    public interface IProbeRackPort : _ICalProbeDatabaseItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008), TypeLibFunc((TypeLibFuncFlags.FRestricted))]
        void FillIdentityCard([MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pNode);
    }
}
