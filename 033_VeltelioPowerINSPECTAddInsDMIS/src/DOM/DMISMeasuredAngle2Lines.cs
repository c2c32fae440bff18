/*
 * Models a measured angle between two lines. The XML constructor runs after the base has made the
 * angle tolerance. It casts the features from Links children 1 and 2 to DMISLine and adds an
 * output of both line labels and the tolerance. vivify creates the PowerINSPECT two-line angle
 * item and attaches the first line feature of each input that is already vivified. It then copies
 * the first DMISTolAngleB child's values in degrees.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.PWIExtensions;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]   
    public sealed class DMISMeasuredAngle2Lines : DMISMeasuredAnglePI
    {
        private ILineReducible m_line1;
        private ILineReducible m_line2;

        public DMISMeasuredAngle2Lines(XMLCreationContext a_context, string a_angle_name, string a_angle_id)
            : base(a_context, a_angle_name, a_angle_id)
        {
            System.Xml.XmlNode l_xmlLinksNode = a_context.xml_node.SelectSingleNode("Links");

            // Lines come from Links children 1 and 2; child 0 is not read here.
            ParserLinkSimple l_Link1 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[1]);
            // The feature is used as a DMISLine directly, without reduction to a vector.
            m_line1 = a_context.get_feature_by_id(l_Link1.LinkedFeatureID, l_Link1.LinkedFeatureName) as DMISLine;

            ParserLinkSimple l_Link2 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[2]);
            m_line2 = a_context.get_feature_by_id(l_Link2.LinkedFeatureID, l_Link2.LinkedFeatureName) as DMISLine;

            // Unlike the vector-based angles, the output uses the lines' own actual labels, then
            // the tolerance already added by the base.
            DMISOutput l_output = new DMISOutput(new object[] { line1.label_actual, line2.label_actual, m_tolAngle });
            add_child(l_output);
        }

        public DMISMeasuredAngle2Lines(DMISDocument a_document, ILineReducible a_line1, ILineReducible a_line2)
            : base(a_document)
        {
            m_line1 = a_line1;
            m_line2 = a_line2;
        }

        override public bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            global::PowerINSPECT.IMeas_Angle2LinesItem l_Item = a_sequence_items.AddGeometricItem(
                PWIExtensions.GeometricItemCreation.Meas_Angle2LinesItem) as global::PowerINSPECT.IMeas_Angle2LinesItem;

            // Returns false when the new item does not support the two-line angle interface.
            if (null == l_Item)
                return false;

            // E.g. a name N with lines A and B becomes "N (A ^ B)".
            l_Item.Name = l_Item.Name + string.Format(" ({0} ^ {1})",
               line1.label_name, line2.label_name);

            // Skipped for an input not yet vivified, which has no unique id to find;
            // ReferenceLine1 then stays unset.
            if (line1.vivified)
            {
                // Stops at the first eLine feature of the input's item.
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(line1.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.eLine)
                    {
                        l_Item.ReferenceLine1.Feature = l_featTemp;
                        break;
                    }
                }
            }

            if (line2.vivified)
            {
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(line2.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.eLine)
                    {
                        l_Item.ReferenceLine2.Feature = l_featTemp;
                        break;
                    }
                }
            }

            // Only the first DMISTolAngleB child is copied; with none, the item keeps its own
            // angle values.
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

            // Lets later nodes find this item by unique id.
            m_pi_unique_id = l_Item.UniqueID;

            l_Item.Refresh();
            return true;
        }

        private ILineReducible line1
        {
            get { return m_line1; }
        }

        private ILineReducible line2
        {
            get { return m_line2; }
        }
    }
}
