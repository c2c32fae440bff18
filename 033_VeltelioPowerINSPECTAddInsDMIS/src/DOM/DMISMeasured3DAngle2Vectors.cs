/*
 * Models a measured 3D angle between two directions. The XML constructor runs after the base class
 * has made the angle tolerance. It reduces both linked features to unit vectors and adds an output
 * naming their parents and that tolerance. vivify creates the PowerINSPECT item and links the
 * inputs that are already vivified. It then copies nominal and tolerances from the first
 * DMISTolAngleB child and records the new unique id.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.PWIExtensions;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;


namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]   
    public sealed class DMISMeasured3DAngle2Vectors : DMISMeasuredAnglePI
    {
        private ILineReducible m_line_reduced1;
        private ILineReducible m_line_reduced2;

        public DMISMeasured3DAngle2Vectors(XMLCreationContext a_context, string a_angle_name, string a_angle_id)
                : base(a_context, a_angle_name, a_angle_id)
        {
            // Links holds one child per linked feature: child 0 gives the first direction and
            // child 1 the second, and that order is kept in the output statement.
            System.Xml.XmlNode l_xmlLinksNode = a_context.xml_node.SelectSingleNode("Links");

            ParserLinkSimple l_Link0 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[0]);
            DMISUnitVector3D line1 = DOMHelpers.ReduceToDMISUnitVector3D(a_context.get_feature_by_id(l_Link0.LinkedFeatureID,
                                                                                      l_Link0.LinkedFeatureName));

            ParserLinkSimple l_Link1 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[1]);
            DMISUnitVector3D line2 = DOMHelpers.ReduceToDMISUnitVector3D(a_context.get_feature_by_id(l_Link1.LinkedFeatureID,
                                                                                     l_Link1.LinkedFeatureName));

            // The output lists the actual labels of the two vectors' parent nodes, then
            // m_tolAngle. The base constructor has already created and added that tolerance, so
            // the tolerance child sits before this output in children.
            DMISOutput l_output = new DMISOutput(new object[] { ((DMISNodeLabeled)line1.parent).label_actual, ((DMISNodeLabeled)line2.parent).label_actual, m_tolAngle });
            add_child(l_output);
        }

        public DMISMeasured3DAngle2Vectors(DMISDocument a_document, ILineReducible a_feat1, ILineReducible a_feat2)
            : base(a_document)
        {
            m_line_reduced1 = a_feat1;
            m_line_reduced2 = a_feat2;
        }

        override public bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            // The as cast gives null when the new item does not expose the 3D angle interface, and
            // vivify then returns false without further changes.
            global::PowerINSPECT.IMeas_3DAngle2VectorsItem l_Item = a_sequence_items.AddGeometricItem(
                PWIExtensions.GeometricItemCreation.Meas_3DAngle2VectorsItem) as global::PowerINSPECT.IMeas_3DAngle2VectorsItem;

            if (null == l_Item)
                return false;

            // Appends both input labels to the item name, e.g. a name N with inputs L1 and L2
            // becomes "N (L1 ^ L2)".
            l_Item.Name = l_Item.Name + string.Format(" ({0} ^ {1})",
               line_reduced1.label_name, line_reduced2.label_name);

            // A reference direction is set only for an input already vivified, since only then
            // does it have a PowerINSPECT unique id to look up.
            if (line_reduced1.vivified)
            {
                // Uses the first line-type feature of the input's geometric item and ignores any
                // later ones.
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(line_reduced1.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.eLine)
                    {
                        l_Item.ReferenceDirection1.Feature = l_featTemp;
                        break;
                    }
                }
            }

            if (line_reduced2.vivified)
            {
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(line_reduced2.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.eLine)
                    {
                        l_Item.ReferenceDirection2.Feature = l_featTemp;
                        break;
                    }
                }
            }

            // Only the first DMISTolAngleB child is copied, in degrees; with none, the angle
            // property keeps the item's own values.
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

            // Recording the id is what lets later nodes find this item through
            // FindSequenceItemByUniqueID, as done above for the inputs.
            m_pi_unique_id = l_Item.UniqueID;

            l_Item.Refresh();
            return true;
        }

        private ILineReducible line_reduced1
        {
            get { return m_line_reduced1; }
        }

        private ILineReducible line_reduced2
        {
            get { return m_line_reduced2; }
        }
    }
}
