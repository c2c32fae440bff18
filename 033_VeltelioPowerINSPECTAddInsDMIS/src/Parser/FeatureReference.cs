/*
 * Holds a feature label together with a DMISMaterialCondition, both fixed by the constructor and
 * only readable afterwards.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser
{
    public class FeatureReference
    {
        private string m_label;
        private DMISMaterialCondition m_material_condition;

        /// <summary>
        /// No checks are made here, so a null or empty label is stored exactly as given.
        /// </summary>
        public FeatureReference(string label, DMISMaterialCondition material_condition)
        {
            m_label = label;
            m_material_condition = material_condition;
        }

        public string label
        {
            get { return m_label; }
        }

        public DMISMaterialCondition material_condition
        {
            get { return m_material_condition; }
        }
    }
}
