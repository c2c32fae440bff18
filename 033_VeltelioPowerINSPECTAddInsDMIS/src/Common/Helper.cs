/*
 * Two static utilities: swapping two variables through a temporary, and testing whether a double
 * lies within 1e-10 of zero.
 */
#region Using directives

using System.Runtime.InteropServices;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
  [ComVisible(false)]
  public static class Helper
  {
    public static void Swap<T>(ref T x, ref T y)
    {
      T z = x;
      x = y;
      y = z;
    }

    public static bool IsSmall(double x)
    {
      return (System.Math.Abs(x) < 1.0E-10);
    }
  }
}
