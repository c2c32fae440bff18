using System;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Measurement of features; creating PPT for feature 
    /// </summary>
    [ComVisible(false)]
    public class DMISMeasure : DMISNode
    {
        // DMIS name of the feature to be measured
        private string m_meas_feat_name;
        private string m_feat_label;
        private int m_points_to_be_measured;

        private List<DMISScan> m_scan_list;
        private bool m_has_scan;

        public DMISMeasure(NodeWithParent parent, XMLCreationContext context,
            string feature_dmis_name, string feature_label,
            int points_to_be_measured, double probe_radius)
            : base(parent, context)
        {
            m_scan_list = new List<DMISScan>();
            m_meas_feat_name = feature_dmis_name;
            m_feat_label = feature_label;

            // The returned point count comes from the probe path. If the path yields no points,
            // the caller's count is used instead.
            m_points_to_be_measured = DMISProbePathParser.generate_dom_from_ppath_xml(context, 
                this, probe_radius, feature_label);
            if (m_points_to_be_measured == 0)
            {
                m_points_to_be_measured = points_to_be_measured;
            }
        }

        public DMISMeasure(NodeWithParent parent, XMLCreationContext context,
        string feature_dmis_name, string feature_label,
        int points_to_be_measured, double probe_radius, string feature_name)
            : base(parent, context)
        {
            m_scan_list = new List<DMISScan>();
            m_meas_feat_name = feature_dmis_name;
            m_feat_label = feature_label;

            // Same as the first constructor, except the probe path lookup uses feature_name rather
            // than the label.
            m_points_to_be_measured = DMISProbePathParser.generate_dom_from_ppath_xml(context,
                this, probe_radius, feature_name);
            if (m_points_to_be_measured == 0)
            {
                m_points_to_be_measured = points_to_be_measured;
            }
        }
        /// <summary>
        /// Alternative constructor
        /// </summary>
        /// <param name="parent">parent node in DOM</param>
        /// <param name="a_document">document being converted</param>
        /// <param name="a_measurable_feat_type">type of feature to be measured(DMIS representation)</param>
        public DMISMeasure(NodeWithParent parent, DMISDocument a_document,
            dmisMeasurableFeatureType a_measurable_feat_type,
            string a_feat_label, int a_points_to_be_measured)
            : base(parent)
        {
            // The type name is uppercased to form the DMIS feature word, e.g. an enum value
            // printed as "CIRCLE".
            m_meas_feat_name = a_measurable_feat_type.ToString().ToUpper();
            m_feat_label = a_feat_label;
            m_points_to_be_measured = a_points_to_be_measured;
            m_scan_list = new List<DMISScan>();
        }

        /// <summary>
        /// Gets/sets the name of the feature to be measured
        /// </summary>
        public string feat_dmis_name
        {
            get { return m_meas_feat_name;}
            set { m_meas_feat_name = value; }
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                // Attribute order is fixed: feature word, label, then point count, e.g.
                // "MEAS/CIRCLE,F1,4".
                return new List<IDMISExportable>()
                {
                    new DMISString(m_meas_feat_name, DMISString.DMIS_STR_TYPE.MINOR_WORD),
                    new DMISStringSimple(m_feat_label),
                    new DMISInteger(m_points_to_be_measured)
                };
            }
        }
        /// <summary>
        /// Returns "MEAS" - the opening DMIS keyword for all measures
        /// </summary>
        protected override string tag_opening
        {
            get { return "MEAS"; }
        }

        /// <summary>
        /// Returns "ENDMES" - if measure tag has closing tag exists
        /// </summary>
        protected override string tag_closing
        {
            // the closing DMIS keyword for all measures
            get { return "ENDMES"; }
        }

        /// <summary>
        /// Returns if measure tag has closing tag exists
        /// </summary>
        protected override bool closing_tag_exists
        {
            get { return true; }
        }

        /// <summary>
        /// Gets/sets a list of DMIS scans node (DMISScan) for the feature to be measured
        /// </summary>
        public List<DMISScan> scan_list
        {
            get { return m_scan_list; }
            set { m_scan_list = value; }
        }

        public bool has_scan
        {
            // has_scan stays true while any scan is listed, even if it was set to false; clearing
            // the list and the flag are both needed.
            get { return m_has_scan || m_scan_list.Count != 0; }
            set { m_has_scan = value; }
        }

    }
}
