using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.Libraries.AddInsUtils
{
    /// <summary>
    /// Localised strings of the add-in. English is the only locale shipped, so a text is returned
    /// as it is given.
    /// </summary>
    [ComVisible(false)]
    public static class LS
    {
        /// <summary>
        /// Caption of error message boxes.
        /// </summary>
        public static string error_c
        {
            get { return Lc("Error"); }
        }

        /// <summary>
        /// Returns the text in the user's language.
        /// </summary>
        public static string Lc(string a_text)
        {
            return a_text;
        }
    }
}
