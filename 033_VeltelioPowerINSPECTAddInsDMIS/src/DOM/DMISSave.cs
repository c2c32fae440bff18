/*
 * Models a SAVE statement that stores a coordinate system under its actual label. One constructor
 * takes any datum node as the system and leaves dat_set null, while the other also keeps a datum
 * setup and saves the given translation.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public class DMISSave : DMISNode
    {
        DMISDatumSetup m_dat_set;
        DMISDatumNodeLabeled m_part_coordinate_system;

        public DMISSave(DMISDatumNodeLabeled part_coordinate_system)
        {
            m_part_coordinate_system = part_coordinate_system;
            m_dat_set = null;
        }
        public DMISSave(DMISDatumSetup a_dat_set, DMISTranslation a_trans)
        {
            m_dat_set = a_dat_set;
            m_part_coordinate_system = a_trans;
        }

        override protected List<IDMISExportable> attributes
        {
            get
            {
                // Only the saved coordinate system's label is written. dat_set never reaches the
                // output and is kept only for its getter, so a null dat_set does not affect
                // export.
                return new List<IDMISExportable>() { new DMISString(part_coordinate_system.label_actual, DMISString.DMIS_STR_TYPE.MINOR_WORD) };
            }
        }

        override protected string tag_opening
        {
            get
            {
                return "SAVE";
            }
        }

        #region getters

        public DMISDatumSetup dat_set
        {
            get
            {
                return m_dat_set;
            }
        }

        public DMISDatumNodeLabeled part_coordinate_system
        {
            get
            {
                return m_part_coordinate_system;
            }
        }

        #endregion getters
    }
}
