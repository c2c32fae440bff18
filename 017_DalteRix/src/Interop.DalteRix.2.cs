/*
 * Declares runtime-callable wrappers for a COM command-bar object model: four creatable coclasses
 * (combo box, controls collection, popup and bar collection) and a dual interface for a single
 * bar. Every member is extern with InternalCall, so no C# body runs; the runtime forwards each
 * call to the underlying COM object according to the marshaling attributes on it. Strings cross as
 * BSTRs, optional arguments as VARIANTs, and collections are enumerated through a custom marshaler
 * that wraps the COM enumerator. Controls added or found through CommandBarsClass,
 * CommandBarControlsClass or ICommandBar come back as ICommandBarControl, which the combo box and
 * popup classes also implement.
 */
namespace DalteRix
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with FCanCreate lets new CommandBarComboBoxClass() ask COM to create the object
    /// registered under this Guid, and ClassInterface None means no class interface is generated,
    /// so clients reach members through the listed interfaces. ComSourceInterfaces names the event
    /// source interface in a double-null-terminated list, which is what allows handlers added
    /// through _ICommandBarComboBoxEvents_Event to be hooked to the COM object's events.
    /// </summary>
    [ComImport, Guid("E86D72AA-7816-11D4-97AF-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DalteRix._ICommandBarComboBoxEvents\0\0")]
    public class CommandBarComboBoxClass : ICommandBarComboBox, CommandBarComboBox, _ICommandBarComboBoxEvents_Event, ICommandBarControl
    {
        /// <summary>
        /// The public methods carry a DispId so late-bound IDispatch callers can reach them by id;
        /// the explicit ICommandBarControl versions further down are separate declarations that
        /// serve calls made through that interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern void Delete();
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        public virtual extern void SetFocus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        public virtual extern void Reset();
        /// <summary>
        /// txt is converted to a BSTR and Index to a VARIANT; because Index is Optional, a caller
        /// may leave it out, and where the item is placed is then left to the COM object.
        /// </summary>
        [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddItem([In, MarshalAs(UnmanagedType.BStr)] string txt, [MarshalAs(UnmanagedType.Struct), Optional, In] object Index);
        /// <summary>
        /// Clear and AddItem use DispIds in the 0x6003 range, while the control members above share
        /// the 0x6002 range with the popup class.
        /// </summary>
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Explicit implementations let the combo box be passed wherever an ICommandBarControl is
        /// expected; each accessor is its own InternalCall, so every property get and set is a
        /// separate call into COM.
        /// </summary>
        extern RALRIVIKCommandControlType ICommandBarControl.ControlType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern bool ICommandBarControl.Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// BStr on both the return and the parameter means the text is converted to and from a COM
        /// BSTR on every get and set, not cached on the .NET side.
        /// </summary>
        extern string ICommandBarControl.DescriptionText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern bool ICommandBarControl.Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern string ICommandBarControl.TooltipText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommandBarControl.Delete();
        extern string ICommandBarControl.OnAction { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommandBarControl.Execute();
        extern int ICommandBarControl.Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommandBarControl.SetFocus();
        extern int ICommandBarControl.Id { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string ICommandBarControl.Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string ICommandBarControl.Tag { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern bool ICommandBarControl.BeginGroup { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern bool ICommandBarControl.BuiltIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Parent returns the owning bar as a COM interface pointer, which the runtime wraps as a
        /// CommandBar.
        /// </summary>
        extern CommandBar ICommandBarControl.Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommandBarControl.Reset();
        extern int ICommandBarControl.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// The controls collection is also creatable and has its own event source; implementing
    /// IEnumerable lets foreach walk its controls.
    /// </summary>
    [ComImport, Guid("E86D72A4-7816-11D4-97AF-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DalteRix._ICommandBarControlsEvents\0\0")]
    public class CommandBarControlsClass : ICommandBarControls, CommandBarControls, _ICommandBarControlsEvents_Event, IEnumerable
    {
        /// <summary>
        /// type chooses the kind of control through RALRIVIKCommandControlType, while Id and atPos
        /// are optional VARIANTs that may be omitted. The new control comes back as
        /// ICommandBarControl, which has no AddItem, so it has to be cast to a more specific
        /// control interface to reach members like that.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x60020000)]
        public virtual extern ICommandBarControl Add([In] RALRIVIKCommandControlType type, [In, MarshalAs(UnmanagedType.Struct), Optional] object Id, [MarshalAs(UnmanagedType.Struct), Optional, In] object atPos);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM slot; the custom marshaler turns the
        /// IEnumVARIANT returned by COM into a .NET IEnumerator, and FRestricted hides the member
        /// from scripting clients. Each enumerated item arrives as object and has to be cast.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Unlike the combo box, the popup class lists no ComSourceInterfaces, so this wrapper exposes
    /// no events for it. Its control members match the combo box's, with the same DispIds.
    /// </summary>
    [ComImport, Guid("E86D72B0-7816-11D4-97AF-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CommandBarPopupClass : ICommandBarPopup, CommandBarPopup, ICommandBarControl
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern void Delete();
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        public virtual extern void SetFocus();
        [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        extern RALRIVIKCommandControlType ICommandBarControl.ControlType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern bool ICommandBarControl.Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern string ICommandBarControl.DescriptionText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern bool ICommandBarControl.Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern string ICommandBarControl.TooltipText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommandBarControl.Delete();
        extern string ICommandBarControl.OnAction { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommandBarControl.Execute();
        extern int ICommandBarControl.Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommandBarControl.SetFocus();
        extern int ICommandBarControl.Id { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern string ICommandBarControl.Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern string ICommandBarControl.Tag { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        extern bool ICommandBarControl.BeginGroup { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        extern bool ICommandBarControl.BuiltIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        extern CommandBar ICommandBarControl.Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommandBarControl.Reset();
        extern int ICommandBarControl.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }

    /// <summary>
    /// Creatable root of the model: besides the bar collection interfaces and the
    /// _ICommandBarsEvents source, it implements _ICommandBarsInternal and IEnumerable.
    /// </summary>
    [ComImport, ComSourceInterfaces("DalteRix._ICommandBarsEvents\0\0"), Guid("E86D729E-7816-11D4-97AF-0010B50AA7D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class CommandBarsClass : ICommandBars, CommandBars, _ICommandBarsEvents_Event, _ICommandBarsInternal, IEnumerable
    {
        /// <summary>
        /// All three arguments are optional VARIANTs, so a bar can be added with no name, position
        /// or temporary flag given; how omitted values are treated is up to the COM object.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBar Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [MarshalAs(UnmanagedType.Struct), In, Optional] object Position, [MarshalAs(UnmanagedType.Struct), Optional, In] object Temporary);
        /// <summary>
        /// Icon travels as a VARIANT, so the COM side determines which kinds of value it accepts;
        /// Id is a plain int naming the command, and DeleteCmdIcon takes the same kind of Id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern void SetCmdIcon(int Id, [MarshalAs(UnmanagedType.Struct)] object Icon);
        /// <summary>
        /// Same DISPID_NEWENUM pattern as the controls collection: foreach over this class yields
        /// the bars through the marshaled IEnumVARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Every filter is an optional VARIANT, so a caller supplies only the criteria it cares
        /// about and the rest are sent as missing. FindControls returns a collection, while
        /// FindControl below takes the same filters and returns a single ICommandBarControl.
        /// </summary>
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControls FindControls([MarshalAs(UnmanagedType.Struct), Optional, In] object type, [MarshalAs(UnmanagedType.Struct), Optional, In] object Id, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Tag, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Visible, [MarshalAs(UnmanagedType.Struct), Optional, In] object Recursive);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICommandBarControl FindControl([Optional, In, MarshalAs(UnmanagedType.Struct)] object type, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Id, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Tag, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Visible, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Recursive);
        /// <summary>
        /// nCmdID is an unsigned command id; the text comes back through an out BSTR parameter
        /// rather than a return value, and FHidden keeps the member out of type browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x6002000d)]
        public virtual extern void GetMessageString([In] uint nCmdID, [MarshalAs(UnmanagedType.BStr)] out string str);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
        public virtual extern void StartBuilding();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        public virtual extern void FinishBuilding();
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteCmdIcon(int Id);
        /// <summary>
        /// Unlike the members above, Init, IsCommand, IsEnabled and ExecuteCommand carry no DispId
        /// attribute. Init hands the COM object an ICommandDispatcher interface pointer together
        /// with two values aliased to ULONG_PTR in the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([ComAliasName("DalteRix.ULONG_PTR"), In] uint modulestate, [ComAliasName("DalteRix.ULONG_PTR"), In] uint hWnd, [In, MarshalAs(UnmanagedType.Interface)] ICommandDispatcher cmdDispatcher);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsCommand(int CmdID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsEnabled(int CmdID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand(int CmdID);
    }

    /// <summary>
    /// FDual with FDispatchable means the interface can be called both through its vtable and
    /// through IDispatch. For a ComImport interface, the runtime maps declared members to vtable
    /// slots in source order, so reordering or removing members changes which COM method each call
    /// reaches.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E86D72A0-7816-11D4-97AF-0010B50AA7D5")]
    public interface ICommandBar
    {
        /// <summary>
        /// Same filter contract as CommandBarsClass.FindControls, with every criterion optional and
        /// passed as a VARIANT.
        /// </summary>
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControls FindControls([MarshalAs(UnmanagedType.Struct), Optional, In] object type, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Id, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Tag, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Visible, [MarshalAs(UnmanagedType.Struct), In, Optional] object Recursive);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x60020009)]
        ICommandBarControl FindControl([Optional, In, MarshalAs(UnmanagedType.Struct)] object type, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Id, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Tag, [MarshalAs(UnmanagedType.Struct), In, Optional] object Visible, [MarshalAs(UnmanagedType.Struct), In, Optional] object Recursive);
        /// <summary>
        /// Reset and Delete take no arguments and return nothing, so a failing HRESULT from the COM
        /// object reaches .NET callers only as a thrown COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        void Delete();
    }
}
