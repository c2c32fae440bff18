/*
 * Gives managed code a handle on one unmanaged COM object, created from the class Guid. Every
 * method is extern with InternalCall and has no managed body, so the runtime forwards each call
 * across COM to that object. The object implements IDocHostUIHandlerDispatch, the IDispatch form
 * of the MSHTML host UI handler, together with its own bridge interfaces, which carry calls named
 * for templates, page margins, orientation, HTML buffering and report generation. Each public
 * method carries a DispId for late-bound callers. Events raised by the object reach managed
 * subscribers through the source interface named on the class.
 */
using ReportBrowser;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ReportBrowser
{
    /// <summary>
    /// ComImport with FCanCreate lets `new rbDHTMLBridgeClass()` create the object through COM
    /// using this Guid, and that fails with a COMException when the class is not registered.
    /// ClassInterface None means no extra class interface is exposed, so callers reach members only
    /// through the implemented interfaces. The ComSourceInterfaces string is a null-separated list,
    /// ended by a double null, that here holds a single event interface.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ReportBrowser._IrbDHTMLBridgeEvents\0\0")]
    [Guid("30DE7ED8-1174-4172-AD96-6939C12630D1")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class rbDHTMLBridgeClass : IrbDHTMLBridge, rbDHTMLBridge, _IrbDHTMLBridgeEvents_Event, IDocHostUIHandlerDispatch
    {
        /// <summary>
        /// The fifteen host handler methods take consecutive DispIds 0x60020000 to 0x6002000E in
        /// declaration order, from ShowContextMenu to FilterDataObject. Renumbering any of them
        /// breaks callers that bind by id. With the Error return marshaling, the int is exchanged
        /// as an HRESULT-typed value, so the caller reads the status from the returned number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Error)]
        public virtual extern int ShowContextMenu([In] uint dwID, [In] uint x, [In] uint y, [In][MarshalAs(UnmanagedType.IUnknown)] object pcmdtReserved, [In][MarshalAs(UnmanagedType.IDispatch)] object pdispReserved);
        /// <summary>
        /// Both arguments are in and out: the caller's values go to the object, and whatever the
        /// object writes replaces them in the caller's variables after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void GetHostInfo([In][Out] ref uint pdwFlags, [In][Out] ref uint pdwDoubleClick);
        /// <summary>
        /// Its four object arguments are sent as raw IUnknown pointers, so any COM object or null
        /// can be passed. The int result is an HRESULT-typed status, as with ShowContextMenu.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Error)]
        public virtual extern int ShowUI([In] uint dwID, [In][MarshalAs(UnmanagedType.IUnknown)] object pActiveObject, [In][MarshalAs(UnmanagedType.IUnknown)] object pCommandTarget, [In][MarshalAs(UnmanagedType.IUnknown)] object pFrame, [In][MarshalAs(UnmanagedType.IUnknown)] object pDoc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern void HideUI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern void UpdateUI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        public virtual extern void EnableModeless([In] bool fEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        public virtual extern void OnDocWindowActivate([In] bool fActivate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        public virtual extern void OnFrameWindowActivate([In] bool fActivate);
        /// <summary>
        /// The four edges travel as signed 32-bit integers. The bool marshals with the interop
        /// default for COM methods, since it carries no MarshalAs of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        public virtual extern void ResizeBorder([In] int left, [In] int top, [In] int right, [In] int bottom, [In][MarshalAs(UnmanagedType.IUnknown)] object pUIWindow, [In] bool fFrameWindow);
        /// <summary>
        /// The type library names these three arguments ULONG_PTR, but this declaration passes each
        /// as a 32-bit uint, so each carries at most 32 bits. The command group GUID travels as a
        /// BSTR string and not as a Guid struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Error)]
        public virtual extern int TranslateAccelerator([In] [ComAliasName("ReportBrowser.ULONG_PTR")] uint hWnd, [In] uint nMessage, [In] [ComAliasName("ReportBrowser.ULONG_PTR")] uint wParam, [In] [ComAliasName("ReportBrowser.ULONG_PTR")] uint lParam, [In][MarshalAs(UnmanagedType.BStr)] string bstrGuidCmdGroup, [In] uint nCmdID);
        /// <summary>
        /// The object allocates the out BSTR, and the marshaler turns it into a managed string and
        /// frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000A)]
        public virtual extern void GetOptionKeyPath([MarshalAs(UnmanagedType.BStr)] out string pbstrKey, [In] uint dw);
        /// <summary>
        /// The incoming target goes in as IUnknown. The object writes the result to the out
        /// parameter, which may hold a different object than the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000B)]
        public virtual extern void GetDropTarget([In][MarshalAs(UnmanagedType.IUnknown)] object pDropTarget, [MarshalAs(UnmanagedType.IUnknown)] out object ppDropTarget);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000C)]
        public virtual extern void GetExternal([MarshalAs(UnmanagedType.IDispatch)] out object ppDispatch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000D)]
        public virtual extern void TranslateUrl([In] uint dwTranslate, [In][MarshalAs(UnmanagedType.BStr)] string bstrURLIn, [MarshalAs(UnmanagedType.BStr)] out string pbstrURLOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000E)]
        public virtual extern void FilterDataObject([In][MarshalAs(UnmanagedType.IUnknown)] object pDO, [MarshalAs(UnmanagedType.IUnknown)] out object ppDORet);
        /// <summary>
        /// The bridge methods use small DispIds (2, 5, 6, 9 to 13, 19 to 26) next to ids in the
        /// 0x6003xxxx range. A VARIANT argument marked Optional may be left out: an omitted
        /// argument is sent as a missing-parameter VARIANT and not as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object tm_getTemplate([In][MarshalAs(UnmanagedType.BStr)] string id_of_template, [Optional][In][MarshalAs(UnmanagedType.Struct)] object a_parameters);
        /// <summary>
        /// The argument is marshaled as IDispatch, so the object passed must support IDispatch for
        /// the call to go through.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void tm_init([In][MarshalAs(UnmanagedType.IDispatch)] object html_doc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object tm_getConfig([In][MarshalAs(UnmanagedType.BStr)] string a_id_of_template, [Optional][In][MarshalAs(UnmanagedType.Struct)] object a_parameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object tm_getStyles();
        /// <summary>
        /// Takes no arguments, so the COM object must draw whatever it needs from state it already
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void set_page_settings();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void set_export_info([In][MarshalAs(UnmanagedType.IDispatch)] object a_node, [In][MarshalAs(UnmanagedType.IDispatch)] object a_styles);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string tm_locate_file([In][MarshalAs(UnmanagedType.BStr)] string a_filename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string tm_getConfigLocation();
        /// <summary>
        /// Margins pair up on consecutive DispIds: for example, GetMarginTop is 0x13 (19) and
        /// SetMarginTop is 20, and the pairs run on to SetMarginRight at 0x1A (26). Each getter
        /// takes a double default that is passed to the object along with the request.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern double GetMarginTop(double a_default);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SetMarginTop([In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern double GetMarginLeft(double a_default);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern void SetMarginLeft([In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern double GetMarginBottom(double a_default);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        public virtual extern void SetMarginBottom([In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        public virtual extern double GetMarginRight(double a_default);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1A)]
        public virtual extern void SetMarginRight([In] double pVal);
        /// <summary>
        /// Orientation crosses as a BSTR in both directions, with the getter returning a string and
        /// the setter taking one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001C)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOrientation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001D)]
        public virtual extern void SetOrientation([In][MarshalAs(UnmanagedType.BStr)] string a_orientation);
        /// <summary>
        /// Two required BSTR arguments come before an optional VARIANT. Omitting the last argument
        /// sends it as missing, as for tm_getTemplate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030021)]
        public virtual extern void tm_saveTemplate([In][MarshalAs(UnmanagedType.BStr)] string a_template_name, [In][MarshalAs(UnmanagedType.BStr)] string a_template_html, [Optional][In][MarshalAs(UnmanagedType.Struct)] object a_parameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object tm_getParameters();
        /// <summary>
        /// Has the same argument shape as tm_getTemplate, a BSTR name plus an optional VARIANT, but
        /// uses its own DispId, 0x60030023.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030023)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object tm_getTemplateNoCache([In][MarshalAs(UnmanagedType.BStr)] string a_template_name, [Optional][In][MarshalAs(UnmanagedType.Struct)] object a_parameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030026)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LocalizeString([In][MarshalAs(UnmanagedType.BStr)] string a_string_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030027)]
        public virtual extern void OnElementClicked([In][MarshalAs(UnmanagedType.IDispatch)] object a_event);
        /// <summary>
        /// The HTML string crosses as a BSTR on each call. Unlike most string arguments here, it
        /// carries no In attribute and relies on the default direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002A)]
        public virtual extern void WriteHTMLToBuffer([MarshalAs(UnmanagedType.BStr)] string a_html);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002B)]
        public virtual extern void FinishBuffering();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002C)]
        public virtual extern void StartReportGeneration();
        /// <summary>
        /// Three signed 32-bit values are passed by value in a fixed order: window width, viewport
        /// width and viewport shift.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002D)]
        public virtual extern void SetHScrollingInfo([In] int a_window_width, [In] int a_view_port_width, [In] int a_view_port_shift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003002F)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object tm_templateScripts([In] int a_templateIndex);
        /// <summary>
        /// The ProgID crosses as a BSTR. The created object comes back marshaled as IDispatch, and
        /// the caller receives it as a plain object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030031)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateLocalObject([MarshalAs(UnmanagedType.BStr)] string a_strProgID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030034)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string tm_getDynamicStyle();
        /// <summary>
        /// The explicit implementations carry no DispId and use the ids of
        /// IDocHostUIHandlerDispatch itself. They serve callers that hold that interface type,
        /// while the public versions above serve callers that hold the class. Neither version has a
        /// managed body, so both reach the same unmanaged object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Error)]
        extern int IDocHostUIHandlerDispatch.ShowContextMenu([In] uint dwID, [In] uint x, [In] uint y, [In][MarshalAs(UnmanagedType.IUnknown)] object pcmdtReserved, [In][MarshalAs(UnmanagedType.IDispatch)] object pdispReserved);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.GetHostInfo([In][Out] ref uint pdwFlags, [In][Out] ref uint pdwDoubleClick);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Error)]
        extern int IDocHostUIHandlerDispatch.ShowUI([In] uint dwID, [In][MarshalAs(UnmanagedType.IUnknown)] object pActiveObject, [In][MarshalAs(UnmanagedType.IUnknown)] object pCommandTarget, [In][MarshalAs(UnmanagedType.IUnknown)] object pFrame, [In][MarshalAs(UnmanagedType.IUnknown)] object pDoc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.HideUI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.UpdateUI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.EnableModeless([In] bool fEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.OnDocWindowActivate([In] bool fActivate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.OnFrameWindowActivate([In] bool fActivate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.ResizeBorder([In] int left, [In] int top, [In] int right, [In] int bottom, [In][MarshalAs(UnmanagedType.IUnknown)] object pUIWindow, [In] bool fFrameWindow);
        /// <summary>
        /// Carries the same 32-bit limit on the ULONG_PTR arguments as the public
        /// TranslateAccelerator, and returns an HRESULT-typed status in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Error)]
        extern int IDocHostUIHandlerDispatch.TranslateAccelerator([In] [ComAliasName("ReportBrowser.ULONG_PTR")] uint hWnd, [In] uint nMessage, [In] [ComAliasName("ReportBrowser.ULONG_PTR")] uint wParam, [In] [ComAliasName("ReportBrowser.ULONG_PTR")] uint lParam, [In][MarshalAs(UnmanagedType.BStr)] string bstrGuidCmdGroup, [In] uint nCmdID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.GetOptionKeyPath([MarshalAs(UnmanagedType.BStr)] out string pbstrKey, [In] uint dw);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.GetDropTarget([In][MarshalAs(UnmanagedType.IUnknown)] object pDropTarget, [MarshalAs(UnmanagedType.IUnknown)] out object ppDropTarget);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.GetExternal([MarshalAs(UnmanagedType.IDispatch)] out object ppDispatch);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.TranslateUrl([In] uint dwTranslate, [In][MarshalAs(UnmanagedType.BStr)] string bstrURLIn, [MarshalAs(UnmanagedType.BStr)] out string pbstrURLOut);
        /// <summary>
        /// As in the public version, the data object goes in as IUnknown and the object returns its
        /// result through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDocHostUIHandlerDispatch.FilterDataObject([In][MarshalAs(UnmanagedType.IUnknown)] object pDO, [MarshalAs(UnmanagedType.IUnknown)] out object ppDORet);
    }
}
