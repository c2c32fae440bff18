/*
 * Probed point read from PI XML. It builds the nominal point, one bilateral position tolerance per
 * axis, and the sensor, fitting, results, measure and output nodes. The normal comes from the
 * compensation method on the first parameters child. A method of None, or any unrecognised value,
 * throws ExceptionCannotCreateDMISNode. children_filtered chooses which nodes appear in a DMIS
 * input or output program.
 */
using System.Collections.Generic;
using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISPointProbed : DMISPoint
    {
        public DMISPointProbed(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_name, a_id)
        {
            ParserProperty3D point_info = new ParserProperty3D(a_context.properties.ChildNodes[0]);

            point = new DMISPoint3D(this, point_info.value);
            // Registered under the ID of its feature node, so other items can link to it.
            a_context.add_feature_id(new ParserElementWithID(a_context.features.ChildNodes[0]).ItemID, point);
            tol_center_pos_node = new List<DMISTolPosBilateral>();
            // One tolerance per axis from COORD_FIRST to COORD_LAST, each carrying that axis's
            // lower and upper limit and output flag.
            for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_LAST; ++i)
                tol_center_pos_node.Add(new DMISTolPosBilateral(a_context.document, this, label(), point_info.ItemID, point_info.coordinate_system, i, point_info.tolerance_lower[i], point_info.tolerance_upper[i], point_info.is_for_output[(int)i]));

            sensor_recall_node = new DMISSensorDefinitionRecall(a_context);
            sensor_select_node = new DMISSensorDefinitionSelect(a_context);
            fitting_node = new DMISFittingAlgorithm(a_context, dmisMeasurableFeatureType.POINT);
            results_node = new DMISResults(a_context, label(dmisDefinitionType.ACTUAL), "POINT");

            XmlNode feature_node = a_context.parameters.ChildNodes[0];
            // DatumAxis and FeatureAxis both read the I, J, K attributes of the node's first child
            // as the normal, using XmlConvert's culture-independent parsing. None is rejected
            // because a probed point needs a normal.
            switch (feature_node.Attributes["CompensationMethod"].Value)
            {
                case "None":
                    throw new ExceptionCannotCreateDMISNode("Must have a normal!");
                case "DatumAxis":
                case "FeatureAxis":
                    XmlNode node = feature_node.FirstChild;
                    normal = new DMISUnitVector3D(this, XmlConvert.ToDouble(node.Attributes["I"].Value), XmlConvert.ToDouble(node.Attributes["J"].Value), XmlConvert.ToDouble(node.Attributes["K"].Value));
                    break;
                default:
                    throw new ExceptionCannotCreateDMISNode("Unexpected Compensation Method!");
            }

            // Built after the normal is set and after sensor_recall_node, whose radius it takes.
            measure_node = new DMISMeasure(this, a_context, feature_dmis_name, label(), points_minimum, sensor_recall_node.radius);
            // The output references the three per-axis tolerances by index 0, 1, 2.
            output_node = new DMISOutput(label_actual, tol_center_pos_node[0], tol_center_pos_node[1], tol_center_pos_node[2]);
        }

        List<DMISTolPosBilateral> tol_center_pos_node { get; set; }
        DMISSensorDefinitionRecall sensor_recall_node { get; set; }
        DMISSensorDefinitionSelect sensor_select_node { get; set; }
        DMISFittingAlgorithm fitting_node { get; set; }
        DMISMeasure measure_node { get; set; }
        DMISOutput output_node { get; set; }
        DMISResults results_node { get; set; }

        /// <summary>
        /// Returns a new list on each call. DMIS_IN gives the three axis tolerances, sensor recall,
        /// sensor select, fitting, measure and output. DMIS_OUT gives the three tolerances, results
        /// and output. Other types give an empty list.
        /// </summary>
        public override List<IDMISExportable> children_filtered(dmisProgramType dms_type)
        {
            switch (dms_type)
            {
                case dmisProgramType.DMIS_IN:
                    List<IDMISExportable> children_in = new List<IDMISExportable>();
                    for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_LAST; ++i)
                        children_in.Add(tol_center_pos_node[(int)i]);
                    children_in.Add(sensor_recall_node);
                    children_in.Add(sensor_select_node);
                    children_in.Add(fitting_node);
                    children_in.Add(measure_node);
                    children_in.Add(output_node);
                    return children_in;
                case dmisProgramType.DMIS_OUT:
                    List<IDMISExportable> children_out = new List<IDMISExportable>();
                    for (dmisCoordinateIndex i = dmisCoordinateIndex.COORD_FIRST; i <= dmisCoordinateIndex.COORD_LAST; ++i)
                        children_out.Add(tol_center_pos_node[(int)i]);
                    children_out.Add(results_node);
                    children_out.Add(output_node);
                    return children_out;
                default:
                    return new List<IDMISExportable>();
            }
        }
    }
}
