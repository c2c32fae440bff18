/*
 * Declares a dual COM interface that gathers input through CollectSensorDefinitionItems and
 * RegisterVCARD. It then runs Reconciliate or ReconciliateTip against a ProbeDatabase and reads
 * strings back by index through get_UniqueVCARD. The runtime forwards each call to the COM object.
 */
namespace PROBEDATABASELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("8D3B0D50-5988-11D4-97A8-0010B50AA7D5"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IProbeReconciliator
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        void CollectSensorDefinitionItems([MarshalAs(UnmanagedType.Struct)] object pProbePath);

        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterVCARD([MarshalAs(UnmanagedType.BStr), In] string vVCARD);

        /// <summary>
        /// By default, the bool return is marshaled as a COM VARIANT_BOOL.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Reconciliate([MarshalAs(UnmanagedType.Interface), In] ProbeDatabase pProbeDatabase);

        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        probeTip ReconciliateTip([MarshalAs(UnmanagedType.Interface), In] ProbeDatabase pProbeDatabase, [MarshalAs(UnmanagedType.BStr), In] string vCARD);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void Clear();

        /// <summary>
        /// This is an indexed property written as a method, because C# cannot declare a named
        /// property that takes an argument. A failing HRESULT from the COM object surfaces as an
        /// exception.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_UniqueVCARD([In] int Index);
    }
}
