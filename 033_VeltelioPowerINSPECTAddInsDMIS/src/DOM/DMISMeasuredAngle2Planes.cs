/*
 * Models a measured angle between two planes. The XML constructor runs after the base has made the
 * angle tolerance. It casts the features from Links children 0 and 1 to DMISPlane and adds an
 * output of both plane labels and the tolerance. vivify creates the PowerINSPECT two-plane angle
 * item and attaches the first plane feature of each input that is already vivified. It then copies
 * the first DMISTolAngleB child's values in degrees.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.PWIExtensions;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]   
    public sealed class DMISMeasuredAngle2Planes : DMISMeasuredAnglePI
    {
        private IPlaneReducible m_plane1;
        private IPlaneReducible m_plane2;

        public DMISMeasuredAngle2Planes(XMLCreationContext a_context, string a_angle_name, string a_angle_id)
            : base(a_context, a_angle_name, a_angle_id)
        {
            System.Xml.XmlNode l_xmlLinksNode = a_context.xml_node.SelectSingleNode("Links");

            // Links children 0 and 1 give the first and second plane; that order carries into the
            // output and into ReferencePlane1 and ReferencePlane2.
            ParserLinkSimple l_Link1 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[0]);
            // The feature is cast to DMISPlane as it is; no reduction step applies.
            m_plane1 = a_context.get_feature_by_id(l_Link1.LinkedFeatureID, l_Link1.LinkedFeatureName) as DMISPlane;

            ParserLinkSimple l_Link2 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[1]);
            m_plane2 = a_context.get_feature_by_id(l_Link2.LinkedFeatureID, l_Link2.LinkedFeatureName) as DMISPlane;

            // Both planes' own actual labels, then the tolerance the base constructor already
            // created and added as a child.
            DMISOutput l_output = new DMISOutput(new object[] { plane1.label_actual, plane2.label_actual, m_tolAngle });
            add_child(l_output);
        }

        public DMISMeasuredAngle2Planes(DMISDocument a_document, IPlaneReducible a_plane1, IPlaneReducible a_plane2)
            : base(a_document)
        {
            m_plane1 = a_plane1;
            m_plane2 = a_plane2;
        }

        override public bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            global::PowerINSPECT.IMeas_Angle2PlanesItem l_Item = a_sequence_items.AddGeometricItem(
                PWIExtensions.GeometricItemCreation.Meas_Angle2PlanesItem) as global::PowerINSPECT.IMeas_Angle2PlanesItem;

            // False when the created item lacks the two-plane angle interface.
            if (null == l_Item)
                return false;

            // E.g. a name N with planes P1 and P2 becomes "N (P1 ^ P2)".
            l_Item.Name = l_Item.Name + string.Format(" ({0} ^ {1})",
               plane1.label_name, plane2.label_name);

            // Only a vivified input has a unique id, so an unvivified plane leaves its reference
            // unset.
            if (plane1.vivified)
            {
                // Takes the first ePlane feature of that item.
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(plane1.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.ePlane)
                    {
                        l_Item.ReferencePlane1.Feature = l_featTemp;
                        break;
                    }
                }
            }

            if (plane2.vivified)
            {
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(plane2.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.ePlane)
                    {
                        l_Item.ReferencePlane2.Feature = l_featTemp;
                        break;
                    }
                }
            }

            // Only the first DMISTolAngleB child is copied; values are in degrees.
            foreach (IDMISExportable l_child in this.children)
            {
                if (l_child is DMISTolAngleB)
                {
                    DMISTolAngleB l_AngleB = l_child as DMISTolAngleB;
                    l_Item.PropertyAngle.Nominal = l_AngleB.angle.angle.deg;
                    l_Item.PropertyAngle.LowerTol = l_AngleB.lo_tol.angle.deg;
                    l_Item.PropertyAngle.UpperTol = l_AngleB.up_tol.angle.deg;
                    break;
                }
            }

            // Recorded so later nodes can find this item by unique id.
            m_pi_unique_id = l_Item.UniqueID;

            l_Item.Refresh();
            return true;
        }

        private IPlaneReducible plane1
        {
            get { return m_plane1; }
        }

        private IPlaneReducible plane2
        {
            get { return m_plane2; }
        }
    }
}
