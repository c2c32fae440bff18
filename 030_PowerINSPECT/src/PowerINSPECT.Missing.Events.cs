/*
 * Declares the managed side of COM connection-point events for four sources: the application,
 * documents, dynamic points and the selection manager. Each delegate fixes the signature that a
 * handler of one event must have. Each sink helper keeps one delegate field per event of its
 * source plus an int cookie. Each event provider keeps a weak reference to a connection point
 * container, a list of sink helpers and one connection point. The two event interfaces tie a
 * source interface to its provider through ComEventInterface, and Application inherits the
 * application one. The classes are partial, so these fields join whatever else the same class
 * declares when it is compiled.
 */
namespace PowerINSPECT
{
    // Event delegates (signatures as the sink helpers call them), event interfaces, and the field
    // halves of the partial sink helpers and event providers.
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public delegate void _IApplicationEvents_NewDocumentEventHandler(Document doc);
    /// <summary>
    /// cancel is passed by reference, so a multicast delegate hands the same variable to every
    /// handler in turn. Each handler sees what earlier ones set, and the caller keeps the value
    /// left by the last one. For example, if the first handler sets true and the second sets false,
    /// the caller gets false.
    /// </summary>
    public delegate void _IApplicationEvents_DocumentBeforeCloseEventHandler(Document doc, ref bool cancel);
    public delegate void _IApplicationEvents_DocumentActivateEventHandler(Document doc);
    public delegate void _IApplicationEvents_DocumentDeactivateEventHandler(Document doc);
    /// <summary>
    /// saveAsUI arrives by value and can only be read; cancel works the same way as in
    /// DocumentBeforeClose.
    /// </summary>
    public delegate void _IApplicationEvents_DocumentBeforeSaveEventHandler(Document doc, bool saveAsUI, ref bool cancel);
    public delegate void _IApplicationEvents_DocumentOpenEventHandler(Document doc);
    /// <summary>
    /// accepted is an out parameter, so the C# compiler makes every handler assign it before
    /// returning. With several handlers subscribed, only the last one's assignment reaches the
    /// caller.
    /// </summary>
    public delegate void _IApplicationEvents_CMMConnectionAboutToChangeEventHandler(bool connected, out bool accepted);
    /// <summary>
    /// Takes no Document, only the ref flag, so a handler learns nothing about which document is
    /// open from the call itself.
    /// </summary>
    public delegate void _IApplicationEvents_ApplicationBeforeCloseEventHandler(ref bool accepted);
    public delegate void _IApplicationEvents_OnActiveItemChangeEventHandler(ISequenceItem Item);
    public delegate void _IApplicationEvents_OnActiveMeasureChangeEventHandler(measure measure);
    public delegate void _IApplicationEvents_OnItemChangeEventHandler(ISequenceItem Item);
    public delegate void _IApplicationEvents_OnItemMeasureChangeEventHandler(ISequenceItem Item, measure measure);
    public delegate void _IApplicationEvents_OnFullScreenInspectionStartedEventHandler(int hWnd, int toolbarID, ISequenceItem pSequenceItem);
    public delegate void _IApplicationEvents_OnFullScreenInspectionCompletedEventHandler();
    public delegate void _IApplicationEvents_OnLocaleChangeEventHandler(int newLCID);
    public delegate void _IApplicationEvents_DocumentCloseEventHandler(Document doc);
    /// <summary>
    /// bIntercepted is out, so even a handler that leaves the action alone must still assign it.
    /// </summary>
    public delegate void _IApplicationEvents_OnExecuteCustomActionEventHandler(ICustomActionItem Item, out bool bIntercepted);
    public delegate void _IApplicationEvents_OnFullScreenProjectionsPendingEventHandler();
    public delegate void _IApplicationEvents_OnFullScreenNoPendingProjectionsEventHandler();

    /// <summary>
    /// Several document delegates match application delegates in shape, but they are distinct
    /// delegate types. One method group can be bound to either, yet an instance of one cannot be
    /// stored in a field of the other without wrapping it.
    /// </summary>
    public delegate void _IDocumentEvents_OnAddItemEventHandler(ISequenceItem pItem);
    public delegate void _IDocumentEvents_BeforeDeleteItemEventHandler(ISequenceItem pItem);
    public delegate void _IDocumentEvents_OnItemChangeEventHandler(ISequenceItem pItem);
    public delegate void _IDocumentEvents_OnItemMeasureChangeEventHandler(ISequenceItem pItem, measure pMeasure);
    public delegate void _IDocumentEvents_OnMeasureAddEventHandler(measure pMeasure);
    public delegate void _IDocumentEvents_BeforeDeleteMeasureEventHandler(measure pMeasure);
    public delegate void _IDocumentEvents_OnUnitChangeEventHandler(PWIMATHBOXLib.PWI_Units newUnits);
    /// <summary>
    /// Handlers receive an ISequenceItem here, as with the application-level OnActiveItemChange.
    /// </summary>
    public delegate void _IDocumentEvents_OnActiveItemChangeEventHandler(ISequenceItem pMeasure);
    public delegate void _IDocumentEvents_OnActiveMeasureChangeEventHandler(measure pMeasure);
    public delegate void _IDocumentEvents_OnItemMeasurementStartEventHandler(ISequenceItem pItem, measure pMeasure);
    public delegate void _IDocumentEvents_OnItemMeasurementCompletedEventHandler(ISequenceItem pItem, measure pMeasure, bool bCanceled);
    /// <summary>
    /// A handler denies the deletion through the out flag; requestedFromGUI arrives by value beside
    /// it. As with any out parameter, with several handlers only the last assignment counts.
    /// </summary>
    public delegate void _IDocumentEvents_QueryDeleteItemEventHandler(ISequenceItem pItem, bool requestedFromGUI, out bool bDenied);
    public delegate void _IDocumentEvents_QueryDeleteMeasureEventHandler(measure pMeasure, bool requestedFromGUI, out bool bDenied);
    public delegate void _IDocumentEvents_OnAddDynamicPointEventHandler(DynamicPoint pDynamicPoint);
    /// <summary>
    /// This ref flag arrives holding the caller's value, unlike the out flag of
    /// OnExecuteCustomAction. A handler that does not touch it therefore leaves that value as it
    /// was.
    /// </summary>
    public delegate void _IDocumentEvents_OnPaletteButtonClickedEventHandler(PWI_EntityItemType itemType, ref bool bIntercepted);
    public delegate void _IDocumentEvents_OnStrategyUpdateRequestedEventHandler(ISequenceItem pSequenceItem);
    public delegate void _IDocumentEvents_OnActiveWorkplaneChangedEventHandler(ISequenceItem pSequenceItem);
    public delegate void _IDocumentEvents_BeforeCommandExecutionEventHandler(int CMMID, ref bool bIntercepted);
    public delegate void _IDocumentEvents_OnBeforeDeleteDynamicPointEventHandler(DynamicPoint pDynamicPoint);
    public delegate void _IDocumentEvents_OnBeforeModifyDynamicPointEventHandler(DynamicPoint pDynamicPoint);
    public delegate void _IDocumentEvents_OnModifyDynamicPointEventHandler(DynamicPoint pDynamicPoint);
    public delegate void _IDocumentEvents_OnRangeMarkersChangedEventHandler();
    public delegate void _IDocumentEvents_OnLoggedInUserChangedEventHandler();
    /// <summary>
    /// Takes the item, the group it would move into, the position in that group, and a ref flag
    /// that chains across handlers as cancel does in DocumentBeforeClose.
    /// </summary>
    public delegate void _IDocumentEvents_OnBeforeMoveItemEventHandler(ISequenceItem pItemToMove, ISequenceItem pNewParentGroup, int newPos, ref bool pbCancelationRequested);
    /// <summary>
    /// Mixes the pwiCOMGeometry ICADEntity type with Feature and two PWI_EntityItemType values, and
    /// ends in a ref flag like OnPaletteButtonClicked.
    /// </summary>
    public delegate void _IDocumentEvents_GeometryExplorerEventEventHandler(PWI_GeometryExplorerEventReason reason, pwiCOMGeometry.ICADEntity entity, Feature feature, PWI_EntityItemType firstItemType, PWI_EntityItemType secondItemType, ref bool bIntercepted);

    /// <summary>
    /// Same single DynamicPoint parameter as the document's dynamic-point delegates, but distinct
    /// types. They pair one to one with the four methods of _IDynamicPointsEvents.
    /// </summary>
    public delegate void _IDynamicPointsEvents_OnAddDynamicPointEventHandler(DynamicPoint pDynamicPoint);
    public delegate void _IDynamicPointsEvents_OnBeforeDeleteDynamicPointEventHandler(DynamicPoint pDynamicPoint);
    public delegate void _IDynamicPointsEvents_OnBeforeModifyDynamicPointEventHandler(DynamicPoint pDynamicPoint);
    public delegate void _IDynamicPointsEvents_OnModifyDynamicPointEventHandler(DynamicPoint pDynamicPoint);

    /// <summary>
    /// The selection-manager source has a single event, and it carries no arguments.
    /// </summary>
    public delegate void _ISelectionManagerEvents_OnSelectionChangeEventHandler();

    /// <summary>
    /// ComEventInterface names the source interface the COM object fires and the provider class
    /// that connects managed handlers to it. ComVisible(false) keeps this managed-only interface
    /// out of what COM sees, and TypeLibType(16) is TypeLibTypeFlags.FHidden.
    /// </summary>
    [ComEventInterface(typeof(_IApplicationEvents), typeof(_IApplicationEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IApplicationEvents_Event
    {
    }

    /// <summary>
    /// Same arrangement for document events, pairing _IDocumentEvents with its own provider.
    /// </summary>
    [ComEventInterface(typeof(_IDocumentEvents), typeof(_IDocumentEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IDocumentEvents_Event
    {
    }

    public sealed partial class _IApplicationEvents_SinkHelper
    {
        /// <summary>
        /// One public delegate field per application event, in the same order as the delegate
        /// declarations above. Like any delegate field, each one is null until something assigns
        /// it.
        /// </summary>
        public _IApplicationEvents_NewDocumentEventHandler m_NewDocumentDelegate;
        public _IApplicationEvents_DocumentBeforeCloseEventHandler m_DocumentBeforeCloseDelegate;
        public _IApplicationEvents_DocumentActivateEventHandler m_DocumentActivateDelegate;
        public _IApplicationEvents_DocumentDeactivateEventHandler m_DocumentDeactivateDelegate;
        public _IApplicationEvents_DocumentBeforeSaveEventHandler m_DocumentBeforeSaveDelegate;
        public _IApplicationEvents_DocumentOpenEventHandler m_DocumentOpenDelegate;
        public _IApplicationEvents_CMMConnectionAboutToChangeEventHandler m_CMMConnectionAboutToChangeDelegate;
        public _IApplicationEvents_ApplicationBeforeCloseEventHandler m_ApplicationBeforeCloseDelegate;
        public _IApplicationEvents_OnActiveItemChangeEventHandler m_OnActiveItemChangeDelegate;
        public _IApplicationEvents_OnActiveMeasureChangeEventHandler m_OnActiveMeasureChangeDelegate;
        public _IApplicationEvents_OnItemChangeEventHandler m_OnItemChangeDelegate;
        public _IApplicationEvents_OnItemMeasureChangeEventHandler m_OnItemMeasureChangeDelegate;
        public _IApplicationEvents_OnFullScreenInspectionStartedEventHandler m_OnFullScreenInspectionStartedDelegate;
        public _IApplicationEvents_OnFullScreenInspectionCompletedEventHandler m_OnFullScreenInspectionCompletedDelegate;
        public _IApplicationEvents_OnLocaleChangeEventHandler m_OnLocaleChangeDelegate;
        public _IApplicationEvents_DocumentCloseEventHandler m_DocumentCloseDelegate;
        public _IApplicationEvents_OnExecuteCustomActionEventHandler m_OnExecuteCustomActionDelegate;
        public _IApplicationEvents_OnFullScreenProjectionsPendingEventHandler m_OnFullScreenProjectionsPendingDelegate;
        public _IApplicationEvents_OnFullScreenNoPendingProjectionsEventHandler m_OnFullScreenNoPendingProjectionsDelegate;
        /// <summary>
        /// Holds an int cookie of the kind IConnectionPoint.Advise returns and
        /// IConnectionPoint.Unadvise takes to end that same connection. It is 0 until assigned.
        /// </summary>
        public int m_dwCookie;
    }

    internal sealed partial class _IApplicationEvents_EventProvider
    {
        /// <summary>
        /// Being weak, this reference lets the garbage collector reclaim the container even while
        /// the provider holds it. Any reader must check that the target is still alive before using
        /// it.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// ArrayList is untyped, so entries come back as object and need a cast before use.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The IConnectionPoint type from System.Runtime.InteropServices.ComTypes, whose Advise and
        /// Unadvise calls attach and detach a sink.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    public sealed partial class _IDocumentEvents_SinkHelper
    {
        /// <summary>
        /// Twenty-five delegate fields, one per document event, followed by the cookie.
        /// </summary>
        public _IDocumentEvents_OnAddItemEventHandler m_OnAddItemDelegate;
        public _IDocumentEvents_BeforeDeleteItemEventHandler m_BeforeDeleteItemDelegate;
        public _IDocumentEvents_OnItemChangeEventHandler m_OnItemChangeDelegate;
        public _IDocumentEvents_OnItemMeasureChangeEventHandler m_OnItemMeasureChangeDelegate;
        public _IDocumentEvents_OnMeasureAddEventHandler m_OnMeasureAddDelegate;
        public _IDocumentEvents_BeforeDeleteMeasureEventHandler m_BeforeDeleteMeasureDelegate;
        public _IDocumentEvents_OnUnitChangeEventHandler m_OnUnitChangeDelegate;
        public _IDocumentEvents_OnActiveItemChangeEventHandler m_OnActiveItemChangeDelegate;
        public _IDocumentEvents_OnActiveMeasureChangeEventHandler m_OnActiveMeasureChangeDelegate;
        public _IDocumentEvents_OnItemMeasurementStartEventHandler m_OnItemMeasurementStartDelegate;
        public _IDocumentEvents_OnItemMeasurementCompletedEventHandler m_OnItemMeasurementCompletedDelegate;
        public _IDocumentEvents_QueryDeleteItemEventHandler m_QueryDeleteItemDelegate;
        public _IDocumentEvents_QueryDeleteMeasureEventHandler m_QueryDeleteMeasureDelegate;
        public _IDocumentEvents_OnAddDynamicPointEventHandler m_OnAddDynamicPointDelegate;
        public _IDocumentEvents_OnPaletteButtonClickedEventHandler m_OnPaletteButtonClickedDelegate;
        public _IDocumentEvents_OnStrategyUpdateRequestedEventHandler m_OnStrategyUpdateRequestedDelegate;
        public _IDocumentEvents_OnActiveWorkplaneChangedEventHandler m_OnActiveWorkplaneChangedDelegate;
        public _IDocumentEvents_BeforeCommandExecutionEventHandler m_BeforeCommandExecutionDelegate;
        public _IDocumentEvents_OnBeforeDeleteDynamicPointEventHandler m_OnBeforeDeleteDynamicPointDelegate;
        public _IDocumentEvents_OnBeforeModifyDynamicPointEventHandler m_OnBeforeModifyDynamicPointDelegate;
        public _IDocumentEvents_OnModifyDynamicPointEventHandler m_OnModifyDynamicPointDelegate;
        public _IDocumentEvents_OnRangeMarkersChangedEventHandler m_OnRangeMarkersChangedDelegate;
        public _IDocumentEvents_OnLoggedInUserChangedEventHandler m_OnLoggedInUserChangedDelegate;
        public _IDocumentEvents_OnBeforeMoveItemEventHandler m_OnBeforeMoveItemDelegate;
        public _IDocumentEvents_GeometryExplorerEventEventHandler m_GeometryExplorerEventDelegate;
        /// <summary>
        /// Same role as the application sink helper's cookie: one per sink helper instance.
        /// </summary>
        public int m_dwCookie;
    }

    internal sealed partial class _IDocumentEvents_EventProvider
    {
        /// <summary>
        /// Same three fields as the application provider, kept per source so each one has its own
        /// sink list and connection point.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }

    public sealed partial class _IDynamicPointsEvents_SinkHelper
    {
        /// <summary>
        /// Four fields, matching the four methods of _IDynamicPointsEvents, whose DispIds run from
        /// 1 to 4 in this order.
        /// </summary>
        public _IDynamicPointsEvents_OnAddDynamicPointEventHandler m_OnAddDynamicPointDelegate;
        public _IDynamicPointsEvents_OnBeforeDeleteDynamicPointEventHandler m_OnBeforeDeleteDynamicPointDelegate;
        public _IDynamicPointsEvents_OnBeforeModifyDynamicPointEventHandler m_OnBeforeModifyDynamicPointDelegate;
        public _IDynamicPointsEvents_OnModifyDynamicPointEventHandler m_OnModifyDynamicPointDelegate;
        public int m_dwCookie;
    }

    internal sealed partial class _IDynamicPointsEvents_EventProvider
    {
        private System.WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }

    public sealed partial class _ISelectionManagerEvents_SinkHelper
    {
        /// <summary>
        /// One delegate and one cookie, for the single selection event.
        /// </summary>
        public _ISelectionManagerEvents_OnSelectionChangeEventHandler m_OnSelectionChangeDelegate;
        public int m_dwCookie;
    }

    internal sealed partial class _ISelectionManagerEvents_EventProvider
    {
        /// <summary>
        /// The same three provider fields again, here for the selection-manager source.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }

}
