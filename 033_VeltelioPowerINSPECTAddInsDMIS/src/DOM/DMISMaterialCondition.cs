using System.Globalization;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// 3D object representation of DMIS material condition attribute
    /// </summary>
    [ComVisible(false)]
    public class DMISMaterialCondition : IDMISExportable
    {
        /// <summary>
        /// Material condition kind
        /// </summary>
        private dmisMaterialCondition m_material_condition;
        /// <summary>
        /// Maximum tolerance
        /// </summary>
        private double m_max_tolerance;
        /// <summary>
        /// Flag if maximum tolerance should be shown
        /// </summary>
        private bool m_show_max_tolerance;

        /// <summary>
        /// Defines if object has a valid value
        /// </summary>
        /// <returns>true if object has a valid value</returns>
        public bool valid()
        {
            return !(m_material_condition == dmisMaterialCondition.UNDEFINED);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="condition">material condition</param>
        /// <param name="max_tolerance">material maximum tolerance</param>
        public DMISMaterialCondition(dmisMaterialCondition condition,
            double max_tolerance, bool max_tolerance_enabled)
        {
            m_material_condition = condition;
            m_max_tolerance = max_tolerance;
            // The maximum tolerance is shown only for LMC or MMC, so RFS and UNDEFINED never print
            // ",MAX,".
            if ( m_material_condition != dmisMaterialCondition.UNDEFINED
                && m_material_condition != dmisMaterialCondition.RFS )
            {
                m_show_max_tolerance = max_tolerance_enabled;
            }
            else
            {
                m_show_max_tolerance = false;
            }
        }

        /// <summary>
        /// Exports material condition object
        /// </summary>
        /// <param name="dsmType">dsm program type - 2d or 3d</param>
        /// <returns>material condition kind as textual DMIS
        /// representation and if max tolerance is valid the combination of
        /// defined value and a max tolerance as show in the example
        /// LMC,MAX, 20</returns>
        public string to_dms_str(dmisProgramType dsmType)
        {
            string mc = "";

            switch (m_material_condition)
            {
                case dmisMaterialCondition.LMC:
                    mc += "LMC";
                    break;
                case dmisMaterialCondition.MMC:
                    mc += "MMC";
                    break;
                case dmisMaterialCondition.RFS: 
                    mc += "RFS";
                    break;
                case dmisMaterialCondition.UNDEFINED:
                    // This leaves mc empty, so UNDEFINED prints nothing.
                    mc = mc ?? "";
                    break;
                default:
                    break;
            }

            if (m_show_max_tolerance)
            {
                // Invariant culture keeps '.' as the decimal separator, e.g. "MMC,MAX,0.05".
                mc = mc + ",MAX," + m_max_tolerance.ToString(CultureInfo.InvariantCulture);
            }
            return mc;
        }
        /// <summary>
        /// Gets material condition kind
        /// </summary>
        public dmisMaterialCondition material_condition
        {
            get { return m_material_condition; }
        }
        /// <summary>
        /// Gets material maximum tolerance
        /// </summary>
        public double max_tolerance
        {
            get { return m_max_tolerance; }
        }

        public bool show_max_tolerance
        {
            get { return m_show_max_tolerance; }
        }
    }
}
