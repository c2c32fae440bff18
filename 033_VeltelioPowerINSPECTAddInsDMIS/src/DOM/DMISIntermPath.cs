using PowerINSPECT;
using PROBEPATHLIB;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using System.Runtime.InteropServices;


namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Represents an intermediate path in DOM. Intermediate Paths hold the commands that Goto the points
    /// around the edge of the prim to be measured before actually approaching the point. This helps to avoid
    /// hitting the part in the case the path has some protrusion or depression.
    /// </summary>
    [ComVisible(false)]
    public class DMISIntermPath : DMISNode, IPIRecreatable
    {
        /// <summary>
        /// m_name is actually the ID of the prim being measured
        /// </summary>
        private string m_name;
        /// <summary>
        /// m_id needs to be set as a test the names of variables can't start with a numeric character
        /// </summary>
        private string m_id;
        /// <summary>
        /// The ID of the Intermediate Proper Path Item created by a call to vivify
        /// </summary>
        private int m_unique_id = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">ID of the prim being measured</param>
        /// <param name="id">A string that is appended to the ID in an attempt to make the ID unique</param>
        private DMISIntermPath(string name, string id)
        {
            this.m_name = name;
            this.m_id = id;
            // The first child is always a comment naming the prim and suffix, so it is emitted
            // before the sensor statements and moves.
            this.add_child(new DMISComment(new string[] { "  " + name + ", " + id }));
        }

        /// <summary>
        /// static alias for DMISIntermPath construtor
        /// </summary>
        /// <param name="a_document">document being converted</param>
        /// <param name="a_name">ID of the prim being measured</param>
        /// <returns>DMISIntermPath</returns>
        public static DMISIntermPath create_from_dms(DMISDocument a_document, string a_name)
        {
            // With an empty suffix, the host item name is the prim ID alone.
            return new DMISIntermPath(a_name, "");
        }


        /// <summary>
        /// Static method that create the DMISIntermPath from the passed in XML file
        /// </summary>
        /// <param name="context">The XML file to parse</param>
        /// <param name="surf_name">surface name</param>
        /// <param name="surf_id">surface ID</param>
        /// <returns></returns>
        public static DMISIntermPath create_from_xml(XMLCreationContext context, string surf_name, string surf_id)
        {
            DMISIntermPath pth = new DMISIntermPath(surf_name, surf_id);

            DMISSensorDefinitionRecall recall = new DMISSensorDefinitionRecall(context);
            DMISSensorDefinitionSelect select = new DMISSensorDefinitionSelect(context);
            // Recall must come before select so that the sensor is defined before it is used, and
            // both must precede the generated moves.
            pth.add_child(recall);
            pth.add_child(select);
            // The move list is built from the feature's probe path XML. The -1 is passed in the
            // probe radius position, the same slot where DMISMeasure passes its radius.
            DMISProbePathParser.generate_dom_from_ppath_xml(context, pth, -1, surf_name + surf_id);
            return pth;
        }

        /// <summary>
        /// create a real Foundation IProbePath and attache to an IntermediatePath item
        /// </summary>
        /// <param name="a_doc">PowerINSPECT document object</param>
        /// <param name="a_sequence_group">PowerINSPECT sequence group</param>
        /// <param name="a_sequence_items">PowerINSPECT sequence items in the group</param>
        /// <returns></returns>
        public bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group,
            ISequenceItems a_sequence_items)
        {
            // A null result from AddItem means the host did not create an intermediate item. The
            // method then returns false and pi_unique_id stays -1.
            IIntermediateProbePathItem prim = a_sequence_items.AddItem(PWI_EntityItemType.PWI_ENT_ProbePath) as IIntermediateProbePathItem;


            if (prim == null)
            {
                return false;
            }
            prim.Name = this.m_name + this.m_id;
            IProbePath path = new ProbePathClass();
            path.PathType = ProbePathType.ppt_CADCoordinates;

            // Only GOTO children become path items; comments and sensor statements are skipped.
            foreach (IDMISExportable elt in this.children)
            {
                if (elt is DMISGotoAbs)
                {
                    DMISGotoAbs goto_abs = elt as DMISGotoAbs;
                    path.InsertPositionalItem(goto_abs.point.point.a, goto_abs.point.point.b, goto_abs.point.point.c,
                        ProbePositionalItemType.ppit_SAFE_MOVE_TO,
                        ProbePositionalCoordType.ppct_ABSOLUTE,
                        -1);
                }
                else if (elt is DMISGotoIncr)
                {
                    DMISGotoIncr goto_incr = elt as DMISGotoIncr;
                    // An incremental move becomes an offset vector, direction times distance, in
                    // surface coordinates. For example, direction (0,0,1) with distance 5 gives
                    // (0,0,5).
                    path.InsertPositionalItem(
                        goto_incr.movement_direction.a * goto_incr.distance,
                        goto_incr.movement_direction.b * goto_incr.distance,
                        goto_incr.movement_direction.c * goto_incr.distance,
                        ProbePositionalItemType.ppit_SAFE_MOVE_TO,
                        ProbePositionalCoordType.ppct_INCREMENTAL,
                        -1);
                }
            }
            // The path is attached by copying, so later changes to the local path do not reach the
            // host item.
            prim.CopyAndAttachProbePath(path);
            prim.Refresh();
            // Recording the ID last means vivified becomes true only after the path is attached
            // and refreshed.
            this.m_unique_id = prim.UniqueID;
            return true;
        }

        /// <summary>
        /// Returns if the unique ID is set
        /// </summary>
        public bool vivified
        {
            get
            {
                // The -1 set by the field initialiser marks the item as not yet created in the
                // host.
                return pi_unique_id >= 0;
            }
        }

        /// <summary>
        /// Returns the ID of the IntermediatePath
        /// </summary>
        public int pi_unique_id
        {
            get
            {
                return this.m_unique_id;
            }
        }
    }
}
