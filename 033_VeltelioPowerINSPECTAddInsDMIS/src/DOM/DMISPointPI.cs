/*
 * Base for constructed points read from PI XML. The XML constructor reads the nominal point and
 * its per-axis tolerances. It registers the point under its feature ID so other items can link to
 * it, and it prepares an output node. Derived XML constructors then call init_children with their
 * construction to attach everything in a fixed order. The nominal-point constructor copies
 * geometry only.
 */
using System.Collections.Generic;
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DMISPointPI : DMISPoint
    {
        private List<DMISTolPosBilateral> m_tol_points_pos;
        private DMISOutput m_output;

        public DMISPointPI(XMLCreationContext a_context, string a_point_name, string a_point_id)
            : base(a_point_name, a_point_id)
        {
            // Three DMISTolPosBilateral objects are created, one per axis, with the output node
            // picking indices 0, 1 and 2.
            m_tol_points_pos = new List<DMISTolPosBilateral>();

            XmlNode properties_node = a_context.xml_node.SelectSingleNode("Properties");

            // The first Properties child carries the point value, coordinate system, per-axis
            // tolerances and output flags.
            ParserProperty3D point_info = new ParserProperty3D(properties_node.ChildNodes[0]);
            point = new DMISPoint3D(this, point_info.value, point_info.coordinate_system);
            for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_LAST; ++i)
                m_tol_points_pos.Add(new DMISTolPosBilateral(a_context.document, this, a_point_name, point_info.ItemID, point_info.coordinate_system, i, point_info.tolerance_lower[i], point_info.tolerance_upper[i], point_info.is_for_output[(int)i]));

            ParserElementWithID elementId = new ParserElementWithID(a_context.xml_node.SelectSingleNode("Features").ChildNodes[0]);
            // The point is registered under the ID of the first Features child. This is why linked
            // lookups of points elsewhere are cast to DMISPoint3D.
            a_context.add_feature_id(elementId.ItemID, point);
            m_output = new DMISOutput(label_actual, m_tol_points_pos[0], m_tol_points_pos[1], m_tol_points_pos[2]);
        }

        /// <summary>
        /// Validator.not_null checks the nominal point before its label is read. The point and
        /// normal are rebuilt from it with this feature as owner, and the tolerance list and output
        /// stay unset.
        /// </summary>
        public DMISPointPI(DMISPoint a_nominal_point) : base(Validator.not_null(a_nominal_point).label_name, string.Empty)
        {
            point = new DMISPoint3D(this, a_nominal_point.point.point, a_nominal_point.point.coordinate_system);
            normal = new DMISUnitVector3D(this, a_nominal_point.normal);
        }

        /// <summary>
        /// Adds the construction, then the tolerance for each axis in coordinate order, then the
        /// output. It relies on the list and output that only the XML constructor creates.
        /// </summary>
        protected void init_children(DMISConstructionPoint construction)
        {
            add_child(construction);
            for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_LAST; ++i)
                add_child(m_tol_points_pos[(int)i]);
            add_child(m_output);
        }
    }
}
