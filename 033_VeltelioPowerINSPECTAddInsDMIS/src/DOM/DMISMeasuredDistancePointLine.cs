/*
 * Models a measured distance from a point to a line. The XML constructor runs after the base has
 * made the distance tolerance. It reads the point from Links child 1 and the line from child 0,
 * then calls InitializeChildren with the point's parent and the line. vivify creates the
 * PowerINSPECT point-line distance item and attaches the first point and line features of inputs
 * that are already vivified. It then copies the first DMISTolDistanceB child's values.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.PWIExtensions;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]   
    public sealed class DMISMeasuredDistancePointLine : DMISMeasuredDistancePI
    {
        private IPointReducible m_point;
        private ILineReducible m_line;

        public DMISMeasuredDistancePointLine(XMLCreationContext a_context, string a_distance_name, string a_distance_id)
                : base(a_context, a_distance_name, a_distance_id)
        {
            System.Xml.XmlNode l_xmlLinksNode = a_context.xml_node.SelectSingleNode("Links");

            // Links are read in reverse: child 1 is the point and child 0 the line.
            ParserLinkSimple l_Link1 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[1]);
            DMISPoint3D point = a_context.get_feature_by_id(l_Link1.LinkedFeatureID, l_Link1.LinkedFeatureName) as DMISPoint3D;

            ParserLinkSimple l_Link2 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[0]);
            DMISLine line = a_context.get_feature_by_id(l_Link2.LinkedFeatureID,
                                                                                l_Link2.LinkedFeatureName) as DMISLine;

            // The point's parent supplies its label, the line its own; the point comes first in
            // the output whatever the link order.
            InitializeChildren((DMISNodeLabeled)point.parent, line);
        }

        public DMISMeasuredDistancePointLine(DMISDocument a_document, IPointReducible a_point, ILineReducible a_line)
            : base(a_document)
        {
            m_point = a_point;
            m_line = a_line;
        }

        override public bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            global::PowerINSPECT.IMeas_DistancePointLineItem l_Item = a_sequence_items.AddGeometricItem(
                PWIExtensions.GeometricItemCreation.Meas_DistancePointLineItem) as global::PowerINSPECT.IMeas_DistancePointLineItem;

            // False when the created item lacks the point-line distance interface.
            if (null == l_Item)
                return false;

            // E.g. name N with point P and line L becomes "N (P - L)".
            l_Item.Name = l_Item.Name + string.Format(" ({0} - {1})",
               point.label_name, line.label_name);

            // Only vivified inputs have a unique id to look up; others leave their reference
            // unset.
            if (point.vivified)
            {
                // First ePoint feature of the point's item.
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(point.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.ePoint)
                    {
                        l_Item.ReferencePoint.Feature = l_featTemp;
                        break;
                    }
                }
            }

            if (line.vivified)
            {
                // First eLine feature of the line's item.
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(line.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.eLine)
                    {
                        l_Item.ReferenceLine.Feature = l_featTemp;
                        break;
                    }
                }
            }

            // First DMISTolDistanceB child only; nominal and tolerances are copied as plain
            // values.
            foreach (IDMISExportable l_child in this.children)
            {
                if (l_child is DMISTolDistanceB)
                {
                    DMISTolDistanceB l_DistanceB = l_child as DMISTolDistanceB;
                    l_Item.PropertyDistance.Nominal = l_DistanceB.nominal.val;
                    l_Item.PropertyDistance.LowerTol = l_DistanceB.lo_tol.val;
                    l_Item.PropertyDistance.UpperTol = l_DistanceB.up_tol.val;
                    break;
                }
            }

            // Recorded so later nodes can find this item by unique id.
            m_pi_unique_id = l_Item.UniqueID;

            l_Item.Refresh();
            return true;
        }

        private IPointReducible point
        {
            get { return m_point; }
        }

        private ILineReducible line
        {
            get { return m_line; }
        }
    }
}
