/*
 * Declares managed views of COM interfaces so the report browser can call COM objects, or be
 * called by them, through interop wrappers. Each interface carries ComImport and a Guid, which
 * binds it to the COM interface with that IID. None of the members has a body, so every call goes
 * straight through the marshaler. For these declarations, member order is vtable order, and the
 * moniker and persistence interfaces repeat their base members so that the derived layouts stay
 * whole.
 */
namespace ReportBrowser
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;
    using MSXML2;
    
    
    /// <summary>
    /// No InterfaceTypeAttribute is given, so the runtime treats this interface as dual. Its
    /// methods follow the seven IUnknown and IDispatch slots in declaration order, and the DispIds
    /// serve callers that bind late through IDispatch.
    /// </summary>
    [GuidAttribute("69149357-AB16-4706-8F77-C4D9D9866E29")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADViewTemplates
    {
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler. Because
        /// PreserveSig is off by default, a failing HRESULT from the object surfaces as an
        /// exception rather than as a null result.
        /// </summary>
        [DispIdAttribute(1610743810)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string get_DisplayedName([InAttribute()] int a_index);
        
        /// <summary>
        /// Takes the same index parameter as get_DisplayedName. The result comes back as an
        /// interface pointer wrapped in a runtime-callable wrapper.
        /// </summary>
        [DispIdAttribute(1610743811)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        rbReportVariables get_ReportVariables([InAttribute()] int a_index);
        
        /// <summary>
        /// Both strings are passed as BSTRs allocated for the duration of the call, and the
        /// variables object is passed as its interface pointer.
        /// </summary>
        [DispIdAttribute(1610743812)]
        void AddCADViewTemplate([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string a_name, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string a_displayed_name, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] rbReportVariables a_variables);
    }
    
    /// <summary>
    /// TypeLibType marks this interface dispatchable only, but without InterfaceTypeAttribute the
    /// runtime still lays it out as dual. The member order below therefore fixes the vtable slots
    /// after IDispatch, and rearranging it would call the wrong methods.
    /// </summary>
    [GuidAttribute("425B5AF0-65F1-11D1-9611-0000F81E0D0D")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IDocHostUIHandlerDispatch
    {
        /// <summary>
        /// MarshalAs Error turns the int into a separate HRESULT-typed return value. The call's own
        /// HRESULT is still checked and thrown on failure, so the two values carry different
        /// meanings; ShowUI and TranslateAccelerator follow the same pattern.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Error)]
        int ShowContextMenu([InAttribute()] uint dwID, [InAttribute()] uint x, [InAttribute()] uint y, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pcmdtReserved, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pdispReserved);
        
        /// <summary>
        /// Both arguments are in/out. The caller's values go in, and whatever the callee writes
        /// back replaces them after the call.
        /// </summary>
        void GetHostInfo([InAttribute()] [OutAttribute()] ref uint pdwFlags, [InAttribute()] [OutAttribute()] ref uint pdwDoubleClick);
        
        [return: MarshalAsAttribute(UnmanagedType.Error)]
        int ShowUI([InAttribute()] uint dwID, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pActiveObject, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pCommandTarget, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pFrame, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pDoc);
        
        void HideUI();
        
        void UpdateUI();
        
        void EnableModeless([InAttribute()] bool fEnable);
        
        void OnDocWindowActivate([InAttribute()] bool fActivate);
        
        void OnFrameWindowActivate([InAttribute()] bool fActivate);
        
        void ResizeBorder([InAttribute()] int left, [InAttribute()] int top, [InAttribute()] int right, [InAttribute()] int bottom, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pUIWindow, [InAttribute()] bool fFrameWindow);
        
        /// <summary>
        /// ComAliasName only records the type library's alias name. Marshaling follows the declared
        /// uint, so these three values are passed as 32-bit integers.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Error)]
        int TranslateAccelerator([InAttribute()] [ComAliasNameAttribute("ReportBrowser.ULONG_PTR")] uint hWnd, [InAttribute()] uint nMessage, [InAttribute()] [ComAliasNameAttribute("ReportBrowser.ULONG_PTR")] uint wParam, [InAttribute()] [ComAliasNameAttribute("ReportBrowser.ULONG_PTR")] uint lParam, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrGuidCmdGroup, [InAttribute()] uint nCmdID);
        
        /// <summary>
        /// The callee allocates the out BSTR, and the marshaler frees it after copying it into the
        /// managed string.
        /// </summary>
        void GetOptionKeyPath([MarshalAsAttribute(UnmanagedType.BStr)] out string pbstrKey, [InAttribute()] uint dw);
        
        /// <summary>
        /// The incoming drop target goes in as IUnknown. The out parameter returns whatever object
        /// the callee supplies, which may differ from the one passed in.
        /// </summary>
        void GetDropTarget([InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pDropTarget, [MarshalAsAttribute(UnmanagedType.IUnknown)] out object ppDropTarget);
        
        void GetExternal([MarshalAsAttribute(UnmanagedType.IDispatch)] out object ppDispatch);
        
        void TranslateUrl([InAttribute()] uint dwTranslate, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstrURLIn, [MarshalAsAttribute(UnmanagedType.BStr)] out string pbstrURLOut);
        
        void FilterDataObject([InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pDO, [MarshalAsAttribute(UnmanagedType.IUnknown)] out object ppDORet);
    }
    
    /// <summary>
    /// This is an IUnknown-only interface, so these four methods occupy the slots right after
    /// QueryInterface, AddRef and Release, in this order.
    /// </summary>
    [GuidAttribute("00000102-0000-0000-C000-000000000046")]
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumMoniker
    {
        /// <summary>
        /// celt is the requested count, and pceltFetched reports how many elements the enumerator
        /// actually returned.
        /// </summary>
        void RemoteNext([InAttribute()] uint celt, [MarshalAsAttribute(UnmanagedType.Interface)] out IMoniker rgelt, out uint pceltFetched);
        
        void Skip([InAttribute()] uint celt);
        
        void Reset();
        
        void Clone([MarshalAsAttribute(UnmanagedType.Interface)] out IEnumMoniker ppenum);
    }
    
    [GuidAttribute("00000101-0000-0000-C000-000000000046")]
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumString
    {
        /// <summary>
        /// Each returned string is an LPWStr, so the marshaler copies it and releases the native
        /// buffer with CoTaskMemFree.
        /// </summary>
        void RemoteNext([InAttribute()] uint celt, [MarshalAsAttribute(UnmanagedType.LPWStr)] out string rgelt, out uint pceltFetched);
        
        void Skip([InAttribute()] uint celt);
        
        void Reset();
        
        void Clone([MarshalAsAttribute(UnmanagedType.Interface)] out IEnumString ppenum);
    }
    
    /// <summary>
    /// This is a dual interface whose properties are get-only. Each getter carries the same DispId
    /// as its property, so late-bound reads resolve to the same member.
    /// </summary>
    [GuidAttribute("1609CF84-4A50-11D2-8410-C0FD0D000000")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IHTMLConnector
    {
        [DispIdAttribute(1)]
        string name { [DispIdAttribute(1)] [return: MarshalAsAttribute(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Property results arrive as IDispatch and are exposed as object, so callers must cast
        /// them or use late binding to reach their members.
        /// </summary>
        [DispIdAttribute(2)]
        object SequenceItem { [DispIdAttribute(2)] [return: MarshalAsAttribute(UnmanagedType.IDispatch)] get; }
        [DispIdAttribute(3)]
        object CurrentMeasure { [DispIdAttribute(3)] [return: MarshalAsAttribute(UnmanagedType.IDispatch)] get; }
        
        [DispIdAttribute(4)]
        void Refresh();
        
        /// <summary>
        /// UnmanagedType.Struct marshals strID as a VARIANT, so the argument can be any value the
        /// marshaler can place in one.
        /// </summary>
        [DispIdAttribute(5)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string LocalizeString([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object strID);
        
        [DispIdAttribute(6)]
        void ScriptingFinished();
    }
    
    /// <summary>
    /// COM interop does not fold a base interface's members into a derived vtable. For that reason
    /// the IPersist and IPersistStream methods are repeated first with new, which keeps IMoniker's
    /// own methods at their correct slot offsets.
    /// </summary>
    [GuidAttribute("0000000F-0000-0000-C000-000000000046")]
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMoniker : IPersistStream
    {
        /// <summary>
        /// This is a redeclared base member. Its position, not its name, decides which slot is
        /// called.
        /// </summary>
        new void GetClassID(out System.Guid pClassID);
        
        new void IsDirty();
        
        new void Load([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IStream pstm);
        
        new void Save([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IStream pstm, [InAttribute()] int fClearDirty);
        
        new void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// riidResult passes by reference the IID the caller wants, and ppvResult returns the bound
        /// object as IUnknown, to be cast to that interface.
        /// </summary>
        void RemoteBindToObject([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkToLeft, [InAttribute()] ref System.Guid riidResult, [MarshalAsAttribute(UnmanagedType.IUnknown)] out object ppvResult);
        
        void RemoteBindToStorage([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkToLeft, [InAttribute()] ref System.Guid riid, [MarshalAsAttribute(UnmanagedType.IUnknown)] out object ppvObj);
        
        /// <summary>
        /// ppmkToLeft is in/out: the caller supplies the left-hand moniker, and the callee may
        /// replace it.
        /// </summary>
        void Reduce([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IBindCtx pbc, [InAttribute()] uint dwReduceHowFar, [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ref IMoniker ppmkToLeft, [MarshalAsAttribute(UnmanagedType.Interface)] out IMoniker ppmkReduced);
        
        void ComposeWith([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkRight, [InAttribute()] int fOnlyIfNotGeneric, [MarshalAsAttribute(UnmanagedType.Interface)] out IMoniker ppmkComposite);
        
        void Enum([InAttribute()] int fForward, [MarshalAsAttribute(UnmanagedType.Interface)] out IEnumMoniker ppenumMoniker);
        
        void IsEqual([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkOtherMoniker);
        
        void Hash(out uint pdwHash);
        
        void IsRunning([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkToLeft, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkNewlyRunning);
        
        void GetTimeOfLastChange([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkToLeft, out _FILETIME pfiletime);
        
        void Inverse([MarshalAsAttribute(UnmanagedType.Interface)] out IMoniker ppmk);
        
        void CommonPrefixWith([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkOther, [MarshalAsAttribute(UnmanagedType.Interface)] out IMoniker ppmkPrefix);
        
        void RelativePathTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkOther, [MarshalAsAttribute(UnmanagedType.Interface)] out IMoniker ppmkRelPath);
        
        /// <summary>
        /// The display name comes back as an LPWStr, which the marshaler frees after copying it.
        /// </summary>
        void GetDisplayName([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkToLeft, [MarshalAsAttribute(UnmanagedType.LPWStr)] out string ppszDisplayName);
        
        /// <summary>
        /// pchEaten reports how many characters of pszDisplayName were consumed, and ppmkOut
        /// receives the moniker built from them.
        /// </summary>
        void ParseDisplayName([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IMoniker pmkToLeft, [InAttribute()] [MarshalAsAttribute(UnmanagedType.LPWStr)] string pszDisplayName, out uint pchEaten, [MarshalAsAttribute(UnmanagedType.Interface)] out IMoniker ppmkOut);
        
        void IsSystemMoniker(out uint pdwMksys);
    }
    
    /// <summary>
    /// GetClassID from IPersist is repeated here for the same slot-layout reason as in IMoniker.
    /// The first five methods of IMoniker repeat this same sequence, so the two orders must stay
    /// aligned.
    /// </summary>
    [GuidAttribute("00000109-0000-0000-C000-000000000046")]
    [ComImportAttribute()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistStream : IPersist
    {
        new void GetClassID(out System.Guid pClassID);
        
        new void IsDirty();
        
        new void Load([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IStream pstm);
        
        new void Save([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IStream pstm, [InAttribute()] int fClearDirty);
        
        new void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
