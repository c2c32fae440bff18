/*
 * Shared base for the angle measurements. Its XML constructor builds the opening comment and a
 * DMISTolAngleB from the first child of Properties. It adds that tolerance as a child before
 * derived constructors add their output, which refers to m_tolAngle. to_dms_str emits a line
 * break, the comment if present, then the base output.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]   
    public abstract class DMISMeasuredAnglePI : DMISMeasuredPI
    {
        protected DMISTolAngleB m_tolAngle;
        private DMISComment m_opening_comment;

        public DMISMeasuredAnglePI(XMLCreationContext a_context, string a_angle_name, string a_angle_id)
            : base(a_context)
        {
            // Four leading spaces indent the text, e.g. name A and id 7 give "    A, 7".
            m_opening_comment = new DMISComment("    " + a_angle_name + ", " + a_angle_id);

            System.Xml.XmlNode l_xmlPropertiesNode = a_context.xml_node.SelectSingleNode("Properties");

            ParserProperty1D l_retPropertyData = new ParserProperty1D(l_xmlPropertiesNode.ChildNodes[0]);

            // Nominal and both tolerances are read as degrees through Angle.create_deg.
            m_tolAngle = new DMISTolAngleB(a_context.document, a_angle_name, l_retPropertyData.ItemID,
                                    Common.Angle.create_deg(l_retPropertyData.value),
                                    Common.Angle.create_deg(l_retPropertyData.tolerance_lower),
                                    Common.Angle.create_deg(l_retPropertyData.tolerance_upper),
                                    l_retPropertyData.is_for_output);

            add_child(m_tolAngle);
        }

        /// <summary>
        /// Leaves m_tolAngle and the comment null; to_dms_str allows for the missing comment.
        /// </summary>
        public DMISMeasuredAnglePI(DMISDocument a_document)
        {
        }

        override public string to_dms_str(dmisProgramType dmsType)
        {
            string l_strOutput = "\r\n";

            if (m_opening_comment != null)
            {
                l_strOutput += m_opening_comment.to_dms_str(dmsType);
            }
            l_strOutput += base.to_dms_str(dmsType);

            return l_strOutput;
        }

        override public bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return a_tolerance is DMISTolAngleB; 
        }
    }
}
