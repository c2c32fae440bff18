/*
 * Models a measured 3D angle between a plane and a line direction. The XML constructor runs after
 * the base has made the angle tolerance. It takes the plane from Links child 0, reduces child 1 to
 * a unit vector and adds an output of plane, line and tolerance. vivify creates the PowerINSPECT
 * plane-line angle item, attaches the inputs that are already vivified and copies the angle
 * values.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.PWIExtensions;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;


namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]   
    public sealed class DMISMeasured3DAnglePlaneLine : DMISMeasuredAnglePI
    {
        private IPlaneReducible m_plane;
        private ILineReducible m_line;

        public DMISMeasured3DAnglePlaneLine(XMLCreationContext a_context, string a_angle_name, string a_angle_id)
                : base(a_context, a_angle_name, a_angle_id)
        {
            System.Xml.XmlNode l_xmlLinksNode = a_context.xml_node.SelectSingleNode("Links");

            ParserLinkSimple l_Link0 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[0]);
            // The plane feature is only cast to DMISPlane, while the line in child 1 goes through
            // ReduceToDMISUnitVector3D, so child 0 is expected to be the plane.
            DMISPlane plane = a_context.get_feature_by_id(l_Link0.LinkedFeatureID,
                                                          l_Link0.LinkedFeatureName) as DMISPlane;

            ParserLinkSimple l_Link1 = new ParserLinkSimple(l_xmlLinksNode.ChildNodes[1]);
            DMISUnitVector3D line = DOMHelpers.ReduceToDMISUnitVector3D(a_context.get_feature_by_id(l_Link1.LinkedFeatureID,
                                                                                     l_Link1.LinkedFeatureName));

            // Plane label first, then the line vector's parent label, then the tolerance the base
            // constructor already added as a child.
            DMISOutput l_output = new DMISOutput(new object[] { plane.label_actual, ((DMISNodeLabeled)line.parent).label_actual, m_tolAngle });
            add_child(l_output);
        }

        public DMISMeasured3DAnglePlaneLine(DMISDocument a_document, IPlaneReducible a_plane, ILineReducible a_line)
            : base(a_document)
        {
            m_plane = a_plane;
            m_line = a_line;
        }

        override public bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            // A failed cast to the plane-line interface makes vivify return false before the name
            // or references change.
            global::PowerINSPECT.IMeas_3DAnglePlaneLineItem l_Item = a_sequence_items.AddGeometricItem(
                PWIExtensions.GeometricItemCreation.Meas_3DAnglePlaneLineItem) as global::PowerINSPECT.IMeas_3DAnglePlaneLineItem;

            if (null == l_Item)
                return false;

            // E.g. a name N with plane P and line L becomes "N (P ^ L)".
            l_Item.Name = l_Item.Name + string.Format(" ({0} ^ {1})",
               plane.label_name, line.label_name);

            // Only an input already vivified has a unique id to look up, so references to other
            // inputs stay unset.
            if (plane.vivified)
            {
                // The first ePlane feature of the plane's item becomes the reference plane.
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(plane.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.ePlane)
                    {
                        l_Item.ReferencePlane.Feature = l_featTemp;
                        break;
                    }
                }
            }

            if (line.vivified)
            {
                // Likewise the first eLine feature of the line's item becomes the reference
                // direction.
                foreach (global::PowerINSPECT.Feature l_featTemp in (a_doc.FindSequenceItemByUniqueID(line.pi_unique_id) as global::PowerINSPECT.IGeometricItem).Features)
                {
                    if (l_featTemp.FeatureType == global::PowerINSPECT.PWI_FeatureType.eLine)
                    {
                        l_Item.ReferenceDirection.Feature = l_featTemp;
                        break;
                    }
                }
            }

            // The first DMISTolAngleB child supplies nominal and both tolerances in degrees; with
            // none, the item keeps its own values.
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

            // Stored so later nodes can reference this item by unique id.
            m_pi_unique_id = l_Item.UniqueID;

            l_Item.Refresh();
            return true;
        }

        private IPlaneReducible plane
        {
            get { return m_plane; }
        }

        private ILineReducible line
        {
            get { return m_line; }
        }
    }
}
