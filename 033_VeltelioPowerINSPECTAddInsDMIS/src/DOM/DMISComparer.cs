/*
 * Represents the DMIS COMPARE statement in an ON or OFF state. The first constructor sets the
 * state directly; the second reads it from the sequence item XML through create_from_xml, which
 * looks for CompareOn or CompareOff in the CustomActionName attribute. attributes writes the state
 * and, only when it is ON, the MST token and the stored name. vivify only marks the object as
 * recreated.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;
using PowerINSPECT;
using System.Windows;
using System;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
	// This class supports the COMPARE tag for enabling and disabling of the measurement
    // comparison option.
    public class DMISComparer : DMISNode, IPIRecreatable
    {
        // data members
        private bool m_supported;
        private string m_name;
        private dmisOnOffState m_control;
        /// <summary>
        /// Set only by vivify and false until then.
        /// </summary>
        private bool m_vivified;

        public bool supported
        {
            get { return m_supported; }
        }


        /// <summary>
        /// This form stores no name, so m_name stays null.
        /// </summary>
        public DMISComparer(dmisOnOffState value)
        {
            m_supported = true;
            m_control = value;
        }
        /// <summary>
        /// If the XML has no recognised action name, control keeps its enum default.
        /// </summary>
        public DMISComparer(XMLCreationContext a_context, string a_name)
        {
            m_supported = true;
            m_name = a_name;
            create_from_xml(a_context);
        }
        protected override string tag_opening
        {
            get { return "COMPARE"; }
        }
        public dmisOnOffState control
        {
            get { return m_control; }
            set { m_control = value; }
        }
        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> attributes = new List<IDMISExportable>();
                attributes.Add(new DMISStringSimple(control.ToString()));

                // Example: ON with name N gives the tokens ON, MST, N, while OFF gives only OFF.
                if (control == dmisOnOffState.ON)
                {
                    attributes.Add(new DMISStringSimple("MST"));
                    attributes.Add(new DMISStringSimple(m_name));
                }
                return attributes;
            }

        }

        public void create_from_xml(XMLCreationContext a_context)
        {
            // use XPath to extract information from the XML and convert into instance data
            string xml = a_context.xml_node.OuterXml;

            try
            {
                // check if sequence item node has a custom name
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.LoadXml(xml);
                // If the attribute is missing, SelectSingleNode returns null and reading Value
                // throws. Malformed XML makes LoadXml throw. In both cases the catch below
                // swallows the exception and control is left unchanged.
                string custom_action_name = xmlDoc.SelectSingleNode("//SequenceItem/@CustomActionName").Value;

                // CompareOn is tested first, so a name that contains both strings gives ON. The
                // match is case-sensitive.
                if (custom_action_name.Contains("CompareOn"))
                {
                    this.control = dmisOnOffState.ON;
                }
                else if (custom_action_name.Contains("CompareOff"))
                {
                    this.control = dmisOnOffState.OFF;
                }
            }
            catch (Exception)
            { 
                // Do nothing   
            }
        }
        public override string to_dms_str(dmisProgramType dsmType)
        {
            return( base.to_dms_str(dsmType) );
        }

        /// <summary>
        /// Touches none of the PowerINSPECT arguments; it only sets the flag and always returns
        /// true.
        /// </summary>
        public bool vivify(global::PowerINSPECT.IPIDocument a_doc, global::PowerINSPECT.ISequenceGroup a_sequence_group, global::PowerINSPECT.ISequenceItems a_sequence_items)
        {
            m_vivified = true;
            return m_vivified;

        }

        public bool vivified
        {
            get { return m_vivified; }
        }

        public int pi_unique_id
        {
            get
            {
                // Fixed at -1 for every instance.
                return -1;
            }
        }
    }
}
