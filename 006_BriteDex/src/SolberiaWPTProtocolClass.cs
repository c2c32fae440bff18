/*
 * Declares the .NET class for a creatable COM device component, which implements the device
 * interface, a coclass interface and the event interface at once. With ClassInterfaceType.None, no
 * class interface is generated for it. Each virtual extern member is bound by the runtime to the
 * COM object instead of having a body here. ComSourceInterfaces names the outgoing interface whose
 * OnTimer calls become the .NET event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BriteDex
{
    #region Class.SolberiaWPTProtocolClass

    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("BriteDex._ISolberiaWPTEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("81549F5B-5972-473C-A265-66A16F3401D3")]
    [ComImport]
    public partial class SolberiaWPTProtocolClass : ISolberiaWPT, SolberiaWPTProtocol, _ISolberiaWPTEvents_Event
    {
        /// <summary>
        /// The runtime creates this class from its class ID, and every extern member calls into
        /// that COM object. The event names in ComSourceInterfaces are separated by nulls and end
        /// with two nulls. Member order and DispIds follow ISolberiaWPT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610678272)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void InitNew();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In][MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IPropertyBag pPropBag, [In] int fClearDirty, [In] int fSaveAllProperties);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool Open();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool Close();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Send([In][MarshalAs(UnmanagedType.BStr)] string msg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Configure([In] int parent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetErrorMap([In][MarshalAs(UnmanagedType.Interface)] IpiThermalErrorMap thermal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void UpdateAvgThermal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void UpdateAllThermal();
    }

    #endregion
}
