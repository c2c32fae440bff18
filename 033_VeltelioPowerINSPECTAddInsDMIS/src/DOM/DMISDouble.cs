using System;
using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// 3D object representation of Double value.
    /// </summary>
    /// 
    [ComVisible(false)]
    public class DMISDouble : IDMISExportable
    {
        // value
        private double m_val;
        // formatter
        private DMISFormatter m_formatter;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="formatter">formatter
        /// that helps to print double value
        /// as text</param>
        public DMISDouble(DMISFormatter formatter)
        {
            // The value defaults to 0.0, so an unset value still prints as " 0".
            Initialize(0.0, formatter);
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="val">initial value</param>
        /// <param name="formatter">formatter
        /// that helps to print double value
        /// as text</param>
        public DMISDouble(
            double val, DMISFormatter formatter)
        {
            Initialize(val, formatter);
        }

        /// <summary>
        /// Dump the object into DMIS string forma
        /// </summary>
        /// <param name="dsmType">Type of dms program</param>
        /// <returns>Textual DMIS representation</returns>
        public string to_dms_str(dmisProgramType dsmType)
        {
            // The leading space separates the number from the preceding token. With two digits,
            // 3.14159 prints as " 3.14" and 2.0 as " 2".
            string sRetVal = " "+m_formatter.format(m_val);


            return sRetVal;
        }
        /// <summary>
        /// Gets wrapped value
        /// </summary>
        public double val
        {
            get { return m_val; }
        }
        // init value
        private void Initialize(double val, DMISFormatter formatter)
        {
            m_val = val;
            // The formatter is kept by reference and is not copied, so any later change to it
            // affects how this value prints.
            m_formatter = formatter;
        }
    }
}
