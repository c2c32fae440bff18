/*
 * Carries a numeric value with a flag saying whether it is enabled, both set once in the
 * constructor and exposed read-only.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser
{
    public class MaterialConditionMax
    {
        private double m_value;
        private bool m_enabled;

        /// <summary>
        /// The value is stored even when enabled is false.
        /// </summary>
        public MaterialConditionMax(double value, bool enabled)
        {
            m_value = value;
            m_enabled = enabled;
        }

        public double value
        {
            get { return m_value; }
        }

        public bool enabled
        {
            get { return m_enabled; }
        }
    }
}
