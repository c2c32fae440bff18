using System.Runtime.InteropServices;
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Helper class that formats numeric values
    /// </summary>
    [ComVisible(false)]
    public class DMISFormatter
    {
        // format string to use
        private string m_format_string;
        // provider used to convert objects to strings
        private System.Globalization.NumberFormatInfo m_provider;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="nubmerOfDigits">
        /// number of digitsafter point</param>
        public DMISFormatter(int nubmerOfDigits)
        {
            // A new, writable copy of the invariant culture is used, so the decimal separator is
            // always '.', whatever the machine locale, and NumberDecimalDigits can be changed
            // safely.
            m_provider = new System.Globalization.CultureInfo(
                System.Globalization.CultureInfo.InvariantCulture.LCID, false)
                .NumberFormat;

            m_provider.NumberDecimalDigits = nubmerOfDigits;
            // The "0.#..." pattern keeps at least one integer digit and at most the given number
            // of decimals, and drops trailing zeros. With 3 digits, 1.50 prints as "1.5" and
            // 0.0004 prints as "0". With 0 digits the pattern is "0.", which rounds to an integer.
            m_format_string = "0.";
            for (int i = 0; i < nubmerOfDigits; i++)
            {
                m_format_string += "#";
            }
        }
        /// <summary>
        /// Converts value to string
        /// </summary>
        /// <param name="input_value">value to be converted</param>
        /// <returns>value converted to string</returns>
        public string format(double input_value)
        {
            return input_value.ToString(
                m_format_string, m_provider);
        }
    }
}
