/*
 * Models a datum definition that binds a datum label to a measured feature and writes it as one
 * DATDEF statement. The output puts the feature's actual label first, then this node's own label,
 * and ends with CRLF.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public class DMISDatumDefinition : DMISNodeLabeled
    {
        DMISFeature m_feature;
        public DMISDatumDefinition(string a_name, DMISFeature a_feature):base ("DAT", "DAT", a_name, string.Empty)
        {
            m_feature = a_feature;
        }

        override public string to_dms_str(dmisProgramType dmsType)
        {
            return String.Format("{0}/{1},{2}\r\n", tag_opening, feature.label_actual, label());
        }

        override protected string tag_opening
        {
            get
            {
                return "DATDEF";
            }
        }

        public DMISFeature feature
        {
            get
            {
                return m_feature;
            }
        }
    }
}
