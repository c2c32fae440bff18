/*
 * Declares the managed view of a COM command-bar type library: a collection of bars, a collection
 * of controls, a base control interface with button, combo-box and popup forms, two event-sink
 * interfaces with matching delegates, several IUnknown-only interfaces, and the enums their
 * members take. No member holds managed state. Each call goes through the runtime's COM interop,
 * which turns strings into BSTRs, optional objects into VARIANTs and returned interface pointers
 * into runtime-callable wrappers. What binds these declarations to the native objects is each
 * interface's GUID, its DispIds, and for early-bound calls the order in which members are
 * declared.
 */
#pragma warning disable 1591

namespace DalteRix
{
    /// <summary>
    /// Because of ComImport and the Guid, the runtime never creates this type. It is only a cast
    /// target for an object that came from COM, and the cast succeeds only when QueryInterface for
    /// this IID succeeds. With no InterfaceType attribute the runtime treats the interface as dual,
    /// so it can be called through its vtable or by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("E86D72A6-7816-11D4-97AF-0010B50AA7D5")]
    public interface ICommandBarButton : DalteRix.ICommandBarControl
    {
        
        /// <summary>
        /// The four redeclared methods carry the same DispIds as the matching ICommandBarControl
        /// methods, so a late-bound call by ID lands on the same native member through either
        /// interface. The properties still reach C# callers through interface inheritance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        void Delete();
        
        [System.Runtime.InteropServices.DispId(1610743820)]
        void Execute();
        
        [System.Runtime.InteropServices.DispId(1610743822)]
        void SetFocus();
        
        [System.Runtime.InteropServices.DispId(1610743832)]
        void Reset();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E86D72A9-7816-11D4-97AF-0010B50AA7D5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICommandBarComboBox : DalteRix.ICommandBarControl
    {
        
        [System.Runtime.InteropServices.DispId(1610743817)]
        void Delete();
        
        [System.Runtime.InteropServices.DispId(1610743820)]
        void Execute();
        
        [System.Runtime.InteropServices.DispId(1610743822)]
        void SetFocus();
        
        [System.Runtime.InteropServices.DispId(1610743832)]
        void Reset();
        
        /// <summary>
        /// The txt argument is marshaled as a BSTR. Index is an optional VARIANT: a caller can
        /// leave it out, and interop then sends a parameter-not-found VARIANT in its place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809344)]
        void AddItem([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string txt, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        [System.Runtime.InteropServices.DispId(1610809348)]
        void Clear();
    }
    
    /// <summary>
    /// For a dual interface, every declared member, property accessors included, maps to
    /// consecutive vtable slots after the IDispatch slots, in declaration order. Inserting,
    /// removing or reordering a member shifts every later slot, and early-bound calls then reach
    /// the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("E86D7291-7816-11D4-97AF-0010B50AA7D5")]
    public interface ICommandBarControl
    {
        
        /// <summary>
        /// The value is read-only and arrives as a 32-bit value. C# does not range-check enums, so
        /// a number outside 1 to 3 still arrives, stored in the enum unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        DalteRix.RALRIVIKCommandControlType ControlType
        {
            [System.Runtime.InteropServices.DispId(1610743808)]
            get;
        }
        
        /// <summary>
        /// The getter and setter share DispId 2 and are told apart by invoke kind. In a COM
        /// interface method, bool is marshaled as VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        bool Visible
        {
            [System.Runtime.InteropServices.DispId(2)]
            get;
            [System.Runtime.InteropServices.DispId(2)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The string is marshaled as a BSTR in both directions. Passing null to the setter sends a
        /// null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743811)]
        string DescriptionText
        {
            [System.Runtime.InteropServices.DispId(1610743811)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1610743811)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743813)]
        bool Enabled
        {
            [System.Runtime.InteropServices.DispId(1610743813)]
            get;
            [System.Runtime.InteropServices.DispId(1610743813)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743815)]
        string TooltipText
        {
            [System.Runtime.InteropServices.DispId(1610743815)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1610743815)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Delete sits between properties, and that position is part of the slot layout described
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        void Delete();
        
        [System.Runtime.InteropServices.DispId(1610743818)]
        string OnAction
        {
            [System.Runtime.InteropServices.DispId(1610743818)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1610743818)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743820)]
        void Execute();
        
        /// <summary>
        /// Index and Id have getters only. Assigning either from C# does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743821)]
        int Index
        {
            [System.Runtime.InteropServices.DispId(1610743821)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(1610743822)]
        void SetFocus();
        
        [System.Runtime.InteropServices.DispId(1610743823)]
        int Id
        {
            [System.Runtime.InteropServices.DispId(1610743823)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(1610743824)]
        string Caption
        {
            [System.Runtime.InteropServices.DispId(1610743824)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1610743824)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743826)]
        string Tag
        {
            [System.Runtime.InteropServices.DispId(1610743826)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(1610743826)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743828)]
        bool BeginGroup
        {
            [System.Runtime.InteropServices.DispId(1610743828)]
            get;
            [System.Runtime.InteropServices.DispId(1610743828)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(1610743830)]
        bool BuiltIn
        {
            [System.Runtime.InteropServices.DispId(1610743830)]
            get;
        }
        
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime for managed use and typed as
        /// CommandBar.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743831)]
        DalteRix.CommandBar Parent
        {
            [System.Runtime.InteropServices.DispId(1610743831)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(1610743832)]
        void Reset();
        
        /// <summary>
        /// Width is read and written as a plain 32-bit integer, with no marshaling conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743833)]
        int Width
        {
            [System.Runtime.InteropServices.DispId(1610743833)]
            get;
            [System.Runtime.InteropServices.DispId(1610743833)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// Extending IEnumerable lets a C# foreach run over the control collection. Each item comes
    /// back typed as object and has to be cast to a control interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E86D72A3-7816-11D4-97AF-0010B50AA7D5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICommandBarControls : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Only type is required. Id and atPos are optional VARIANTs and can be omitted. The result
        /// is typed as the base control interface, so reaching AddItem on a new combo box needs a
        /// cast to ICommandBarComboBox, which issues QueryInterface and throws InvalidCastException
        /// if the object lacks that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DalteRix.ICommandBarControl Add([System.Runtime.InteropServices.In()] DalteRix.RALRIVIKCommandControlType type, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Id, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object atPos);
        
        /// <summary>
        /// DispId -4 is the standard COM ID for _NewEnum, and FRestricted hides it from scripting
        /// callers. The custom marshaler turns the native IEnumVARIANT into a managed IEnumerator.
        /// The new modifier hides IEnumerable.GetEnumerator, so foreach over this interface type
        /// binds to this marshaled version.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This follows the same pattern as the button interface: the four methods are redeclared with
    /// the base DispIds, and no members of its own are added.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("E86D72AF-7816-11D4-97AF-0010B50AA7D5")]
    public interface ICommandBarPopup : DalteRix.ICommandBarControl
    {
        
        [System.Runtime.InteropServices.DispId(1610743817)]
        void Delete();
        
        [System.Runtime.InteropServices.DispId(1610743820)]
        void Execute();
        
        [System.Runtime.InteropServices.DispId(1610743822)]
        void SetFocus();
        
        [System.Runtime.InteropServices.DispId(1610743832)]
        void Reset();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("E86D729D-7816-11D4-97AF-0010B50AA7D5")]
    public interface ICommandBars : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// All three arguments are optional VARIANTs. Any that are omitted reach the COM object as
        /// parameter-not-found values, and the new bar comes back as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DalteRix.CommandBar Add([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Temporary);
        
        /// <summary>
        /// Icon goes out as a VARIANT. A by-value parameter with no direction attribute is
        /// marshaled in only, so nothing the callee writes comes back. DeleteCmdIcon below takes
        /// the same int Id type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743809)]
        void SetCmdIcon(int Id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Icon);
        
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// FindControls and FindControl take the same five optional VARIANT filters in the same
        /// order, so a caller can pass any subset. One returns a collection and the other a single
        /// base control interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743819)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DalteRix.CommandBarControls FindControls([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object type, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Id, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Tag, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Recursive);
        
        [System.Runtime.InteropServices.DispId(1610743820)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DalteRix.ICommandBarControl FindControl([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object type, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Id, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Tag, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Recursive);
        
        /// <summary>
        /// FHidden keeps this out of browsing tools. The out BSTR is converted to a managed string
        /// and the native BSTR is freed by the marshaler. The command ID is unsigned here but
        /// signed in _ICommandBarsInternal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetMessageString([System.Runtime.InteropServices.In()] uint nCmdID, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string str);
        
        /// <summary>
        /// These declarations do not enforce a call to FinishBuilding after StartBuilding. Neither
        /// takes an argument or returns a value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743824)]
        void StartBuilding();
        
        [System.Runtime.InteropServices.DispId(1610743825)]
        void FinishBuilding();
        
        [System.Runtime.InteropServices.DispId(1610743826)]
        void DeleteCmdIcon(int Id);
    }
    
    /// <summary>
    /// As an IUnknown-only interface it has no DispIds, so calls go purely through vtable slots in
    /// declaration order. A managed class can implement it and be passed to
    /// _ICommandBarsInternal.Init, where COM reaches it through a callable wrapper. A failing
    /// HRESULT from either side surfaces in managed code as an exception.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("E86D72B1-7816-11D4-97AF-0010B50AA7D5")]
    public interface ICommandDispatcher
    {
        
        void ExecuteCommand([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cmdString);
    }
    
    /// <summary>
    /// The combined values are bitwise ORs of simpler ones. For example, 17 is 1|16, 273 is 17|256,
    /// 4112 is 16|4096, 4113 is 4112|1 and 4369 is 4113|256. A caller can therefore test a style
    /// with a mask, for instance (style &amp; ralrivikButtonIcon) != 0.
    /// </summary>
    public enum RALRIVIKCommandBarButtonStyle
    {
        ralrivikButtonAutomatic = 0,
        ralrivikButtonIcon = 1,
        ralrivikButtonCaption = 16,
        ralrivikButtonIconAndCaption = 17,
        ralrivikButtonIconAndCaptionBelow = 273,
        ralrivikButtonIconAndWrapCaption = 4113,
        ralrivikButtonIconAndWrapCaptionBelow = 4369,
        ralrivikButtonWrapCaption = 4112,
    }
    
    /// <summary>
    /// The values run without gaps from 0 to 5, so default(RALRIVIKCommandBarPosition) is
    /// ralrivikBarLeft.
    /// </summary>
    public enum RALRIVIKCommandBarPosition
    {
        ralrivikBarLeft = 0,
        ralrivikBarTop = 1,
        ralrivikBarRight = 2,
        ralrivikBarBottom = 3,
        ralrivikBarFloating = 4,
        ralrivikBarPopup = 5,
    }
    
    /// <summary>
    /// Numbering starts at 1, so a default or uninitialized value of this enum is 0, which matches
    /// no named member.
    /// </summary>
    public enum RALRIVIKCommandBarType
    {
        pwictrlMENUBAR = 1,
        pwictrlPOPUPBAR = 2,
        pwictrlNORMALBAR = 3,
    }
    
    /// <summary>
    /// ICommandBarControl.ControlType returns this enum. As above, its default value of 0 has no
    /// name.
    /// </summary>
    public enum RALRIVIKCommandControlType
    {
        pwictrlBUTTON = 1,
        pwictrlCOMBOBOX = 2,
        pwictrlPOPUP = 3,
    }
    
    /// <summary>
    /// This is a pure dispinterface: the event source calls it through IDispatch::Invoke with
    /// DispId 1. A sink's member name and order do not affect dispatch, but the DispId and
    /// parameter types do.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("E86D72A8-7816-11D4-97AF-0010B50AA7D5")]
    public interface _ICommandBarButtonEvents
    {
        
        /// <summary>
        /// Because bCanceled is marshaled In and Out, a value the handler assigns is copied back to
        /// the calling COM object after Click returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Click([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DalteRix.CommandBarButton ctrl, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool bCanceled);
    }
    
    /// <summary>
    /// The delegate repeats Click's parameters and marshaling, so a handler written for it has the
    /// sink's exact signature. ComVisible(false) keeps the delegate out of the COM type information
    /// the assembly exposes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICommandBarButtonEvents_ClickEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DalteRix.CommandBarButton ctrl, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref bool bCanceled);
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("E86D72AB-7816-11D4-97AF-0010B50AA7D5")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICommandBarComboBoxEvents
    {
        
        /// <summary>
        /// DispIds are scoped per interface, so Change can also use ID 1 without clashing with
        /// Click.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void Change([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DalteRix.CommandBarComboBox ctrl);
    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICommandBarComboBoxEvents_ChangeEventHandler([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DalteRix.CommandBarComboBox ctrl);
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("8D3B0D1A-5988-11D4-97A8-0010B50AA7D5")]
    public interface _ICommandBarConnectorChild
    {
        
        /// <summary>
        /// The result comes back through a ref parameter instead of a return value. C# therefore
        /// requires the caller to initialize the variable first, for example to null, and it
        /// crosses as a raw IUnknown pointer in both directions.
        /// </summary>
        void _get_Parent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object retVal);
        
        /// <summary>
        /// The new parent is passed in as a raw IUnknown pointer, so any COM object can be passed,
        /// whatever interface it implements.
        /// </summary>
        void _put_Parent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Parent);
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("E86D72B2-5988-11D4-97A8-0010B50AA7D5")]
    public interface _ICommandBarConnectorParent
    {
        
        /// <summary>
        /// The child crosses as a raw IUnknown pointer, and cookie is sent as a 32-bit integer.
        /// </summary>
        void _NotifyChange([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pChild, int cookie);
        
        /// <summary>
        /// C# treats nIndex as assigned only when the call returns normally. A failing HRESULT
        /// throws before the caller can read it.
        /// </summary>
        void _GetIndexOf([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pChild, out int nIndex);
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("E86D72AC-7816-11D4-97AF-0010B50AA7D5")]
    public interface _ICommandBarInit
    {
        
        /// <summary>
        /// In an IUnknown-only vtable call, the managed parameter sizes decide how arguments are
        /// passed. Each declared size therefore has to match the native signature: three 32-bit
        /// unsigned values and one 64-bit value here.
        /// </summary>
        void Create(uint nIndex, long hInst, uint resToolbarSmall, uint resToolbarLarge);
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("E86D72AD-7816-11D4-97AF-0010B50AA7D5")]
    public interface _ICommandBarsInternal
    {
        
        /// <summary>
        /// ComAliasName only records the type library's name for the type. Marshaling follows the
        /// declared uint.
        /// </summary>
        void Init([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("DalteRix.ULONG_PTR")] uint modulestate, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("DalteRix.ULONG_PTR")] uint hWnd, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DalteRix.ICommandDispatcher cmdDispatcher);
        
        /// <summary>
        /// These methods take a signed int command ID, while GetMessageString takes a uint.
        /// Converting between them needs an explicit cast, and in an unchecked context 3000000000u
        /// becomes -1294967296.
        /// </summary>
        void IsCommand(int CmdID);
        
        void IsEnabled(int CmdID);
        
        /// <summary>
        /// This method takes a numeric ID and is unrelated to ICommandDispatcher.ExecuteCommand,
        /// which takes a string. The two live on separate interfaces, so the shared name causes no
        /// conflict.
        /// </summary>
        void ExecuteCommand(int CmdID);
    }
}
#pragma warning restore 1591
