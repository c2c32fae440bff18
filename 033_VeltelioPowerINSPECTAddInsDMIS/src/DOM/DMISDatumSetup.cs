/*
 * Models a datum setup built from three datum definitions and two main directions, and writes it
 * as a single DATSET statement. The constructor only stores its arguments, and to_dms_str reads
 * them back, converting each direction through FormatDirection.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public class DMISDatumSetup : DMISDatumNodeLabeled
    {
        DMISDatumDefinition m_dat_def1, m_dat_def2, m_dat_def3;
        global::PowerINSPECT.PWI_MainDirection m_dir1, m_dir2;

        /// <summary>
        /// None of the three definitions is checked here, but to_dms_str calls label() on each of
        /// them, so all three must be non-null before export.
        /// </summary>
        public DMISDatumSetup(string sName, DMISDatumDefinition def_1, global::PowerINSPECT.PWI_MainDirection dir_1, DMISDatumDefinition def_2, global::PowerINSPECT.PWI_MainDirection dir_2, DMISDatumDefinition def_3) : base(sName)
        {
            m_dat_def1 = def_1;
            m_dat_def2 = def_2;
            m_dat_def3 = def_3;

            m_dir1 = dir_1;
            m_dir2 = dir_2;
        }

        public override string to_dms_str(dmisProgramType dmsType)
        {
            // The field order is fixed: own label, then def1 with dir1 and ZORIG, then def2 with
            // dir2, then def3 with XORIG and YORIG, so only the first two datums carry a
            // direction.
            return String.Format("{0}={1}/{2},{3},{4},{5},{6},{7},{8},{9}\r\n", label(), tag_opening, m_dat_def1.label(), FormatDirection(m_dir1), "ZORIG", m_dat_def2.label(), FormatDirection(m_dir2), m_dat_def3.label(), "XORIG", "YORIG");
        }

        public DMISDatumDefinition dat_def1
        {
            get
            {
                return m_dat_def1;
            }
        }

        public DMISDatumDefinition dat_def2
        {
            get
            {
                return m_dat_def2;
            }
        }

        public DMISDatumDefinition dat_def3
        {
            get
            {
                return m_dat_def3;
            }
        }

        public global::PowerINSPECT.PWI_MainDirection dir1
        {
            get
            {
                return m_dir1;
            }
        }
        public global::PowerINSPECT.PWI_MainDirection dir2
        {
            get
            {
                return m_dir2;
            }
        }

        protected override string tag_opening
        {
            get
            {
                return "DATSET";
            }
        }

        /// <summary>
        /// Maps each of the six main directions to its axis word, with a leading minus for the
        /// negative ones, e.g. YMINUS gives "-YDIR". Any other value gives an empty string, which
        /// leaves an empty field between the commas of the DATSET line.
        /// </summary>
        private string FormatDirection(global::PowerINSPECT.PWI_MainDirection pwiDir)
        {
            switch (pwiDir)
            {
                case global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_XPLUS:
                    return "XDIR";
                case global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_XMINUS:
                    return "-XDIR";
                case global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_YPLUS:
                    return "YDIR";
                case global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_YMINUS:
                    return "-YDIR";
                case global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_ZPLUS:
                    return "ZDIR";
                case global::PowerINSPECT.PWI_MainDirection.PWI_MAIN_DIRECTION_ZMINUS:
                    return "-ZDIR";
                default:
                    return string.Empty;
            }

        }
    }
}
