/*
 * Base class for tolerance nodes. It passes "T" and "TA" to the labeled base and holds the
 * toleranced feature, the primary datum, the tolerance values and the zone that subclasses use.
 * The fields come either from constructor arguments or, in the XML constructor, from the context's
 * gdt and links nodes. Subclasses read these fields after base construction to build their
 * tolerance statements. to_dms_str puts a line break, an opening comment naming the node and its
 * id, and an optional custom comment in front of the base output.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class DMISGDTNode : DMISNodeLabeled
    {
        protected string m_id;
        protected bool m_output_to_report;
        protected double m_tolerance;
        protected double m_max_tolerance;
        protected DMISToleranceZone m_tolerance_zone;
        protected int m_number_datums;
        protected DMISFeature m_feature;
        protected DMISFeature m_primary_feature_reference;

        /// <summary>
        /// The comment text is fixed at construction: a name "Perp1" with id "7" gives "    Perp1,
        /// 7".
        /// </summary>
        private DMISComment m_opening_comment;
        private DMISComment m_custom_comment;

        /// <summary>
        /// Template path: values come from the arguments, and m_max_tolerance and m_number_datums
        /// stay zero.
        /// </summary>
        public DMISGDTNode(String name, string id,
            bool output_to_report,
            double tolerance,
            DMISFeature feature,
            DMISFeature primary_datum,
            DMISToleranceZone tolerance_zone) :
            base("T", "TA", name, id)
        {
            m_opening_comment = new DMISComment(new String[] { "    " + name + ", " + id });
            m_id = id;
            m_output_to_report = output_to_report;
            m_tolerance = tolerance;
            m_tolerance_zone = tolerance_zone;
            m_feature = feature;
            m_primary_feature_reference = primary_datum;
        }

        public DMISGDTNode(XMLCreationContext a_context, String a_name, string a_id)
            : base(a_context, "T", "TA", a_name, a_id)
        {
            m_opening_comment = new DMISComment(new String[] { "    " + a_name + ", " + a_id });

            // The fields are read only when the status result reports no error. Otherwise they
            // keep their C# defaults: a null id, false for output, zero for the tolerances and the
            // datum count, and null for the zone, the feature and the datum.
            ParserGDTStatus parser_status = new ParserGDTStatus(a_context.gdt.SelectSingleNode("result"));
            if (parser_status.no_error)
            {
                ParserGDT parser_gdt = new ParserGDT(a_context.xml_node);
                m_id = parser_gdt.id;
                m_output_to_report = parser_gdt.output_to_report;

                // Child positions used here: gdt child 1 holds the control frame, links child 4
                // holds the toleranced feature, and links child 1 holds the primary datum.
                ParserGDTControlFrame parser_gdt_ctrl_frame = new ParserGDTControlFrame(a_context.gdt.ChildNodes[1]);
                m_tolerance = parser_gdt_ctrl_frame.tolerance;
                m_max_tolerance = parser_gdt_ctrl_frame.tolerance_max;
                m_tolerance_zone = new DMISToleranceZone(parser_gdt_ctrl_frame.tolerance_zone);
                m_number_datums = parser_gdt_ctrl_frame.number_datums;

                ParserLinkSimple feature_link = new ParserLinkSimple(a_context.links.ChildNodes[4]);
                // The as cast yields null when the object found is not a DMISFeature.
                m_feature = a_context.get_feature_by_id(feature_link.LinkedFeatureID, feature_link.LinkedFeatureName) as DMISFeature;

                ParserLinkSimple primary_datum_link = new ParserLinkSimple(a_context.links.ChildNodes[1]);
                m_primary_feature_reference = a_context.get_feature_by_id(primary_datum_link.LinkedFeatureID, primary_datum_link.LinkedFeatureName) as DMISFeature;
            }
        }

        public override String to_dms_str(dmisProgramType dmsType)
        {
            // The output order is a line break, the opening comment, the custom comment if one is
            // set, and then the base output.
            String prog = "\r\n" + m_opening_comment.to_dms_str(dmsType);

            if (m_custom_comment != null)
            {
                prog += m_custom_comment.to_dms_str(dmsType);
            }

            prog += base.to_dms_str(dmsType);

            return prog;
        }

        /// <summary>
        /// A subclass can set this to place an extra comment between the opening comment and the
        /// statement. Leaving it null skips it.
        /// </summary>
        protected DMISComment custom_comment
        {
            get { return m_custom_comment; }
            set { m_custom_comment = value; }
        }
    }
}
