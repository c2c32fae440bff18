/*
 * Declares the COM dual interface through which managed code drives a document object of the host
 * application, reaching it either through its vtable or, for late-bound callers, through the
 * listed DispIds. Its members cover the document itself (name, units, saving, closing), the active
 * sequence item, measure and group, lookups by id, reports, custom tabs, views and replay. Strings
 * cross as BSTRs, object parameters marked Struct cross as VARIANTs, and interface-typed results
 * arrive as COM interface pointers wrapped by the runtime. Getters and setters whose types differ,
 * or that take an index, are declared as get_/set_ method pairs sharing one DispId.
 */
namespace PowerINSPECT
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to the native IID, and because it is dual with
    /// no explicit InterfaceType, the order of the members below fixes their vtable slots;
    /// inserting, removing or reordering members shifts every later early-bound call onto the wrong
    /// native method.
    /// </summary>
    [ComImport, Guid("1609CF68-4A50-11D2-8410-C0FD0D000000"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IPIDocument
    {
        [DispId(0x60020000)]
        IApplication Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The bool is the method's own return value, and bCreateBackup crosses as a VARIANT_BOOL;
        /// a failing HRESULT would still surface as an exception rather than as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        bool SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] bool bCreateBackup);
        [DispId(0x60020004)]
        ISequenceItems SequenceItems { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Both accessors share DispId 0x60020005, and the enum crosses as its underlying integer.
        /// </summary>
        [DispId(0x60020005)]
        PWIMATHBOXLib.PWI_Units Units { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)] [param: In] set; }
        /// <summary>
        /// Because extractVariable is marked [Optional], a C# caller that leaves it out sends
        /// false, the default of bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        bool SetReportTemplateName([In, MarshalAs(UnmanagedType.BStr)] string templateName, [Optional, In] bool extractVariable);
        [DispId(0x6002000A)]
        bool ShowAnglesWithMinutes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000A)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000A)] [param: In] set; }
        /// <summary>
        /// The getter returns a typed ISequenceItem but the setter below takes any VARIANT, and a
        /// C# property cannot have accessors of different types, so the pair is declared as two
        /// methods sharing DispId 0x60020011.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011), SpecialName]
        ISequenceItem get_ActiveItem();
        /// <summary>
        /// retVal is packed into a VARIANT, so the managed signature accepts any value and leaves
        /// the native side to decide which kinds it takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020011)]
        void set_ActiveItem([In, MarshalAs(UnmanagedType.Struct)] object retVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        void AddItemToSelection([In, MarshalAs(UnmanagedType.Struct)] object Item);
        /// <summary>
        /// Declared as a get-only property, with its setter split out as set_ActiveMeasure on the
        /// same DispId 0x60020014, because that setter takes a VARIANT rather than a measure.
        /// </summary>
        [DispId(0x60020014)]
        measure ActiveMeasure { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        void set_ActiveMeasure([In, MarshalAs(UnmanagedType.Struct)] object retVal);
        /// <summary>
        /// Same getter/setter split as ActiveItem, here on DispId 0x60020016.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020016), SpecialName]
        ISequenceGroup get_ActiveGroup();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020016)]
        void set_ActiveGroup([MarshalAs(UnmanagedType.Struct), In] object retVal);
        /// <summary>
        /// Both arguments are optional VARIANTs; one left out from C# is sent as the
        /// missing-parameter value, so the native side rather than this declaration picks its
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020018)]
        void Close([MarshalAs(UnmanagedType.Struct), In, Optional] object bSaveChanges, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Filename);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020019)]
        void Save();
        [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveCopyAS([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020050)]
        ISequenceItem FindSequenceItemByUniqueID([In] int UniqueID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020051)]
        measure FindMeasureByUniqueID([In] int UniqueID);
        /// <summary>
        /// The entity crosses as a COM interface pointer and method as the enum's integer, and the
        /// result comes back as a Features collection interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020052)]
        [return: MarshalAs(UnmanagedType.Interface)] Features FindCompatibleFeaturePlanes([In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ICADEntity entity, [In] FINDPLANE_METHOD method);
        /// <summary>
        /// xmlStream is ref with In and Out, so the caller's VARIANT is sent and whatever the
        /// callee stores in it is copied back into the ref argument after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020057)]
        void XMLOutput([In, Out, MarshalAs(UnmanagedType.Struct)] ref object xmlStream, [In] int flag, [MarshalAs(UnmanagedType.Struct), In] object options);
        /// <summary>
        /// Flagged restricted and hidden in the type library, so it stays out of browsers and
        /// late-bound script; stringOrHWND is a VARIANT so either a string or a window handle fits,
        /// cookie is an optional in/out VARIANT the callee can fill, and the result is returned as
        /// a raw IUnknown.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002005a), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        object InstallCustomTab([In, MarshalAs(UnmanagedType.Struct)] object stringOrHWND, [MarshalAs(UnmanagedType.BStr), In] string Name, [In] int Activate, [Optional, In, Out, MarshalAs(UnmanagedType.Struct)] ref object cookie);
        /// <summary>
        /// Takes the same VARIANT-shaped cookie parameter as ActivateCustomTab and
        /// DeactivateCustomTab and carries the same restricted and hidden flags.
        /// </summary>
        [DispId(0x6002005b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void RemoveCustomTab([In, MarshalAs(UnmanagedType.Struct)] object cookie);
        /// <summary>
        /// Returns the native bool, while the two points go in as VARIANTs and intersectionPoint is
        /// in/out, so its content after the call is whatever the callee wrote.
        /// </summary>
        [DispId(0x60020061), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckIntersectionWithCADModel([In, MarshalAs(UnmanagedType.Struct)] object point1, [MarshalAs(UnmanagedType.Struct), In] object point2, [MarshalAs(UnmanagedType.Struct), Out, In] ref object intersectionPoint);
        /// <summary>
        /// A parameterized property getter: the bool is its value, and coef3x4 is an in/out VARIANT
        /// the callee may overwrite.
        /// </summary>
        [DispId(0x60020069), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_PositioningMatrixForSimulatedMachine([In, MarshalAs(UnmanagedType.Struct), Out] ref object coef3x4);
        [DispId(0x6002007b), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ActivateCustomTab([In, MarshalAs(UnmanagedType.Struct)] object cookie);
        [DispId(0x6002007c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void DeactivateCustomTab([In, MarshalAs(UnmanagedType.Struct)] object cookie);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020080)]
        void CreateReport([In, MarshalAs(UnmanagedType.BStr)] string a_filename, [MarshalAs(UnmanagedType.Interface), In] measure a_measure);
        [DispId(0x60020099), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsItemSafeForReplayUI([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem Item);
        [DispId(0x6002009a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsRangeSafeForReplayUI();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002009c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ISequenceItem FindMultiAxisConfigForSequenceItem([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem Item);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002009d)]
        void ShowInfoView();
        [DispId(0x6002009e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowReportTab();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200a5)]
        void StopReplay();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200ab)]
        void LoadTemplateVariables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200ac)]
        void PlayAll();
        /// <summary>
        /// engine crosses as a raw IUnknown and is typed only as object here, so the managed
        /// signature does not check what kind of COM object is passed; Run below has the same
        /// shape.
        /// </summary>
        [DispId(0x600200b0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Suspend([In, MarshalAs(UnmanagedType.IUnknown)] object engine);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200b1)]
        void Run([MarshalAs(UnmanagedType.IUnknown), In] object engine);
        [DispId(0x600200b4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetActiveSimulator([In] int a_index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200b8)]
        bool IsItemInRange([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem Item);
        [DispId(0x600200b9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateProbeAndParametersItems();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200ba)]
        void UpdateCollisionFreeLinks();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200ca)]
        void ShowCADView();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200d0)]
        void SendScaleToProtocol();
        [DispId(0x600200d5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveParametersAsDefaults();
        [DispId(0x600200d6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadParametersAsDefaults();
        /// <summary>
        /// The scale is passed as a numerator and a denominator rather than as one double, so for
        /// example 1 and 2 send a ratio of one half as two separate values; the interface itself
        /// does no division.
        /// </summary>
        [DispId(0x600200de), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetMeasuredDataScale([In] double scale_factor_num, [In] double scale_factor_den);
        /// <summary>
        /// A read-only indexed property: the tab name is the index and the bool is the result.
        /// </summary>
        [SpecialName, DispId(0x600200df), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_DoesTabExist([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200e0)]
        void ForceAutosave();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200e1)]
        void UpdateReport([In, MarshalAs(UnmanagedType.Interface)] measure a_measure);
        /// <summary>
        /// An indexed property split into get_ and set_ methods that share DispId 0x600200e7 and
        /// both take view_index; the setter adds pos as the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200e7), SpecialName]
        int get_ViewSplitterPos([In] int view_index);
        [DispId(0x600200e7), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ViewSplitterPos([In] int view_index, [In] int pos);
        /// <summary>
        /// Read-only indexed flags keyed by view index, each with its own DispId (0x600200eb and
        /// 0x600200ec below) and no setter.
        /// </summary>
        [DispId(0x600200eb), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_IsEditGeometricsMCActive([In] int view_index);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200ec)]
        bool get_IsDynamicPointsMCActive([In] int view_index);
        [DispId(0x600200ef), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowSectionView();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600200fd)]
        void RefreshCADFileTriangulation();
    }
}
