/*
 * Names a coordinate axis for DMIS output from a coordinate system and an index. Both fields are
 * fixed at construction and default to the first Cartesian axis. to_dms_str maps the pair to a
 * keyword and does not use the program type.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Windows;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISAxis : IDMISExportable
    {
        // an axis is a polar coordinate candidate with the mapping overridden to the cartesian coordinate mapping
        // data members
        private dmisCoordinateSystem m_enCoordSystem;
        /// <summary>
        /// Together with m_enCoordSystem this picks the keyword. Only getters are exposed, so
        /// neither field can change after construction.
        /// </summary>
        private dmisCoordinateIndex m_enCoordIndex;

        // accessors
        public dmisCoordinateSystem coordinate_system
        {
            get { return m_enCoordSystem; }
        }
        public dmisCoordinateIndex coordinate_index
        {
            get { return m_enCoordIndex; }
        }
        /// <summary>
        /// An axis built this way is written as XAXIS.
        /// </summary>
        public DMISAxis()
        {
            m_enCoordSystem = dmisCoordinateSystem.CARTESIAN;
            m_enCoordIndex = dmisCoordinateIndex.COORD_FIRST;
        }
        public DMISAxis(dmisCoordinateSystem enCoordSystem, dmisCoordinateIndex enCoordIndex)
        {
            m_enCoordSystem = enCoordSystem;
            m_enCoordIndex = enCoordIndex;
        }

        /// <summary>
        /// Cartesian indices one to three give XAXIS, YAXIS and ZAXIS; polar ones give RADIAL,
        /// ANGLE and ZAXIS, so the third index yields ZAXIS in both systems.
        /// </summary>
        public string to_dms_str(dmisProgramType dmsType)
        {
            // Stays empty if the system or the index matches none of the cases, so an unmapped
            // pair returns an empty string and raises no error.
            string axis = string.Empty;

            switch (m_enCoordSystem)
            {
                case dmisCoordinateSystem.CARTESIAN:
                    switch (m_enCoordIndex)
                    {
                        case dmisCoordinateIndex.COORD_FIRST:
                            axis = "XAXIS";
                            break;
                        case dmisCoordinateIndex.COORD_TWO:
                            axis = "YAXIS";
                            break;
                        case dmisCoordinateIndex.COORD_THREE:
                            axis = "ZAXIS";
                            break;
                    }
                    break;
                // Example: POLAR with COORD_TWO returns ANGLE.
                case dmisCoordinateSystem.POLAR:
                    switch (m_enCoordIndex)
                    {
                        case dmisCoordinateIndex.COORD_FIRST:
                            axis = "RADIAL";
                            break;
                        case dmisCoordinateIndex.COORD_TWO:
                            axis = "ANGLE";
                            break;
                        case dmisCoordinateIndex.COORD_THREE:
                            axis = "ZAXIS";
                            break;
                    }
                    break;
            }
            return axis;
        }

    }
}
