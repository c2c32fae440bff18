/*
 * Provides the two string values used inside DMIS statements. DMISStringSimple writes its text
 * exactly as held, whatever the program type. DMISString keeps separate input and output texts,
 * picks one by program type, and wraps TEXT strings in single quotes while leaving minor words and
 * variable names bare. Both convert implicitly to string.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Windows;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISStringSimple : IDMISExportable
    {
        private string m_str;

        public DMISStringSimple(string s)
        {
            str = s;
        }

        public DMISStringSimple()
        {
            str = "";
        }

        /// <summary>
        /// No quoting or escaping is applied; callers such as DMISText add their own quotes.
        /// </summary>
        public string to_dms_str(dmisProgramType dsmType)
        {
            return str;
        }

        public static implicit operator string(DMISStringSimple a_simples_str)
        {
            return a_simples_str.str;
        }

        public string str
        {
            get { return m_str; }
            set { m_str = value; }
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISString : IDMISExportable
    {
        private string m_strIn;
        private string m_strOut;

        [System.Runtime.InteropServices.ComVisible(false)]
        public enum DMIS_STR_TYPE
        {
            TEXT,
            MINOR_WORD,
            VARIABLE_NAME
        }

        private DMIS_STR_TYPE m_strType;

        public DMISString()
        {
            setValueInt(String.Empty);
            m_strType = DMIS_STR_TYPE.TEXT;
        }

        public DMISString(string str)
        {
            setValueInt(str);
            m_strType = DMIS_STR_TYPE.TEXT;
        }

        public DMISString(string str, DMIS_STR_TYPE strType)
        {
            setValueInt(str);
            m_strType = strType;
        }

        /// <summary>
        /// The only constructor that lets the DMIS_IN and DMIS_OUT texts differ; every other setter
        /// copies one value into both.
        /// </summary>
        public DMISString(string a_in_str, string a_out_str, DMIS_STR_TYPE strType)
        {
            m_strType = strType;
            m_strIn = a_in_str;
            m_strOut = a_out_str;
        }

        /// <summary>
        /// Always uses the DMIS_IN text, so a DMIS_OUT-only value is lost in this conversion.
        /// </summary>
        public static implicit operator string(DMISString a_str)
        {
            return a_str.to_dms_str(dmisProgramType.DMIS_IN);
        }

        public string to_dms_str(dmisProgramType dsmType)
        {
            string output_val = string.Empty;

            // For any program type other than DMIS_IN or DMIS_OUT, output_val stays empty, and a
            // TEXT string then becomes ''.
            switch (dsmType)
            {
                case (dmisProgramType.DMIS_IN):
                    {
                        output_val = m_strIn;
                        break;
                    }
                case (dmisProgramType.DMIS_OUT):
                    {
                        output_val = m_strOut;
                        break;
                    }
            }

            // Example: DMISString("abc") yields 'abc', while DMISString("HELICAL", MINOR_WORD)
            // yields HELICAL.
            if (m_strType == DMIS_STR_TYPE.TEXT)
            {
                output_val = String.Format("'{0}'", output_val);
            }

            return output_val;
        }

        private void setValueInt(string sInput)
        {
            m_strIn = sInput;
            m_strOut = m_strIn;
        }

        public void SetValue(string s, DMIS_STR_TYPE strType)
        {
            setValueInt(s);
            m_strType = strType;
        }

        public void SetText(string sInput)
        {
            setValueInt(sInput);
        }
    }
}
