/*
 * Declares the managed view of a native COM report-browser library: a dual template-manager
 * interface, two creatable coclasses, an event dispinterface with one delegate per event method,
 * and structs laid out like Windows COM and integer structures. None of the members has a managed
 * body. The runtime's COM interop forwards each call to the native object, converting strings to
 * and from BSTR and passing objects as IDispatch, VARIANT or interface pointers. Most
 * template-manager methods take an int first argument of the kind client_add returns. Its
 * extract_variables result is the same rbReportVariables type that rbCADViewTemplatesClass takes
 * and returns per entry.
 */
namespace ReportBrowser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface, callable through the vtable or through IDispatch. Because a ComImport
    /// interface binds early-bound calls by slot, member order here must match the native vtable,
    /// whatever the DispIds say.
    /// </summary>
    [ComImport, Guid("58A7E181-BE08-4999-9CE2-E607B8201A0F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IrbTemplatesManager
    {
        /// <summary>
        /// Returns an int. Every later method named with cookies or a_cookies takes an int in that
        /// position, so a client_add result is the value to pass there.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        int client_add();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void client_set_template([In] int cookies, [In, MarshalAs(UnmanagedType.BStr)] string template_filename);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void client_set_html_document([In] int cookies, [In, MarshalAs(UnmanagedType.IDispatch)] object html_document);
        /// <summary>
        /// a_parameters travels as an IDispatch pointer, so it must be a COM-visible object or one
        /// obtained from COM. The returned IDispatch arrives as a runtime callable wrapper typed as
        /// object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        object getTemplate([In] int cookies, [In, MarshalAs(UnmanagedType.BStr)] string a_name_of_template, [In, MarshalAs(UnmanagedType.IDispatch)] object a_parameters);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        object getConfig([In] int cookies, [In, MarshalAs(UnmanagedType.BStr)] string a_name_of_template, [In, MarshalAs(UnmanagedType.IDispatch)] object a_parameters);
        /// <summary>
        /// SpecialName marks this as a property getter in the type library. The BSTR result is
        /// copied into a managed string and the native copy is freed by the marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_error_str([In] int cookies);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        object getStyles([In] int cookies);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string locate_file([In] int cookies, [In, MarshalAs(UnmanagedType.BStr)] string a_filename);
        /// <summary>
        /// Takes only a config filename, with no cookie, and returns the interface type that
        /// rbCADViewTemplatesClass.AddCADViewTemplate accepts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        rbReportVariables extract_variables([In, MarshalAs(UnmanagedType.BStr)] string a_config_filename);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_config_location([In] int cookies);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, DispId(0x6002000B)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_ReportConfigName([In] int a_cookies);
        /// <summary>
        /// a_parameters is marshaled as a VARIANT. Because it is Optional, C# callers may leave it
        /// out, and the compiler then passes Type.Missing.
        /// </summary>
        [DispId(0x6002000C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void saveTemplate([In] int a_cookies, [In, MarshalAs(UnmanagedType.BStr)] string a_template_name, [In, MarshalAs(UnmanagedType.BStr)] string a_template_html, [In, Optional, MarshalAs(UnmanagedType.Struct)] object a_parameters);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6002000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object getParameters([In] int a_cookies);
        /// <summary>
        /// As with saveTemplate, the optional a_parameters goes across as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6002000E), MethodImpl(MethodImplOptions.InternalCall)]
        object getTemplateNoCache([In] int a_cookies, [In, MarshalAs(UnmanagedType.BStr)] string a_template_name, [In, MarshalAs(UnmanagedType.Struct), Optional] object a_parameters);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6002000F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object templateScripts([In] int a_cookies, [In] int a_templateIndex);
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_templatesCount([In] int a_cookies);
        /// <summary>
        /// The second argument is typed rbCADViewTemplates, which rbCADViewTemplatesClass
        /// implements, so a new instance of that class fits here.
        /// </summary>
        [DispId(0x60020011)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CADViewTemplates([In, MarshalAs(UnmanagedType.BStr)] string a_config_filename, [In, MarshalAs(UnmanagedType.Interface)] rbCADViewTemplates a_templates);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string LoadTemplateLanguage([In, MarshalAs(UnmanagedType.BStr)] string a_config_filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013), SpecialName]
        int get_PXMVersion([In] int cookies);
    }

    /// <summary>
    /// The ComSourceInterfaces string names the outgoing interface as a null-separated list ending
    /// in a double null. The runtime uses it to connect handlers to the native connection point.
    /// With ClassInterfaceType.None, calls go only through the implemented interfaces.
    /// </summary>
    [ComImport, Guid("ECF4FA23-38EE-41DF-915B-2BD194B82092"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ReportBrowser._IWebScreenEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WebScreenClass : IWebScreen, WebScreen, _IWebScreenEvents_Event
    {
        /// <summary>
        /// extern with InternalCall leaves the body to the runtime, which dispatches to the native
        /// object. id_of_item is marshaled as a VARIANT, so a number, a string or null can be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void CallScript([In, MarshalAs(UnmanagedType.BStr)] string name_of_func, [MarshalAs(UnmanagedType.Struct), In] object id_of_item);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshReport();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void ShowPrintPreview();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void Print([In] bool is_show_ui);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void ShowPageSetup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Export([In, MarshalAs(UnmanagedType.BStr)] string filename);
    }

    /// <summary>
    /// Layout of the Windows COAUTHIDENTITY structure with 8-byte packing. ComConversionLoss marks
    /// pointer fields that lost their type and became IntPtr. The caller therefore allocates, fills
    /// and frees the strings they point to, since the marshaler does neither.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8), ComConversionLoss]
    public struct _COAUTHIDENTITY
    {
        [ComConversionLoss]
        public IntPtr User;
        public uint UserLength;
        [ComConversionLoss]
        public IntPtr Domain;
        public uint DomainLength;
        [ComConversionLoss]
        public IntPtr Password;
        /// <summary>
        /// Each length counts characters of the matching string, not bytes and not the terminator.
        /// </summary>
        public uint PasswordLength;
        /// <summary>
        /// Selects whether the three strings are read as ANSI or Unicode.
        /// </summary>
        public uint Flags;
    }

    /// <summary>
    /// Layout of the Windows COAUTHINFO structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8), ComConversionLoss]
    public struct _COAUTHINFO
    {
        public uint dwAuthnSvc;
        public uint dwAuthzSvc;
        /// <summary>
        /// Copied out as a null-terminated UTF-16 string when the struct is marshaled to native
        /// memory.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwszServerPrincName;
        public uint dwAuthnLevel;
        public uint dwImpersonationLevel;
        /// <summary>
        /// Points to a _COAUTHIDENTITY. That struct must be written to unmanaged memory separately,
        /// for example with Marshal.StructureToPtr, and kept alive while the call uses it.
        /// </summary>
        [ComConversionLoss]
        public IntPtr pAuthIdentityData;
        public uint dwCapabilities;
    }

    /// <summary>
    /// Layout of the Windows COSERVERINFO structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8), ComConversionLoss]
    public struct _COSERVERINFO
    {
        /// <summary>
        /// Both reserved fields are to stay zero.
        /// </summary>
        public uint dwReserved1;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwszName;
        /// <summary>
        /// Points to a _COAUTHINFO in unmanaged memory, with the same manual allocation rule as
        /// pAuthIdentityData.
        /// </summary>
        [ComConversionLoss]
        public IntPtr pAuthInfo;
        public uint dwReserved2;
    }

    /// <summary>
    /// Pack=4 gives the 8-byte struct the 4-byte alignment of the native FILETIME, which two uints
    /// keep and a single long would not. The full value is high shifted left 32 bits plus low, in
    /// 100-nanosecond ticks: high 1 and low 0 give 4,294,967,296 ticks, about 429.5 seconds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    /// <summary>
    /// Dispatch-only outgoing interface. The native control calls these members through
    /// IDispatch::Invoke by DispId, so the DispIds must match and the member order does not matter.
    /// </summary>
    [ComImport, Guid("47BAD4E7-94C6-4BAC-B722-FDC2FA303633"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWebScreenEvents
    {
        /// <summary>
        /// ReportCompleted and OnReportGenerationStarted take no argument. Each other event passes
        /// a single IDispatch object.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void ReportCompleted();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnMouseLClick([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseRClick([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnMouseDown([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseUp([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnScroll([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OnResize([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void OnDoubleClick([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void OnMouseOver([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void OnMouseMove([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyDown([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyPress([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void OnKeyUp([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void OnReportGenerationStarted();
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of the exported type library. Each delegate below
    /// matches the signature of one _IWebScreenEvents method, here OnDoubleClick.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnDoubleClickEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnKeyDownEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnKeyPressEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnKeyUpEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnMouseDownEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnMouseLClickEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnMouseMoveEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnMouseOverEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnMouseRClickEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnMouseUpEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    /// <summary>
    /// Parameterless, matching OnReportGenerationStarted, unlike the mouse, key, scroll and resize
    /// delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnReportGenerationStartedEventHandler();

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnResizeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    [ComVisible(false)]
    public delegate void _IWebScreenEvents_OnScrollEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object a_event);

    /// <summary>
    /// Parameterless, matching ReportCompleted.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IWebScreenEvents_ReportCompletedEventHandler();

    /// <summary>
    /// Only the 64-bit QuadPart view of the native union is declared. Low and high halves are
    /// obtained by splitting it: QuadPart 4,294,967,298 gives low 2 and high 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER
    {
        public long QuadPart;
    }

    /// <summary>
    /// Unsigned counterpart of _LARGE_INTEGER with the same 8-byte size and alignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }

    /// <summary>
    /// Creatable coclass that the template manager's CADViewTemplates method accepts as its
    /// rbCADViewTemplates argument.
    /// </summary>
    [ComImport, Guid("56C203C2-FF5D-4C98-9030-9255196740F6"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class rbCADViewTemplatesClass : ICADViewTemplates, rbCADViewTemplates
    {
        /// <summary>
        /// SpecialName getter taking an int index, so type-library clients see an indexed property.
        /// The BSTR result is freed by the marshaler after copying.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern string get_DisplayedName([In] int a_index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003), SpecialName]
        public virtual extern rbReportVariables get_ReportVariables([In] int a_index);
        /// <summary>
        /// All three arguments go in. a_variables is passed as an interface pointer of the same
        /// type that IrbTemplatesManager.extract_variables returns.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCADViewTemplate([In, MarshalAs(UnmanagedType.BStr)] string a_name, [In, MarshalAs(UnmanagedType.BStr)] string a_displayed_name, [In, MarshalAs(UnmanagedType.Interface)] rbReportVariables a_variables);
    }
}
