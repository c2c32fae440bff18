using System;

#region Using directives

using System.Runtime.InteropServices;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
  /// <summary>
  /// Angle stored in degrees
  /// </summary>
  [ComVisible(false)]
  public sealed class Angle
  {
    /// <summary>
    /// Creating from value in degrees
    /// </summary>
    /// <param name="a_deg">Angle in degrees</param>
    /// <returns>Angle object</returns>
    public static Angle create_deg(double a_deg)
    {
      return (new Angle(a_deg));
    }
    /// <summary>
    /// Creating from value in grades (1/400 of a turn)
    /// </summary>
    /// <param name="a_grad">Grad's integer part</param>
    /// <param name="a_min">Min's integer part</param>
    /// <param name="a_sec">Sec's fractional part</param>
    /// <returns>Angle object</returns>
    public static Angle create_grad_min_sec(int a_grad, int a_min, double a_sec)
    {
      // One grad is 0.9 degree, and grad minutes and seconds are hundredths and ten-thousandths of
      // a grad. Example: 50 grad 50 min 0 sec gives 45 + 0.45 = 45.45 degrees.
      return (new Angle(0.9 * a_grad + 0.009 * a_min + 0.00009 * a_sec));
    }
    /// <summary>
    /// Creating from value in degrees, minutes and seconds
    /// </summary>
    /// <param name="a_deg">Degree's integer part</param>
    /// <param name="a_min">Min's integer part</param>
    /// <param name="a_sec">Sec's fractional part</param>
    /// <returns></returns>
    public static Angle create_deg_min_sec(int a_deg, int a_min, double a_sec)
    {
      // The parts are simply added, so a negative angle needs the same sign on every part.
      // Example: 10 deg 30 min 36 sec gives 10 + 0.5 + 0.01 = 10.51 degrees.
      return (new Angle(a_deg + a_min / 60.0 + a_sec / 3600.0));
    }

    /// <summary>
    /// Creating from value in radians
    /// </summary>
    /// <param name="a_rad">Angle in radians</param>
    /// <returns>Angle object</returns>
    public static Angle create_rad(double a_rad)
    {
      return (new Angle(a_rad * 180.0 / System.Math.PI));
    }

    /// <summary>
    /// Angle in degrees
    /// </summary>
    /// <value>Angle in degrees</value>
    public double deg
    {
      get { return (m_deg); }
      set { m_deg = value; }
    }
    /// <summary>
    /// Angle in radians
    /// </summary>
    /// <value>Angle in radians</value>
    public double rad
    {
      // Only degrees are stored. Radians are derived on every read and converted back on every
      // write.
      get { return (m_deg * System.Math.PI / 180.0); }
      set { m_deg = value * 180.0 / System.Math.PI; }
    }

    /// <summary>
    /// Returns a new 0.1 degree instance on each call, so a caller changing it does not affect
    /// other callers.
    /// </summary>
    public static Angle epsilon
    {
      get
      {
        return (create_deg(0.1));
      }
    }

    /// <summary>
    /// Private, so every Angle is built through the create_* factories.
    /// </summary>
    private Angle(double a_deg)
    {
      m_deg = a_deg;
    }

    private double m_deg;
  }
}
