/*
 * Models a measured distance between two points. The XML constructor runs after the base has made
 * the distance tolerance. It casts Links children 0 and 1 to DMISPoint3D and passes the points'
 * parent nodes to InitializeChildren, which adds the output. vivify creates the PowerINSPECT
 * two-point distance item and attaches the first point feature of each input that is already
 * vivified. It then copies the first DMISTolDistanceB child's nominal and tolerances.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.PWIExtensions;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]   
    public sealed class DMISMeasuredDistance2Points : DMISMeasuredDistancePI
    {
        private IPointReducible m_point_reduced1;
        private IPointReducible m_point_reduced2;

        public DMISMeasuredDistance2Points(XMLCreationContext a_context, string a_distance_name, string a_distance_id)
                : base(a_context, a_distance_name, a_distance_id)
        {
            System.Xml.XmlNode l_xmlLinksNode = a_context.xml_node.SelectSingleNode("Links");

            // Child 0 is the first point and child 1 the second; the order carries into the
            // output.
            ParserLinkSimple l_Link1 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[0]);
            DMISPoint3D point1 = a_context.get_feature_by_id(l_Link1.LinkedFeatureID,
                                                                            l_Link1.LinkedFeatureName) as DMISPoint3D;

            ParserLinkSimple l_Link2 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[1]);
            DMISPoint3D point2 = a_context.get_feature_by_id(l_Link2.LinkedFeatureID,
                                                                          l_Link2.LinkedFeatureName) as DMISPoint3D;

            // Must follow the base constructor, which made the tolerance InitializeChildren reads;
            // each point's parent, not the point, supplies the label.
            InitializeChildren((DMISNodeLabeled)point1.parent, (DMISNodeLabeled)point2.parent);
        }

        public DMISMeasuredDistance2Points(DMISDocument a_document, IPointReducible a_feat1, IPointReducible a_feat2)
            : base(a_document)
        {
            m_point_reduced1 = a_feat1;
            m_point_reduced2 = a_feat2;
        }

        override public bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            global::PowerINSPECT.IMeas_Distance2PointsItem l_Item = a_sequence_items.AddGeometricItem(
                PWIExtensions.GeometricItemCreation.Meas_Distance2PointsItem) as global::PowerINSPECT.IMeas_Distance2PointsItem;

            // False when the created item lacks the two-point distance interface, with nothing
            // else changed.
            if (null == l_Item)
                return false;

            // A hyphen joins the labels here, e.g. name N with points A and B becomes "N (A - B)".
            l_Item.Name = l_Item.Name + string.Format(" ({0} - {1})",
               point_reduced1.label_name, point_reduced2.label_name);

            // An input not yet vivified has no unique id, so its reference point stays unset.
            if (point_reduced1.vivified)
            {
                // Takes the first ePoint feature of the input's geometric item.
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(point_reduced1.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.ePoint)
                    {
                        l_Item.ReferencePoint1.Feature = l_featTemp;
                        break;
                    }
                }
            }

            if (point_reduced2.vivified)
            {
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(point_reduced2.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.ePoint)
                    {
                        l_Item.ReferencePoint2.Feature = l_featTemp;
                        break;
                    }
                }
            }

            // Only the first DMISTolDistanceB child is copied, using the plain val of nominal and
            // both tolerances; the base constructor made the nominal non-negative.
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

            // Stored so later nodes can find this item by unique id.
            m_pi_unique_id = l_Item.UniqueID;

            l_Item.Refresh();
            return true;
        }

        private IPointReducible point_reduced1
        {
            get { return m_point_reduced1; }
        }

        private IPointReducible point_reduced2
        {
            get { return m_point_reduced2; }
        }
    }
}
