/*
 * COM interop declarations through which managed code drives the PowerINSPECT automation server
 * and receives its notifications. The ComImport classes have no managed bodies: each extern method
 * is forwarded by the runtime-callable wrapper to the native object, and enumerable classes expose
 * DISPID_NEWENUM so they can be used in foreach. The dispinterfaces below them are the outgoing
 * event contracts. The application calls a client sink's methods by DispId through
 * IDispatch::Invoke. Any by-ref bool lets the sink send an answer back to the application before
 * the call returns.
 */
namespace PowerINSPECT
{
  using PWIMATHBOXLib;
  using System;
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// ComImport with a Guid makes new RibbonPanelClass() create the native object by this CLSID.
  /// ClassInterfaceType.None means callers reach it only through the interfaces it lists.
  /// </summary>
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("522532EE-9545-46CD-9848-C11F2414F5F9")]
  public class RibbonPanelClass : IRibbonPanel, RibbonPanel, IEnumerable
  {
    /// <summary>
    /// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the returned IEnumVARIANT in an
    /// IEnumerator, which is what lets foreach walk the panel's items; FRestricted keeps the member
    /// hidden from type-library browsers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
  
    /// <summary>
    /// The returned interface pointer is wrapped in a runtime-callable wrapper; what an unmatched
    /// ID yields is decided by the server.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809344)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern RibbonWidget GetWidget([In] int ID);
    /// <summary>
    /// widget_name is copied into a BSTR for the call and the marshaler frees that copy afterwards,
    /// so the managed string is not shared with native code.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809345)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern RibbonWidget GetWidgetByName([In, MarshalAs(UnmanagedType.BStr)] string widget_name);
  }
  
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("2A344E46-6509-4362-86E5-6500DB9350AB")]
  public class RibbonQATClass : IRibbonQAT, RibbonQAT, IEnumerable
  {
    /// <summary>
    /// Same enumeration contract as the panel, so the quick access toolbar is enumerable with
    /// foreach in the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
  
    /// <summary>
    /// The DispId matches the panel's GetWidget; DispIds are scoped per interface, so the reuse
    /// does not clash.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809344)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern RibbonWidget GetWidget([In] int ID);
  }
  
  [ComImport]
  [Guid("C672C210-5A4F-4F85-8EDD-AFE839E80B57")]
  [ClassInterface(ClassInterfaceType.None)]
  public class RibbonWidgetClass : IRibbonWidget, RibbonWidget, IEnumerable
  {
    /// <summary>
    /// Declaring the enumerator makes a widget itself enumerable, like the panel and toolbar that
    /// hand widgets out.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    public virtual extern IEnumerator GetEnumerator();
  }
  
  [ComImport]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("65907BE0-A3FF-4714-B66D-6ECD0DFB2D16")]
  public class UniqueIDsClass : IUniqueIDs, UniqueIDs, IEnumerable
  {
    /// <summary>
    /// Enumeration goes through the same NEWENUM custom marshaler as the ribbon classes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern IEnumerator GetEnumerator();
  
    /// <summary>
    /// Contains answers membership for a single integer id, without enumerating the whole
    /// collection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743811)]
    public virtual extern bool Contains([In] int unique_id);
  }
  
  /// <summary>
  /// InterfaceIsIDispatch means events arrive through IDispatch::Invoke. A sink's handlers are
  /// matched by DispId, not by method order or name, so changing a DispId silently disconnects that
  /// event.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [Guid("1609CF6A-4A50-11D2-8410-C0FD0D000000")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _IApplicationEvents
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void NewDocument([In, MarshalAs(UnmanagedType.Interface)] Document doc);
    /// <summary>
    /// cancel travels as a by-ref VARIANT_BOOL, so whatever value the handler leaves in it is read
    /// by the application after the call returns.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void DocumentBeforeClose([In, MarshalAs(UnmanagedType.Interface)] Document doc, ref bool cancel);
    /// <summary>
    /// DocumentActivate and DocumentDeactivate carry only the document, and neither has a by-ref
    /// flag, so they cannot be vetoed.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void DocumentActivate([In, MarshalAs(UnmanagedType.Interface)] Document doc);
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void DocumentDeactivate([In, MarshalAs(UnmanagedType.Interface)] Document doc);
    /// <summary>
    /// saveAsUI is input only; as in DocumentBeforeClose, cancel is the sole value the handler
    /// returns to the application.
    /// </summary>
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void DocumentBeforeSave([In, MarshalAs(UnmanagedType.Interface)] Document doc, [In] bool saveAsUI, ref bool cancel);
    /// <summary>
    /// DocumentOpen passes the opened document as an interface, and the sink gets its own wrapper
    /// for it.
    /// </summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void DocumentOpen([In, MarshalAs(UnmanagedType.Interface)] Document doc);
    /// <summary>
    /// accepted is by ref; the sink hands it to the handler as out, so the handler must set it;
    /// connected gives the state the connection is about to take.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void CMMConnectionAboutToChange([In] bool connected, ref bool accepted);
    /// <summary>
    /// accepted is returned the same way as in CMMConnectionAboutToChange.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void ApplicationBeforeClose(ref bool accepted);
    /// <summary>
    /// Several names here also appear in _IDocumentEvents with identical signatures but different
    /// DispIds, for example OnItemChange is 11 here and 3 there. A class implementing both
    /// interfaces needs explicit interface implementations to tell them apart.
    /// </summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnActiveItemChange([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem Item);
    /// <summary>
    /// measure is the measure interface type, in lower case as declared, not a variable.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnActiveMeasureChange([In, MarshalAs(UnmanagedType.Interface)] measure measure);
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnItemChange([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem Item);
    /// <summary>
    /// This event gives both the item and the measure that changed within it.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnItemMeasureChange([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem Item, [In, MarshalAs(UnmanagedType.Interface)] measure measure);
    /// <summary>
    /// hWnd and toolbarID arrive as 32-bit ints, together with the sequence item being inspected.
    /// </summary>
    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnFullScreenInspectionStarted([In] int hWnd, [In] int toolbarID, [In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pSequenceItem);
    /// <summary>
    /// The completion event has no arguments, so a handler has to track which inspection it ends
    /// from the earlier started event.
    /// </summary>
    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnFullScreenInspectionCompleted();
    /// <summary>
    /// newLCID is a Windows locale identifier; for example, 1033 is English (United States).
    /// </summary>
    [DispId(15)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnLocaleChange([In] int newLCID);
    /// <summary>
    /// Unlike DocumentBeforeClose, this has no cancel flag, so it cannot stop the close.
    /// </summary>
    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void DocumentClose([In, MarshalAs(UnmanagedType.Interface)] Document doc);
    /// <summary>
    /// bIntercepted is by ref; the sink hands it to the handler as out, so every handler must assign
    /// it, including false when the custom action is left to the application.
    /// </summary>
    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnExecuteCustomAction([In, MarshalAs(UnmanagedType.Interface)] ICustomActionItem Item, ref bool bIntercepted);
    /// <summary>
    /// OnFullScreenProjectionsPending and OnFullScreenNoPendingProjections carry no arguments, so
    /// any detail about the projections has to come from other calls.
    /// </summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnFullScreenProjectionsPending();
    [DispId(19)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnFullScreenNoPendingProjections();
  }
  
  /// <summary>
  /// Document-level events.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [Guid("1609CFD9-4A50-11D2-8410-C0FD0D000000")]
  public interface _IDocumentEvents
  {
    /// <summary>
    /// Each document raises its own stream of these events, and the item or measure involved
    /// arrives as an interface pointer.
    /// </summary>
    [DispId(1)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnAddItem([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pItem);
    [DispId(2)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void BeforeDeleteItem([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pItem);
    /// <summary>
    /// OnItemChange has the same signature as the application-level event, but its DispId differs
    /// (3 here, 11 there).
    /// </summary>
    [DispId(3)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnItemChange([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pItem);
    [DispId(4)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnItemMeasureChange([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pItem, [In, MarshalAs(UnmanagedType.Interface)] measure pMeasure);
    [DispId(5)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnMeasureAdd([In, MarshalAs(UnmanagedType.Interface)] measure pMeasure);
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void BeforeDeleteMeasure([In, MarshalAs(UnmanagedType.Interface)] measure pMeasure);
    /// <summary>
    /// PWI_Units is an enum, passed by value as its underlying integer.
    /// </summary>
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnUnitChange([In] PWI_Units newUnits);
    /// <summary>
    /// pMeasure is typed ISequenceItem here, the same type as in the application-level
    /// OnActiveItemChange.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnActiveItemChange([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pMeasure);
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnActiveMeasureChange([In, MarshalAs(UnmanagedType.Interface)] measure pMeasure);
    /// <summary>
    /// Start and completion are paired per item and measure; bCanceled in the completion event is
    /// input only, not a reply.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnItemMeasurementStart([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pItem, [In, MarshalAs(UnmanagedType.Interface)] measure pMeasure);
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnItemMeasurementCompleted([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pItem, [In, MarshalAs(UnmanagedType.Interface)] measure pMeasure, [In] bool bCanceled);
    /// <summary>
    /// bDenied is by ref; the sink hands it to the handler as out, so a handler must always assign
    /// it; requestedFromGUI distinguishes a user deletion from one issued programmatically.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void QueryDeleteItem([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pItem, [In] bool requestedFromGUI, ref bool bDenied);
    /// <summary>
    /// This event asks the same question as QueryDeleteItem but for a measure; bDenied goes back by
    /// reference in the same way.
    /// </summary>
    [DispId(13)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void QueryDeleteMeasure([In, MarshalAs(UnmanagedType.Interface)] measure pMeasure, [In] bool requestedFromGUI, ref bool bDenied);
    /// <summary>
    /// Dynamic point notifications pass the point itself, and only this add event and the three
    /// that follow cover its lifecycle.
    /// </summary>
    [DispId(14)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnAddDynamicPoint([In, MarshalAs(UnmanagedType.Interface)] DynamicPoint pDynamicPoint);
    /// <summary>
    /// bIntercepted is a reply the handler writes, sent back by reference.
    /// </summary>
    [DispId(15)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnPaletteButtonClicked([In] PWI_EntityItemType itemType, ref bool bIntercepted);
    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnStrategyUpdateRequested([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pSequenceItem);
    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnActiveWorkplaneChanged([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pSequenceItem);
    /// <summary>
    /// CMMID identifies the command as an int; bIntercepted is returned before the command runs.
    /// </summary>
    [DispId(18)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void BeforeCommandExecution([In] int CMMID, ref bool bIntercepted);
    [DispId(19)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnBeforeDeleteDynamicPoint([In, MarshalAs(UnmanagedType.Interface)] DynamicPoint pDynamicPoint);
    /// <summary>
    /// OnBeforeModifyDynamicPoint and OnModifyDynamicPoint bracket a change, and neither has a
    /// by-ref flag, so a handler can observe the change but cannot veto it.
    /// </summary>
    [DispId(20)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnBeforeModifyDynamicPoint([In, MarshalAs(UnmanagedType.Interface)] DynamicPoint pDynamicPoint);
    [DispId(21)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnModifyDynamicPoint([In, MarshalAs(UnmanagedType.Interface)] DynamicPoint pDynamicPoint);
    [DispId(22)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnRangeMarkersChanged();
    [DispId(23)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnLoggedInUserChanged();
    /// <summary>
    /// This is the only parameter written as [In, Out] ref. A ref bool already marshals both ways,
    /// so it behaves like the other by-ref flags. newPos is the target position within
    /// pNewParentGroup.
    /// </summary>
    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [PreserveSig]
    void OnBeforeMoveItem([In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pItemToMove, [In, MarshalAs(UnmanagedType.Interface)] ISequenceItem pNewParentGroup, [In] int newPos, [In, Out] ref bool pbCancelationRequested);
    /// <summary>
    /// ICADEntity is qualified with pwiCOMGeometry because that namespace is not imported. reason
    /// selects what happened, and bIntercepted is the handler's reply.
    /// </summary>
    [DispId(25)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void GeometryExplorerEvent([In] PWI_GeometryExplorerEventReason reason, [In, MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ICADEntity entity, [In, MarshalAs(UnmanagedType.Interface)] Feature feature, [In] PWI_EntityItemType firstItemType, [In] PWI_EntityItemType secondItemType, ref bool bIntercepted);
  }
  
  /// <summary>
  /// Selection events come from a separate source from the application and the document, so a sink
  /// must connect to the selection manager to receive them.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [Guid("1609CF9A-4A50-11D2-8410-C0FD0D000000")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _ISelectionManagerEvents
  {
    /// <summary>
    /// No arguments are passed, so the handler must query the current selection itself.
    /// </summary>
    [DispId(1)]
    [PreserveSig]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnSelectionChange();
  }
  
  /// <summary>
  /// measureClass is not enumerable, unlike the ribbon and id classes; its methods act on one
  /// measure.
  /// </summary>
  [ComImport]
  [Guid("1609CFA0-4A50-11D2-8410-C0FD0D000000")]
  [ClassInterface(ClassInterfaceType.None)]
  public class measureClass : IMeasure, measure
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743815)]
    public virtual extern void Invalidate();
    /// <summary>
    /// Delete acts on the native measure; the managed wrapper stays alive until
    /// Marshal.ReleaseComObject or garbage collection releases it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743816)]
    public virtual extern void Delete();
    /// <summary>
    /// Data flows from source_meas into this measure; the argument is passed as an interface
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743819)]
    public virtual extern void ImportMeasuredData([In, MarshalAs(UnmanagedType.Interface)] measure source_meas);
    /// <summary>
    /// UnsetActiveAlignment and SetLastCalculatedAlignmentActive both change which alignment this
    /// measure treats as active.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743822)]
    public virtual extern void UnsetActiveAlignment();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743823)]
    public virtual extern void SetLastCalculatedAlignmentActive();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743828)]
    public virtual extern void ApplyShrinkFactor([In] double factor);
    /// <summary>
    /// Both values are plain doubles; their units are not stated here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743829)]
    public virtual extern void ApplyTemperatureCompensation([In] double Temperature, [In] double coeff);
    /// <summary>
    /// As with ImportMeasuredData, the argument is the source and this measure is the target.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743830)]
    public virtual extern void CopyReportVariables([In, MarshalAs(UnmanagedType.Interface)] measure from_measure);
  }
}
