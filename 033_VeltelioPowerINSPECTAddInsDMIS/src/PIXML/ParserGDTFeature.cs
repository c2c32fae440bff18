using System;

using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
    /// <summary>
    /// if the gdt applies to a feautre then this feature is retrieved here
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ParserGDTFeature
    {
        string m_type;
        dmisMaterialCondition m_condition = dmisMaterialCondition.UNDEFINED;

        /// <summary>
        /// create the feature data from the node
        /// </summary>
        /// <param name="a_node"></param>
        public ParserGDTFeature(System.Xml.XmlNode a_node)
        {
            // The feature type is the local name of the first child; this throws when the node has
            // no children. A first child that is text or a comment gives a name such as "#text".
            m_type = a_node.FirstChild.LocalName;
            m_condition = dmisMaterialCondition.UNDEFINED;
            System.Xml.XmlNode xnd_condition = a_node.SelectSingleNode("condition");
            if (xnd_condition != null)
            {
                // Uses Convert, which follows the current culture, unlike the XmlConvert calls
                // elsewhere in this folder.
                switch (Convert.ToInt32(xnd_condition.Attributes["id"].InnerText))
                {
                    case 0: m_condition = dmisMaterialCondition.RFS; break;
                    case 1: m_condition = dmisMaterialCondition.MMC; break;
                    case 2: m_condition = dmisMaterialCondition.LMC; break;
                    // Unknown ids fall back to UNDEFINED, the same as when there is no condition
                    // node.
                    default: m_condition = dmisMaterialCondition.UNDEFINED; break;

                }
            }
        }
        /// <summary>
        /// the material condition of the tolerance
        /// </summary>
        public dmisMaterialCondition condition
        {
            get { return m_condition; }
        }
        /// <summary>
        /// the type of feature, this gives the dmis type of the feature to be used in the output
        /// </summary>
        public string type
        {
            get { return m_type; }
        }
    }
}
