/*
 * Turns a probe definition XML node into a DMIS sensor label of the form SA(name), which the two
 * subclasses write after RECALL or SNSLCT. The constructor calls create_from_xml, which passes the
 * node's OuterXml to a CMMPARAMETERLib PDBDefinition object, sets radius to half its diameter and
 * builds the tool name from its smart name. m_valid records whether that whole sequence succeeded;
 * is_to_output returns it, so a failed definition writes nothing.
 */
using System.Collections.Generic;
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISSensorDefinitionBase : DMISNode
    {
        private bool m_supported;

        public bool supported
        {
            get { return m_supported; }
        }

        public DMISSensorDefinitionBase(XMLCreationContext a_context)
        {
            m_supported = true;
            tool_name = "";

            create_from_xml(a_context);
        }

        private string m_tool_name;

        public string tool_name
        {
            get { return m_tool_name; }
            set { m_tool_name = value; }
        }

        private double m_radius;

        public double radius
        {
            get { return m_radius; }

            set { m_radius = value; }
        }

        /// <summary>
        /// True only after create_from_xml has finished without an exception; it is the only value
        /// is_to_output returns.
        /// </summary>
        private bool m_valid;

        public override bool is_to_output
        {
            get { return m_valid; }
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                return new List<IDMISExportable>()
				{
                    new DMISStringSimple(tool_name)
				};
            }
        }

        private string get_tool_length(string name)
        {
            string length = "";

            int startIndex = name.IndexOf("_");
            int lastIndex = name.LastIndexOf("x");

            if (startIndex == -1)
            {
                startIndex = name.IndexOf("x");
                if (startIndex == lastIndex)
                {
                    startIndex = -1;
                }
            }

            if ((startIndex > 0) && (lastIndex > 0))
            {
                length = name.Substring(startIndex + 1, lastIndex - startIndex - 1);
            }
            else
            {
                m_valid = false;
                return null;
            }

            return length;
        }

        public new void create_from_xml(XMLCreationContext a_context)
        {
            // Reset first so that a repeated call that fails is not left marked valid from an
            // earlier success.
            m_valid = false;
            string xmlstr = a_context.xml_node.OuterXml;

            tool_name = "";

            try
            {
                CMMPARAMETERLib.IPDBDefinition pdef = new CMMPARAMETERLib.PDBDefinitionClass();
                pdef.Initialize(xmlstr);

                double diameter = pdef.GetPropertyDouble("diameter");
                // Example: a diameter of 3 gives a radius of 1.5.
                radius = diameter / 2;

                tool_name = pdef.GetSmartName(false);

                // When the document-wide switch is on, the format string receives the smart name
                // as {0}, angleA as {1} and angleB as {2}. The angles use the invariant culture,
                // so 7.5 prints with a dot.
                if (DMISDocument.m_enable_tool_name_formatting)
                {
                    string format = DMISDocument.m_tool_name_format;
                    string angle_a = pdef.GetPropertyDouble("angleA").ToString(System.Globalization.CultureInfo.InvariantCulture);
                    string angle_b = pdef.GetPropertyDouble("angleB").ToString(System.Globalization.CultureInfo.InvariantCulture);

                    tool_name = String.Format(format, tool_name, angle_a, angle_b);
                }

                // Spaces are removed before wrapping. Example: a smart name "T 1" becomes
                // "SA(T1)".
                tool_name = tool_name.Replace(" ", string.Empty);
                tool_name = "SA(" + tool_name + ")";

                m_valid = true;
            }
            catch (Exception)
            {
                // A failure leaves radius at -1 and m_valid false. tool_name may keep whatever was
                // assigned before the throw, but is_to_output suppresses it.
                m_valid = false;
                radius = -1;
                return;
            }
        }

        public override string to_dms_str(dmisProgramType dsmType)
        {
            return base.to_dms_str(dsmType);
        }
    }

    /// <summary>
    /// Writes the sensor label under RECALL; apart from the statement word it behaves like the base
    /// class.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISSensorDefinitionRecall : DMISSensorDefinitionBase
    {
        public DMISSensorDefinitionRecall(XMLCreationContext a_context)
            : base(a_context)
        {

        }

        protected override string tag_opening
        {
            get { return "RECALL"; }
        }
    }

    /// <summary>
    /// Writes the sensor label under SNSLCT; apart from the statement word it behaves like the base
    /// class.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISSensorDefinitionSelect : DMISSensorDefinitionBase
    {
        public DMISSensorDefinitionSelect(XMLCreationContext a_context)
            : base(a_context)
        {

        }

        protected override string tag_opening
        {
            get { return "SNSLCT"; }
        }
    }
}
