/*
 * Builds names such as "Plane - 1", "Plane - 2" from a counter per prefix, kept in one static
 * dictionary shared by every caller; reset clears all counters so numbering starts again at 1.
 */
#region Using directives

using System.Runtime.InteropServices;
using System.Collections.Generic;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
  /// <summary>
  /// Generates names for automatically created DMIS nodes
  /// </summary>
  [ComVisible(false)]
  public static class NameGenerator
  {
    public static string create_name(string a_prefix)
    {
      if (m_used_names.ContainsKey(a_prefix) == false)
      {
        m_used_names[a_prefix] = c_start_index;
      }
      string name = a_prefix + c_divider + m_used_names[a_prefix];
      // The counter is advanced only after the name is built, so a new prefix yields 1 first and
      // then 2.
      m_used_names[a_prefix]++;

      return (name);
    }

    public static void reset()
    {
      m_used_names.Clear();
    }

    private const int c_start_index = 1;
    private const string c_divider = " - ";
    private static Dictionary<string, int> m_used_names = new Dictionary<string, int>();
  }
}
