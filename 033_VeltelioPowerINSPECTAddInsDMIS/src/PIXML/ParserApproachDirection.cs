using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// This class collects the appproach direction for the probe from the transferprobe path item
    /// This direction is then used to write the appraoch feature in subsequent creations
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserApproachDirection
    {
        /// <summary>
        /// Stays null when the item has no ProbePath or no ActiveMove, so callers of direction must
        /// allow for no approach vector.
        /// </summary>
        Vector3D m_direction;
        /// <summary>
        /// create a direction from the geometry item in the xml
        /// </summary>
        /// <param name="a_geometric_item"></param>
        public ParserApproachDirection(XmlNode a_geometric_item)
        {
            XmlNode xnd_probe_path = a_geometric_item.SelectSingleNode("ProbePath");
            if (xnd_probe_path != null)
            {
                XmlNodeList nodes = xnd_probe_path.SelectNodes("ActiveMove");
                if (nodes != null)
                {
                    // Only the first ActiveMove gives the approach; later active moves are ignored
                    // here and only appear in the probe path output.
                    if (nodes.Count > 0)
                    {
                        ParserProbePathItemActive ppia = new ParserProbePathItemActive(nodes[0], true);
                        m_direction = ppia.vector;
                    }
                }
            }
        }
        /// <summary>
        /// the direction of approach
        /// </summary>
        public Vector3D direction
        {
            get { return m_direction; }
        }

        /// <summary>
        /// retrieves all probepath items from probepath section of the xml
        /// </summary>
        /// <param name="context"></param>
        /// <param name="xnd_item"></param>
        /// <param name="dmis_probepath_holder"></param>
        /// <returns>number of targets in path (ProbePathActive + ProbePathTo)</returns>
        public static long get_probe_path_points_from_xml(XMLCreationContext context, XmlNode xnd_item, DMISNode dmis_probepath_holder)
        {
            // Counts only MeasureTo and ActiveMove children; goto moves and CMM parameters add
            // nodes but are not counted as targets. A path of two MeasureTo, one SafeMoveTo and
            // one ActiveMove returns 3.
            long nt_point_measure_count = 0;
            XmlNode xnd_probe_path = xnd_item.SelectSingleNode("ProbePath");
            if (xnd_probe_path != null)
            {
                // Children are handled in document order, so the DMIS nodes are added to the
                // holder in the same order as the probe path.
                foreach (XmlNode xnd_probe_path_child in xnd_probe_path.ChildNodes)
                {
                    DMISNode dmis = null;
                    switch (xnd_probe_path_child.Name)
                    {
                        case "CMMParameter":
                            dmis = DMISCMMParameter.create_from_xml(context);
                            break;
                        case "ProbingParameters":
                            // PowerINSPECT prespecifies probe order of CMM Parameters:
                            // '.MOVE/TOOL/LOAD,1
                            // '.MOVE/TOOL/LOAD,2
                            // ..nn
                            // the order of probing param in xml does MAY not reflect this order
                            XmlNode xnd_probe_params = xnd_probe_path_child.SelectSingleNode("Parameters");
                            if (xnd_probe_params != null)
                            {
                                foreach (XmlNode xnd_param in xnd_probe_params.ChildNodes)
                                {
                                    // One parameter node is created for each child, but the child
                                    // itself is not passed in, so every node is built from the
                                    // shared context alone.
                                    DMISCMMParameter tmp_dmis = DMISCMMParameter.create_from_xml(context);
                                    // Unsupported or null parameters are dropped here and never
                                    // reach the holder.
                                    if ((tmp_dmis != null) && tmp_dmis.supported)
                                    {
                                        dmis_probepath_holder.add_child(tmp_dmis);
                                    }
                                }
                            }
                            break;
                        case "MeasureTo":
                            nt_point_measure_count++;
                            dmis = new DMISPointMeasure(context, false);
                            break;
                        case "RapidMoveTo":
                        case "SafeMoveTo":
                            dmis = DMISGoto.create_from_xml(context);
                            break;
                        case "ActiveMove":
                            nt_point_measure_count++;
                            dmis = new DMISPointMeasure(context, true);
                            break;
                        // Unknown element names add nothing to the output and are not counted.
                        default:
                            break;
                    }
                    if (dmis != null)
                    {
                        dmis_probepath_holder.add_child(dmis);
                    }
                }
            }
            return nt_point_measure_count;
        }

    }
}
