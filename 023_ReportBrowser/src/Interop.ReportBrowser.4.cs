/*
 * Declares COM classes that the runtime creates by their Guid and calls through the interfaces
 * each one lists. It also declares two structs laid out to match native COM structures. Every
 * member is extern with no body, so every call goes to the registered COM object.
 * ClassInterfaceType.None means no class interface is generated, so callers reach members only
 * through the implemented interfaces. Most template-manager methods take an int cookie, and
 * client_add is the only one that returns an int without taking one.
 */
namespace ReportBrowser
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Implements the standard IMoniker contract plus the two HTML moniker interfaces. Each method
    /// returns void, so a failing HRESULT surfaces as a thrown COMException. A success code such as
    /// S_FALSE from IsDirty, IsEqual or IsRunning raises nothing, so callers cannot tell it apart
    /// from S_OK through these signatures.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8C32DF26-20FA-4CC1-A5E0-E2E8030BCD95")]
    public class rbHTMLMonikerClass : IHTMLMoniker, rbHTMLMoniker, IMoniker
    {
        public virtual extern void GetClassID(out Guid pClassID);
        public virtual extern void IsDirty();
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// riidResult names the interface wanted, and the result arrives as a plain IUnknown-backed
        /// object that the caller must cast to that interface.
        /// </summary>
        public virtual extern void RemoteBindToObject([In, MarshalAs(UnmanagedType.Interface)] IBindCtx pbc, [In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkToLeft, [In] ref Guid riidResult, [MarshalAs(UnmanagedType.IUnknown)] out object ppvResult);
        public virtual extern void RemoteBindToStorage([MarshalAs(UnmanagedType.Interface), In] IBindCtx pbc, [In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkToLeft, [In] ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvObj);
        /// <summary>
        /// ppmkToLeft is both read and written, so the callee may replace the moniker the caller
        /// passed in.
        /// </summary>
        public virtual extern void Reduce([In, MarshalAs(UnmanagedType.Interface)] IBindCtx pbc, [In] uint dwReduceHowFar, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IMoniker ppmkToLeft, [MarshalAs(UnmanagedType.Interface)] out IMoniker ppmkReduced);
        public virtual extern void ComposeWith([MarshalAs(UnmanagedType.Interface), In] IMoniker pmkRight, [In] int fOnlyIfNotGeneric, [MarshalAs(UnmanagedType.Interface)] out IMoniker ppmkComposite);
        public virtual extern void Enum([In] int fForward, [MarshalAs(UnmanagedType.Interface)] out IEnumMoniker ppenumMoniker);
        public virtual extern void IsEqual([In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkOtherMoniker);
        public virtual extern void Hash(out uint pdwHash);
        public virtual extern void IsRunning([In, MarshalAs(UnmanagedType.Interface)] IBindCtx pbc, [In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkToLeft, [In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkNewlyRunning);
        public virtual extern void GetTimeOfLastChange([In, MarshalAs(UnmanagedType.Interface)] IBindCtx pbc, [In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkToLeft, out _FILETIME pfiletime);
        public virtual extern void Inverse([MarshalAs(UnmanagedType.Interface)] out IMoniker ppmk);
        public virtual extern void CommonPrefixWith([MarshalAs(UnmanagedType.Interface), In] IMoniker pmkOther, [MarshalAs(UnmanagedType.Interface)] out IMoniker ppmkPrefix);
        public virtual extern void RelativePathTo([MarshalAs(UnmanagedType.Interface), In] IMoniker pmkOther, [MarshalAs(UnmanagedType.Interface)] out IMoniker ppmkRelPath);
        public virtual extern void GetDisplayName([In, MarshalAs(UnmanagedType.Interface)] IBindCtx pbc, [In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkToLeft, [MarshalAs(UnmanagedType.LPWStr)] out string ppszDisplayName);
        /// <summary>
        /// pchEaten reports how many characters of pszDisplayName were consumed, and ppmkOut is the
        /// moniker parsed from them.
        /// </summary>
        public virtual extern void ParseDisplayName([In, MarshalAs(UnmanagedType.Interface)] IBindCtx pbc, [In, MarshalAs(UnmanagedType.Interface)] IMoniker pmkToLeft, [In, MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName, out uint pchEaten, [MarshalAs(UnmanagedType.Interface)] out IMoniker ppmkOut);
        /// <summary>
        /// pdwMksys receives an MKSYS value, which says whether this is one of the system moniker
        /// kinds.
        /// </summary>
        public virtual extern void IsSystemMoniker(out uint pdwMksys);
    }

    /// <summary>
    /// Exposes the template manager through dispatch IDs. Those IDs must match the server's type
    /// library, because late-bound callers look members up by them.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("16576819-12F9-4D11-B71B-28DF156EC199")]
    public class rbTemplatesManagerClass : IrbTemplatesManager, rbTemplatesManager
    {
        [DispId(1)]
        public virtual extern int client_add();
        [DispId(2)]
        public virtual extern void client_set_template([In] int cookies, [In, MarshalAs(UnmanagedType.BStr)] string template_filename);
        [DispId(3)]
        public virtual extern void client_set_html_document([In] int cookies, [In, MarshalAs(UnmanagedType.IDispatch)] object html_document);
        /// <summary>
        /// The parameters go in as an IDispatch object, and the template comes back as IDispatch,
        /// so both sides are reached by late binding.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getTemplate([In] int cookies, [MarshalAs(UnmanagedType.BStr), In] string a_name_of_template, [In, MarshalAs(UnmanagedType.IDispatch)] object a_parameters);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getConfig([In] int cookies, [In, MarshalAs(UnmanagedType.BStr)] string a_name_of_template, [In, MarshalAs(UnmanagedType.IDispatch)] object a_parameters);
        [DispId(7)]
        public virtual extern string get_error_str([In] int cookies);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getStyles([In] int cookies);
        [DispId(9)]
        public virtual extern string locate_file([In] int cookies, [In, MarshalAs(UnmanagedType.BStr)] string a_filename);
        /// <summary>
        /// Unlike most members, this takes a config file name directly instead of a cookie, and
        /// returns an rbReportVariables object.
        /// </summary>
        [DispId(10)]
        public virtual extern rbReportVariables extract_variables([In, MarshalAs(UnmanagedType.BStr)] string a_config_filename);
        [DispId(11)]
        public virtual extern string get_config_location([In] int cookies);
        [DispId(0x6002000b)]
        public virtual extern string get_ReportConfigName([In] int a_cookies);
        /// <summary>
        /// a_parameters is marshaled as a VARIANT and marked Optional. When a C# caller omits it,
        /// Type.Missing is passed, which arrives as a VT_ERROR VARIANT meaning parameter not found.
        /// </summary>
        [DispId(0x6002000c)]
        public virtual extern void saveTemplate([In] int a_cookies, [In, MarshalAs(UnmanagedType.BStr)] string a_template_name, [In, MarshalAs(UnmanagedType.BStr)] string a_template_html, [In, MarshalAs(UnmanagedType.Struct), Optional] object a_parameters);
        [DispId(0x6002000d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getParameters([In] int a_cookies);
        [DispId(0x6002000e)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object getTemplateNoCache([In] int a_cookies, [MarshalAs(UnmanagedType.BStr), In] string a_template_name, [Optional, MarshalAs(UnmanagedType.Struct), In] object a_parameters);
        [DispId(0x6002000f)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object templateScripts([In] int a_cookies, [In] int a_templateIndex);
        [DispId(0x60020010)]
        public virtual extern int get_templatesCount([In] int a_cookies);
        /// <summary>
        /// The caller supplies the rbCADViewTemplates object, and it is passed to the server as an
        /// interface pointer.
        /// </summary>
        [DispId(0x60020011)]
        public virtual extern void CADViewTemplates([In, MarshalAs(UnmanagedType.BStr)] string a_config_filename, [In, MarshalAs(UnmanagedType.Interface)] rbCADViewTemplates a_templates);
        [DispId(0x60020012)]
        public virtual extern string LoadTemplateLanguage([In, MarshalAs(UnmanagedType.BStr)] string a_config_filename);
        [DispId(0x60020013)]
        public virtual extern int get_PXMVersion([In] int cookies);
    }

    /// <summary>
    /// Report variables are read by integer index, with each index yielding a value string and a
    /// uid string.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0DA04D0B-E726-465C-A938-F1BDF3482467")]
    public class rbReportVariablesClass : IrbReportVariables, rbReportVariables
    {
        [DispId(3)]
        public virtual extern string get_value([In] int index);
        [DispId(4)]
        public virtual extern string get_uid([In] int index);
    }

    /// <summary>
    /// Sequential layout with Pack = 8 keeps the field offsets equal to the native BIND_OPTS2, so
    /// the struct can cross the COM boundary unchanged.
    /// </summary>
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagBIND_OPTS2
    {
        /// <summary>
        /// By the BIND_OPTS convention, cbStruct holds the struct's byte size, such as
        /// Marshal.SizeOf of this type, so the callee knows which version it was given.
        /// </summary>
        public uint cbStruct;
        public uint grfFlags;
        public uint grfMode;
        public uint dwTickCountDeadline;
        public uint dwTrackFlags;
        public uint dwClassContext;
        public uint locale;
        /// <summary>
        /// The server info pointer is kept as a raw IntPtr, because the pointed-to structure is not
        /// converted automatically.
        /// </summary>
        [ComConversionLoss]
        public IntPtr pServerInfo;
    }

    /// <summary>
    /// Mirrors the native STATSTG that storage and stream Stat calls fill in, with sequential
    /// layout and Pack = 8 so the offsets match.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagSTATSTG
    {
        /// <summary>
        /// The name is marshaled as a null-terminated UTF-16 string pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        public uint type;
        /// <summary>
        /// cbSize is a 64-bit unsigned byte count held in a ULARGE_INTEGER.
        /// </summary>
        public _ULARGE_INTEGER cbSize;
        /// <summary>
        /// mtime, ctime and atime hold the modification, creation and last access times as FILETIME
        /// values.
        /// </summary>
        public _FILETIME mtime;
        public _FILETIME ctime;
        public _FILETIME atime;
        public uint grfMode;
        public uint grfLocksSupported;
        public Guid clsid;
        public uint grfStateBits;
        public uint reserved;
    }
}
