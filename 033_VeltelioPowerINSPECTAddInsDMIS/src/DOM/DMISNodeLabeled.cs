/*
 * Gives DMIS nodes a label made of a fixed ID and one of two prefixes, nominal or actual, written
 * as prefix(ID). The ID is derived once at construction from an item name and id. label() with no
 * argument uses m_ltType, which no member here assigns, so it holds the enum's default value.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    abstract public class DMISNodeLabeled:DMISNode, IDMISNodeLabeled
    {
        private string m_sPrefixNominal;
        private string m_sPrefixActual;
        private string m_sID;
        private dmisDefinitionType m_ltType;
		/// <summary>
		/// Example: name "Hole 1" and id "7" give "Hole_1-7". An empty id returns the name without
		/// character correction, and an empty name returns just the id.
		/// </summary>
		private static string convert_name_and_id_to_label(string a_name, string a_id)
			 {
				 if(a_id.Length == 0)
					 return a_name;
				 if(a_name.Length == 0)
					 return a_id;
				 return correct_dmis_name(a_name)+"-"+a_id;
			 }
        protected DMISNodeLabeled(string a_label_nominal, string a_label_actual, string a_item_name, string a_item_id)
        {
            init(a_label_nominal, a_label_actual, a_item_name, a_item_id);
        }

        protected DMISNodeLabeled(XMLCreationContext a_context, string a_label_nominal, string a_label_actual, string a_item_name, string a_item_id):base(a_context)
        {
            init(a_label_nominal, a_label_actual, a_item_name, a_item_id);
        }

        private void init(string a_label_nominal, string a_label_actual, string a_item_name, string a_item_id)
        {
             m_sPrefixNominal = a_label_nominal;
             m_sPrefixActual = a_label_actual;
             m_sID = convert_name_and_id_to_label(a_item_name, a_item_id);
        }

        public string label(dmisDefinitionType lblType)
        {
             string sPrefix = string.Empty;
             switch(lblType)
             {
                 case dmisDefinitionType.NOMINAL:
                     sPrefix = m_sPrefixNominal;
                     break;
                 case dmisDefinitionType.ACTUAL:
                     sPrefix = m_sPrefixActual;
                     break;
             }
             // Any other definition type leaves the prefix empty, giving "(ID)". Example: nominal
             // prefix "F" and ID "Hole_1-7" give "F(Hole_1-7)".
             return string.Format("{0}({1})", sPrefix, m_sID);
        }

        public string label()
        {
            return label(m_ltType);
        }

        public string label_nominal 
        {
            get
            {
                return label(dmisDefinitionType.NOMINAL);
            }
        }

        public string label_actual 
        {
            get
            {
                return label(dmisDefinitionType.ACTUAL);
            }
        }

        public string label_name
        {
            get
            {
                return m_sID;
            }
        }

        /// <summary>
        /// Keeps letters, digits and hyphens and turns every other character, spaces included, into
        /// an underscore, so "A.B c" becomes "A_B_c". Char.IsLetterOrDigit also accepts non-Latin
        /// letters.
        /// </summary>
        private static string correct_dmis_name(string a_name)
        {
            var res =""; // допустимое имя для флажка в DMIS прогр.
            foreach (var letter in a_name)
            {
                if (Char.IsLetterOrDigit(letter) || letter =='-')
                    res += letter;
                else
                    res += "_";
            }
            return res;
        }
    }
}
