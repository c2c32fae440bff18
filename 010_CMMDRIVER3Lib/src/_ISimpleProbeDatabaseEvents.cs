/*
 * Declares the dispatch event interface a probe database uses to report a probe tip change, a
 * change of maximum allowed quality, and the stages of an active carriage change. There is one
 * delegate per event for managed subscribers. Each carriage event has its own before, after and
 * abort notification, and each passes the old and new carriage as IDispatch objects.
 */
namespace CMMDRIVER3Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("573363C8-ABE2-11D4-97C4-0010B50AA7D5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _ISimpleProbeDatabaseEvents
    {
        /// <summary>
        /// pOld and pNew are marshaled as IDispatch, so a handler receives late-bound objects that
        /// it must cast or query before use.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ProbeTipChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
        /// <summary>
        /// Dispatch id 5 is declared out of numeric order. IDispatch callers bind by id, not by
        /// position, so reordering these members does not change which handler runs.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMaxAllowedQualityChanged();
        /// <summary>
        /// Ids 2, 3 and 4 belong to the three carriage-change notifications. All three take the
        /// same old and new pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void BeforeActiveCarriageChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        void AfterActiveCarriageChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AbortActiveCarriageChange([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
    }

    /// <summary>
    /// Each delegate repeats its interface method's parameters and marshaling, so a handler
    /// signature matches the dispatch call exactly. ComVisible(false) keeps the delegates out of
    /// what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISimpleProbeDatabaseEvents_AbortActiveCarriageChangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
    [ComVisible(false)]
    public delegate void _ISimpleProbeDatabaseEvents_AfterActiveCarriageChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
    [ComVisible(false)]
    public delegate void _ISimpleProbeDatabaseEvents_BeforeActiveCarriageChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
    /// <summary>
    /// This delegate carries no value, so it only signals that the quality limit changed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISimpleProbeDatabaseEvents_OnMaxAllowedQualityChangedEventHandler();
    [ComVisible(false)]
    public delegate void _ISimpleProbeDatabaseEvents_ProbeTipChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
}
