/*
 * Declares COM interfaces that let managed code call into native objects: two IUnknown-based
 * interfaces for the running object table and for streams, and dual interfaces for the report
 * screen, its variable list and the HTML-hosting bridge. No member has a managed body. Every call
 * is bound to the COM object at run time, so the declared order, signatures and DispIds decide
 * which native entry is reached. No member sets PreserveSig, so a failure HRESULT from the native
 * side is raised as a managed exception. The declared return type carries the out-retval value
 * instead.
 */
namespace ReportBrowser
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is an IUnknown-only layout, so calls go through the vtable in declaration order.
    /// Reordering, inserting or removing a member shifts every later call onto the wrong native
    /// function.
    /// </summary>
    [Guid("00000010-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport()]
    public interface IRunningObjectTable
    {
        /// <summary>
        /// Register hands back a cookie in pdwRegister. Revoke and NoteChangeTime expect that same
        /// value, so it has to be kept for as long as the registration lives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Register([In] uint grfFlags, [In, MarshalAs(UnmanagedType.IUnknown)] object punkObject, [In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkObjectName, out uint pdwRegister);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revoke([In] uint dwRegister);
        /// <summary>
        /// This is declared as returning nothing. The caller only learns whether the call threw; a
        /// success code other than plain success is not passed back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsRunning([In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkObjectName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetObject([In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkObjectName, [MarshalAs(UnmanagedType.IUnknown)] out object ppunkObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NoteChangeTime([In] uint dwRegister, [In] ref _FILETIME pfiletime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTimeOfLastChange([In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkObjectName, out _FILETIME pfiletime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumRunning([MarshalAs(UnmanagedType.Interface)] out IEnumMoniker ppenumMoniker);
    }

    /// <summary>
    /// This base interface has only read and write. IStream below repeats both, because a COM
    /// import interface only gets vtable slots for the members it declares itself.
    /// </summary>
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D"), ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
        /// <summary>
        /// pv is the first byte of the caller's buffer, passed by reference, as with ref buffer[0]
        /// on an array of at least cb bytes. pcbRead reports how many bytes were filled, which can
        /// be fewer than cb; for example it is 3 when only 3 bytes remain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        /// <summary>
        /// Writing uses the same buffer convention: cb bytes are taken starting at pv, and
        /// pcbWritten returns the count actually written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// The two new members reproduce the base slots in the base's order. They must stay ahead of
    /// the seek, size and copy members for the native vtable to line up.
    /// </summary>
    [ComImport(), Guid("0000000C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : ISequentialStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        /// <summary>
        /// dwOrigin picks what dlibMove is measured from, and plibNewPosition returns the resulting
        /// position. The signed _LARGE_INTEGER lets a move go backwards, while the unsigned result
        /// cannot be negative.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In] _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// Read and written byte counts come back separately, so a partial write shows up as
        /// pcbWritten smaller than pcbRead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit([In] uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }

    /// <summary>
    /// There is no InterfaceType attribute, so the interface is treated as dual. Early-bound
    /// callers use the vtable order shown here, IDispatch callers use the DispId values, and both
    /// must match the native object.
    /// </summary>
    [ComImport(), Guid("D34863B0-ED84-4284-B3A6-B7334BF7CF81"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWebScreen
    {
        /// <summary>
        /// id_of_item is marshaled as a VARIANT whose type follows the runtime type of the value,
        /// so an int arrives as a 4-byte integer variant and a string as a BSTR variant.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CallScript([In, MarshalAs(UnmanagedType.BStr)] string name_of_func, [In, MarshalAs(UnmanagedType.Struct)] object id_of_item);
        /// <summary>
        /// The DispIds jump from 2 to 8. IDispatch callers depend on these exact numbers, so they
        /// must not be renumbered to close the gaps.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshReport();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPrintPreview();
        /// <summary>
        /// is_show_ui crosses as a VARIANT_BOOL, the default marshaling for bool on COM interface
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void Print([In] bool is_show_ui);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPageSetup();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Export([In, MarshalAs(UnmanagedType.BStr)] string filename);
    }

    /// <summary>
    /// Both members are property getters marked SpecialName. Managed code calls them as
    /// get_value(i) and get_uid(i) rather than through an indexer, and both are keyed by the same
    /// int index.
    /// </summary>
    [Guid("45D52EC7-A0D5-4D69-BD30-FB02C0B98BB5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport()]
    public interface IrbReportVariables
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_value([In] int index);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_uid([In] int index);
    }

    /// <summary>
    /// The first fifteen members restate the IDocHostUIHandlerDispatch methods in order, so the
    /// vtable of this derived import interface lines up with the native one. The bridge's own
    /// members begin at tm_getTemplate.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7784BE3C-7243-42DE-9D8A-500C753DDCB3"), ComImport()]
    public interface IrbDHTMLBridge : IDocHostUIHandlerDispatch
    {
        /// <summary>
        /// The int result is an HRESULT-typed value returned as data. It is separate from the
        /// call's own HRESULT, which still throws on failure, so the caller must inspect this
        /// number itself.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Error)]
        int ShowContextMenu([In] uint dwID, [In] uint x, [In] uint y, [In, MarshalAs(UnmanagedType.IUnknown)] object pcmdtReserved, [In, MarshalAs(UnmanagedType.IDispatch)] object pdispReserved);
        /// <summary>
        /// Both flags are in/out: the caller's current values go in, and whatever the callee writes
        /// is copied back into the same variables.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetHostInfo([In, Out] ref uint pdwFlags, [In, Out] ref uint pdwDoubleClick);
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Error)]
        int ShowUI([In] uint dwID, [In, MarshalAs(UnmanagedType.IUnknown)] object pActiveObject, [In, MarshalAs(UnmanagedType.IUnknown)] object pCommandTarget, [In, MarshalAs(UnmanagedType.IUnknown)] object pFrame, [In, MarshalAs(UnmanagedType.IUnknown)] object pDoc);
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideUI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void UpdateUI();
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableModeless([In] bool fEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void OnDocWindowActivate([In] bool fActivate);
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFrameWindowActivate([In] bool fActivate);
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResizeBorder([In] int left, [In] int top, [In] int right, [In] int bottom, [In, MarshalAs(UnmanagedType.IUnknown)] object pUIWindow, [In] bool fFrameWindow);
        /// <summary>
        /// ComAliasName only records the type-library alias. The handle, wParam and lParam are
        /// still 32-bit uint values in this signature.
        /// </summary>
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Error)]
        int TranslateAccelerator([In, ComAliasName("ReportBrowser.ULONG_PTR")] uint hWnd, [In] uint nMessage, [In, ComAliasName("ReportBrowser.ULONG_PTR")] uint wParam, [In, ComAliasName("ReportBrowser.ULONG_PTR")] uint lParam, [In, MarshalAs(UnmanagedType.BStr)] string bstrGuidCmdGroup, [In] uint nCmdID);
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOptionKeyPath([MarshalAs(UnmanagedType.BStr)] out string pbstrKey, [In] uint dw);
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDropTarget([In, MarshalAs(UnmanagedType.IUnknown)] object pDropTarget, [MarshalAs(UnmanagedType.IUnknown)] out object ppDropTarget);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        void GetExternal([MarshalAs(UnmanagedType.IDispatch)] out object ppDispatch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        void TranslateUrl([In] uint dwTranslate, [In, MarshalAs(UnmanagedType.BStr)] string bstrURLIn, [MarshalAs(UnmanagedType.BStr)] out string pbstrURLOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        void FilterDataObject([In, MarshalAs(UnmanagedType.IUnknown)] object pDO, [MarshalAs(UnmanagedType.IUnknown)] out object ppDORet);
        /// <summary>
        /// a_parameters is optional and crosses as a VARIANT. When a C# caller omits it, the
        /// compiler supplies Type.Missing, which interop passes as a missing-parameter variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.IDispatch)]
        object tm_getTemplate([In, MarshalAs(UnmanagedType.BStr)] string id_of_template, [Optional, In, MarshalAs(UnmanagedType.Struct)] object a_parameters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void tm_init([In, MarshalAs(UnmanagedType.IDispatch)] object html_doc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)][return: MarshalAs(UnmanagedType.IDispatch)]
        object tm_getConfig([In, MarshalAs(UnmanagedType.BStr)] string a_id_of_template, [Optional, In, MarshalAs(UnmanagedType.Struct)] object a_parameters);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        object tm_getStyles();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void set_page_settings();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_export_info([In, MarshalAs(UnmanagedType.IDispatch)] object a_node, [In, MarshalAs(UnmanagedType.IDispatch)] object a_styles);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)][return: MarshalAs(UnmanagedType.BStr)]
        string tm_locate_file([In, MarshalAs(UnmanagedType.BStr)] string a_filename);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string tm_getConfigLocation();
        /// <summary>
        /// Each margin getter takes a fallback in a_default and returns a double, and its setter
        /// takes the next DispId. For example, GetMarginTop is 19 and SetMarginTop is 20,
        /// continuing pairwise up to GetMarginRight 25 and SetMarginRight 26.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMarginTop(double a_default);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMarginTop([In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        double GetMarginLeft(double a_default);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMarginLeft([In] double pVal);
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMarginBottom(double a_default);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMarginBottom([In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        double GetMarginRight(double a_default);
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMarginRight([In] double pVal);
        /// <summary>
        /// Orientation crosses as a BSTR both ways, so GetOrientation returns and SetOrientation
        /// takes a string rather than a numeric value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809372)][return: MarshalAs(UnmanagedType.BStr)]
        string GetOrientation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        void SetOrientation([In, MarshalAs(UnmanagedType.BStr)] string a_orientation);
        /// <summary>
        /// This takes the template name and its HTML as two BSTRs, plus the same optional VARIANT
        /// parameters as tm_getTemplate and tm_getTemplateNoCache. One parameters value fits all
        /// three calls.
        /// </summary>
        [DispId(1610809377)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void tm_saveTemplate([In, MarshalAs(UnmanagedType.BStr)] string a_template_name, [In, MarshalAs(UnmanagedType.BStr)] string a_template_html, [Optional, In, MarshalAs(UnmanagedType.Struct)] object a_parameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809378)][return: MarshalAs(UnmanagedType.IDispatch)]
        object tm_getParameters();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809379)][return: MarshalAs(UnmanagedType.IDispatch)]
        object tm_getTemplateNoCache([In, MarshalAs(UnmanagedType.BStr)] string a_template_name, [Optional, In, MarshalAs(UnmanagedType.Struct)] object a_parameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)][return: MarshalAs(UnmanagedType.BStr)]
        string LocalizeString([In, MarshalAs(UnmanagedType.BStr)] string a_string_in);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809383)]
        void OnElementClicked([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        /// <summary>
        /// a_html has no In attribute, but a string parameter is marshaled as input by default. Any
        /// change the callee makes to it is not seen by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809386)]
        void WriteHTMLToBuffer([MarshalAs(UnmanagedType.BStr)] string a_html);
        [DispId(1610809387)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FinishBuffering();
        [DispId(1610809388)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartReportGeneration();
        /// <summary>
        /// The order is window width, then viewport width, then viewport shift. All three are int,
        /// so swapped arguments still compile and only the call order keeps them right.
        /// </summary>
        [DispId(1610809389)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHScrollingInfo([In] int a_window_width, [In] int a_view_port_width, [In] int a_view_port_shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809391)][return: MarshalAs(UnmanagedType.IDispatch)]
        object tm_templateScripts([In] int a_templateIndex);
        /// <summary>
        /// This takes a string named as a ProgID and returns the result as IDispatch. Managed code
        /// reaches its members through late binding, for example with dynamic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809393)][return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateLocalObject([MarshalAs(UnmanagedType.BStr)] string a_strProgID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809396)][return: MarshalAs(UnmanagedType.BStr)]
        string tm_getDynamicStyle();
    }
}
