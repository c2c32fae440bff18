/*
 * Shared base for distance measurements. Its XML constructor builds the opening comment and a
 * DMISTolDistanceB from the first child of Properties and adds it as a child. Derived constructors
 * then call InitializeChildren, which adds the output after it. to_dms_str writes a line break,
 * the comment and the base output.
 */
using System;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]   
    public abstract class DMISMeasuredDistancePI : DMISMeasuredPI
    {
        private DMISComment m_opening_comment;
        private DMISTolDistanceB m_tolDistance;
        private DMISOutput m_output;

        public DMISMeasuredDistancePI(XMLCreationContext a_context, string a_distance_name, string a_distance_id)
                : base(a_context)
        {
            m_opening_comment = new DMISComment("    " + a_distance_name + ", " + a_distance_id);

            System.Xml.XmlNode l_xmlPropertiesNode = a_context.xml_node.SelectSingleNode("Properties");

            ParserProperty1D l_retPropertyData = new ParserProperty1D(l_xmlPropertiesNode.ChildNodes[0]);

            // The nominal is made non-negative, e.g. -12.5 becomes 12.5, while both tolerances
            // pass through unchanged.
            m_tolDistance = new DMISTolDistanceB(a_context.document, a_distance_name, l_retPropertyData.ItemID,
                                    System.Math.Abs(l_retPropertyData.value),
                                    l_retPropertyData.tolerance_lower,
                                    l_retPropertyData.tolerance_upper,
                                    l_retPropertyData.is_for_output);

            add_child(m_tolDistance);
        }

        /// <summary>
        /// Leaves comment, tolerance and output null.
        /// </summary>
        public DMISMeasuredDistancePI(DMISDocument a_document)
        { }

        /// <summary>
        /// Reads m_tolDistance, so it must come after the XML constructor has made it; output order
        /// is first label, second label, tolerance.
        /// </summary>
        protected void InitializeChildren(DMISNodeLabeled dnlFeat1, DMISNodeLabeled dnlFeat2)
        {
            m_output = new DMISOutput(dnlFeat1.label_actual, dnlFeat2.label_actual, m_tolDistance);

            add_child(m_output);
        }

        override public string to_dms_str(dmisProgramType dmsType)
        {
            string l_strOutput = "\r\n";
 
            l_strOutput += m_opening_comment.to_dms_str(dmsType);
            l_strOutput += base.to_dms_str(dmsType);

            return l_strOutput;
        }

        override public bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return a_tolerance is DMISTolDistanceB;
        }
    }
}
