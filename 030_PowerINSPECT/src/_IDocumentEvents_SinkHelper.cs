/*
 * Receives document events through the _IDocumentEvents interface and passes each one on to a
 * matching delegate field. Each interface method checks only its own delegate and, when it is set,
 * calls it with the same arguments; when it is null the call returns without doing anything. The
 * constructor starts every delegate at null and the cookie at zero, so nothing is forwarded until
 * handlers are stored in those fields. With ClassInterfaceType.None, COM clients reach the object
 * only through the interfaces it implements. FHidden keeps the type out of normal type library
 * browsing.
 */
namespace PowerINSPECT
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _IDocumentEvents_SinkHelper : _IDocumentEvents
    {
        /// <summary>
        /// Internal, so only this assembly can create a sink. Every field is given an explicit
        /// starting value here.
        /// </summary>
        internal _IDocumentEvents_SinkHelper()
        {
            // The cookie starts at zero and is not changed by any code in this class.
            this.m_dwCookie = 0;
            // A null delegate means nobody listens to that event, and the matching interface
            // method becomes a no-op.
            this.m_OnAddItemDelegate = null;
            this.m_BeforeDeleteItemDelegate = null;
            this.m_OnItemChangeDelegate = null;
            this.m_OnItemMeasureChangeDelegate = null;
            this.m_OnMeasureAddDelegate = null;
            this.m_BeforeDeleteMeasureDelegate = null;
            this.m_OnUnitChangeDelegate = null;
            this.m_OnActiveItemChangeDelegate = null;
            this.m_OnActiveMeasureChangeDelegate = null;
            this.m_OnItemMeasurementStartDelegate = null;
            this.m_OnItemMeasurementCompletedDelegate = null;
            this.m_QueryDeleteItemDelegate = null;
            this.m_QueryDeleteMeasureDelegate = null;
            this.m_OnAddDynamicPointDelegate = null;
            this.m_OnPaletteButtonClickedDelegate = null;
            this.m_OnStrategyUpdateRequestedDelegate = null;
            this.m_OnActiveWorkplaneChangedDelegate = null;
            this.m_BeforeCommandExecutionDelegate = null;
            this.m_OnBeforeDeleteDynamicPointDelegate = null;
            this.m_OnBeforeModifyDynamicPointDelegate = null;
            this.m_OnModifyDynamicPointDelegate = null;
            this.m_OnRangeMarkersChangedDelegate = null;
            this.m_OnLoggedInUserChangedDelegate = null;
            this.m_OnBeforeMoveItemDelegate = null;
            this.m_GeometryExplorerEventDelegate = null;
        }

        public void OnAddItem(ISequenceItem item)
        {
            // The same pattern repeats in every method: check for null, then invoke. A delegate
            // holding several handlers runs them in the order they were combined.
            if (this.m_OnAddItemDelegate != null)
            {
                this.m_OnAddItemDelegate(item);
            }
        }

        public void BeforeDeleteItem(ISequenceItem item)
        {
            if (this.m_BeforeDeleteItemDelegate != null)
            {
                this.m_BeforeDeleteItemDelegate(item);
            }
        }

        public void OnItemChange(ISequenceItem item)
        {
            if (this.m_OnItemChangeDelegate != null)
            {
                this.m_OnItemChangeDelegate(item);
            }
        }

        public void OnItemMeasureChange(ISequenceItem item, measure itemMeasure)
        {
            if (this.m_OnItemMeasureChangeDelegate != null)
            {
                this.m_OnItemMeasureChangeDelegate(item, itemMeasure);
            }
        }

        public void OnMeasureAdd(measure itemMeasure)
        {
            if (this.m_OnMeasureAddDelegate != null)
            {
                this.m_OnMeasureAddDelegate(itemMeasure);
            }
        }

        public void BeforeDeleteMeasure(measure itemMeasure)
        {
            if (this.m_BeforeDeleteMeasureDelegate != null)
            {
                this.m_BeforeDeleteMeasureDelegate(itemMeasure);
            }
        }

        public void OnUnitChange(PWIMATHBOXLib.PWI_Units units)
        {
            if (this.m_OnUnitChangeDelegate != null)
            {
                this.m_OnUnitChangeDelegate(units);
            }
        }

        public void OnActiveItemChange(ISequenceItem item)
        {
            if (this.m_OnActiveItemChangeDelegate != null)
            {
                this.m_OnActiveItemChangeDelegate(item);
            }
        }

        public void OnActiveMeasureChange(measure itemMeasure)
        {
            if (this.m_OnActiveMeasureChangeDelegate != null)
            {
                this.m_OnActiveMeasureChangeDelegate(itemMeasure);
            }
        }

        public void OnItemMeasurementStart(ISequenceItem item, measure itemMeasure)
        {
            if (this.m_OnItemMeasurementStartDelegate != null)
            {
                this.m_OnItemMeasurementStartDelegate(item, itemMeasure);
            }
        }

        /// <summary>
        /// The bool is passed through unchanged. This class gives it no meaning of its own.
        /// </summary>
        public void OnItemMeasurementCompleted(ISequenceItem item, measure itemMeasure, bool flag)
        {
            if (this.m_OnItemMeasurementCompletedDelegate != null)
            {
                this.m_OnItemMeasurementCompletedDelegate(item, itemMeasure, flag);
            }
        }

        /// <summary>
        /// The handler takes result as an out parameter, so it must assign a value, and that value
        /// replaces whatever the caller sent in. With no handler set, the caller's incoming value
        /// comes back unchanged.
        /// </summary>
        public void QueryDeleteItem(ISequenceItem item, bool flag, ref bool result)
        {
            if (this.m_QueryDeleteItemDelegate != null)
            {
                this.m_QueryDeleteItemDelegate(item, flag, out result);
            }
        }

        /// <summary>
        /// Works like QueryDeleteItem. If a handler is set, it always overwrites result; if none is
        /// set, result keeps the caller's value.
        /// </summary>
        public void QueryDeleteMeasure(measure itemMeasure, bool flag, ref bool result)
        {
            if (this.m_QueryDeleteMeasureDelegate != null)
            {
                this.m_QueryDeleteMeasureDelegate(itemMeasure, flag, out result);
            }
        }

        public void OnAddDynamicPoint(DynamicPoint point)
        {
            if (this.m_OnAddDynamicPointDelegate != null)
            {
                this.m_OnAddDynamicPointDelegate(point);
            }
        }

        /// <summary>
        /// Here result is passed by ref, not out, so a handler may read the incoming value and
        /// leave it alone. With several combined handlers, each one sees the value left by the one
        /// before it.
        /// </summary>
        public void OnPaletteButtonClicked(PWI_EntityItemType itemType, ref bool result)
        {
            if (this.m_OnPaletteButtonClickedDelegate != null)
            {
                this.m_OnPaletteButtonClickedDelegate(itemType, ref result);
            }
        }

        public void OnStrategyUpdateRequested(ISequenceItem item)
        {
            if (this.m_OnStrategyUpdateRequestedDelegate != null)
            {
                this.m_OnStrategyUpdateRequestedDelegate(item);
            }
        }

        public void OnActiveWorkplaneChanged(ISequenceItem item)
        {
            if (this.m_OnActiveWorkplaneChangedDelegate != null)
            {
                this.m_OnActiveWorkplaneChangedDelegate(item);
            }
        }

        /// <summary>
        /// The command number is passed on exactly as received. As with the other ref events,
        /// result comes back unchanged when no handler is set or when the handler does not write to
        /// it.
        /// </summary>
        public void BeforeCommandExecution(int command, ref bool result)
        {
            if (this.m_BeforeCommandExecutionDelegate != null)
            {
                this.m_BeforeCommandExecutionDelegate(command, ref result);
            }
        }

        public void OnBeforeDeleteDynamicPoint(DynamicPoint point)
        {
            if (this.m_OnBeforeDeleteDynamicPointDelegate != null)
            {
                this.m_OnBeforeDeleteDynamicPointDelegate(point);
            }
        }

        public void OnBeforeModifyDynamicPoint(DynamicPoint point)
        {
            if (this.m_OnBeforeModifyDynamicPointDelegate != null)
            {
                this.m_OnBeforeModifyDynamicPointDelegate(point);
            }
        }

        public void OnModifyDynamicPoint(DynamicPoint point)
        {
            if (this.m_OnModifyDynamicPointDelegate != null)
            {
                this.m_OnModifyDynamicPointDelegate(point);
            }
        }

        /// <summary>
        /// This event and OnLoggedInUserChanged carry no arguments, so a handler learns only that
        /// the event happened.
        /// </summary>
        public void OnRangeMarkersChanged()
        {
            if (this.m_OnRangeMarkersChangedDelegate != null)
            {
                this.m_OnRangeMarkersChangedDelegate();
            }
        }

        public void OnLoggedInUserChanged()
        {
            if (this.m_OnLoggedInUserChangedDelegate != null)
            {
                this.m_OnLoggedInUserChangedDelegate();
            }
        }

        /// <summary>
        /// Both items and the position are passed through as received; this class does no range or
        /// null checking on them. A handler can change result to hand a value back.
        /// </summary>
        public void OnBeforeMoveItem(ISequenceItem item, ISequenceItem otherItem, int position, ref bool result)
        {
            if (this.m_OnBeforeMoveItemDelegate != null)
            {
                this.m_OnBeforeMoveItemDelegate(item, otherItem, position, ref result);
            }
        }

        /// <summary>
        /// This handler gets the most arguments: the reason, a CAD entity, a feature and two item
        /// types. Result goes to the handler by ref and is returned to the caller as the handler
        /// leaves it.
        /// </summary>
        public void GeometryExplorerEvent(PWI_GeometryExplorerEventReason reason, pwiCOMGeometry.ICADEntity entity, Feature feature, PWI_EntityItemType firstItemType, PWI_EntityItemType secondItemType, ref bool result)
        {
            if (this.m_GeometryExplorerEventDelegate != null)
            {
                this.m_GeometryExplorerEventDelegate(reason, entity, feature, firstItemType, secondItemType, ref result);
            }
        }
    }
}
