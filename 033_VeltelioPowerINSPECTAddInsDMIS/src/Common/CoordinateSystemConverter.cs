using System;

#region Using directives

#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
  /// <summary>
  /// Converting between various coordinate systems
  /// </summary>
  public static class CoordinateSystemConverter
  {
    /// <summary>
    /// The angle is in degrees in the range -180 to 180, taken from Atan2, so a point with negative
    /// y gives a negative angle. At the origin Atan2 yields 0. Example: (0, -2, 7) gives r 2, a
    /// -90, h 7.
    /// </summary>
    public static void cart_to_cylpol(double x, double y, double z,
      out double r, out double a, out double h)
    {
      r = System.Math.Sqrt(x * x + y * y);
      a = 180.0 / System.Math.PI * System.Math.Atan2(y, x);
      h = z;
    }
    /// <summary>
    /// Inverse of cart_to_cylpol. The angle is in degrees. Example: r 2, a 90, h 7 gives (0, 2, 7)
    /// up to rounding.
    /// </summary>
    public static void cylpol_to_cart(double r, double a, double h,
      out double x, out double y, out double z)
    {
      x = r * System.Math.Cos(System.Math.PI / 180.0 * a);
      y = r * System.Math.Sin(System.Math.PI / 180.0 * a);
      z = h;
    }

    /// <summary>
    /// a is measured from the x axis within the xy plane, and e is the elevation above that plane,
    /// both in degrees. Example: r 1, a 90, e 0 gives (0, 1, 0) up to rounding.
    /// </summary>
    public static void spher_to_cart(double r, double a, double e,
      out double x, out double y, out double z)
    {
      x = r * System.Math.Cos(System.Math.PI / 180.0 * a) *
        System.Math.Cos(System.Math.PI / 180.0 * e);
      y = r * System.Math.Sin(System.Math.PI / 180.0 * a) *
        System.Math.Cos(System.Math.PI / 180.0 * e);
      z = r * System.Math.Sin(System.Math.PI / 180.0 * e);
    }

    /// <summary>
    /// Calculates the approximate normalized direction in space,
    /// by the apparent angles
    /// </summary>
    /// <param name="a1">Apparent angle on the plane x = 1</param>
    /// <param name="a2">Apparent angle on the plane y = 1</param>
    /// <param name="a3">Apparent angle on the plane z = 1</param>
    /// <param name="x">x component of the normal</param>
    /// <param name="y">y component of the normal</param>
    /// <param name="z">z component of the normal</param>
    public static void apparent_angle_to_cart(double a1, double a2, double a3,
      out double x, out double y, out double z)
    {
      double a1_rad = System.Math.PI / 180.0 * a1;
      double a2_rad = System.Math.PI / 180.0 * a2;
      double a3_rad = System.Math.PI / 180.0 * a3;

      double c1 = System.Math.Cos(a1_rad);
      double c2 = System.Math.Cos(a2_rad);
      double c3 = System.Math.Cos(a3_rad);

      double c1_sq = c1 * c1;
      double c2_sq = c2 * c2;
      double c3_sq = c3 * c3;

      double s1_sq = 1.0 - c1_sq;
      double s2_sq = 1.0 - c2_sq;
      double s3_sq = 1.0 - c3_sq;

      // Axis-aligned directions are handled first, because they would make the general formulas
      // divide by near-zero values. Here the direction is plus or minus x, and the sign of cos a3
      // picks which.
      if (Helper.IsSmall(c2_sq) && Helper.IsSmall(s3_sq))
      {
        x = System.Math.Sign(c3) * 1.0;
        y = 0.0;
        z = 0.0;
      }
      else if (Helper.IsSmall(c3_sq) && Helper.IsSmall(s1_sq))
      {
        x = 0.0;
        y = System.Math.Sign(c1) * 1.0;
        z = 0.0;
      }
      else if (Helper.IsSmall(c1_sq) && Helper.IsSmall(s2_sq))
      {
        x = 0.0;
        y = 0.0;
        z = System.Math.Sign(c2) * 1.0;
      }
      else
      {
        double t1, t2, t3;

        // The reference component is set to 1 in the branch whose cosine-squared divisor is not
        // near zero. The other two components are derived as ratios of it, still in squared form.
        if (Helper.IsSmall(c2_sq) == false)
        {
          t3 = 1.0;
          t1 = (t3 * s2_sq) / c2_sq;
          t2 = (t3 * c1_sq) / s1_sq;
        }
        else if (Helper.IsSmall(c3_sq) == false)
        {
          t1 = 1.0;
          t2 = (t1 * s3_sq) / c3_sq;
          t3 = (t1 * c2_sq) / s2_sq;
        }
        else
        {
          t2 = 1.0;
          t3 = (t2 * s1_sq) / c1_sq;
          t1 = (t2 * c3_sq) / s3_sq;
        }

        // t1 to t3 are squared components. Scaling them to sum 1 makes the final vector unit
        // length once the square roots are taken.
        double t = 1.0 / (t1 + t2 + t3);
        t1 = t1 * t;
        t2 = t2 * t;
        t3 = t3 * t;

        // The square roots lose the signs, so x, y and z take theirs from cos a3, cos a1 and cos
        // a2.
        x = System.Math.Sign(c3) * System.Math.Sqrt(t1);
        y = System.Math.Sign(c1) * System.Math.Sqrt(t2);
        z = System.Math.Sign(c2) * System.Math.Sqrt(t3);
      }
    }

    /// <summary>
    /// Converting a point from cartesian to cylindrical-polar system
    /// </summary>
    /// <param name="a_cart">Point in cartesian system</param>
    /// <returns>Point in cylindrical-polar system</returns>
    public static Point3D cart_to_cylpol(Point3D a_cart)
    {
      // The result is tagged POLAR, with b holding the angle in degrees.
      double r, a, h;
      cart_to_cylpol(a_cart.a, a_cart.b, a_cart.c, out r, out a, out h);
      return (new Point3D(r, a, h, dmisCoordinateSystem.POLAR));
    }
    /// <summary>
    /// Converting a point from cylindrical-polar to cartesian system
    /// </summary>
    /// <param name="a_pol">Point in cylindrical-polar system</param>
    /// <returns>Point in cartesian system</returns>
    public static Point3D cylpol_to_cart(Point3D a_pol)
    {
      // a_pol's values are read as radius, angle and height without checking its coord_sys tag.
      double x, y, z;
      cylpol_to_cart(a_pol.a, a_pol.b, a_pol.c, out x, out y, out z);
      return (new Point3D(x, y, z, dmisCoordinateSystem.CARTESIAN));
    }

    /// <summary>
    /// Converting a vector from cartesian to cylindrical-polar system
    /// </summary>
    /// <param name="a_cart">Vector in cartesian system</param>
    /// <returns>Vector in cylindrical-polar system</returns>
    public static Point3D cart_to_cylpol(Vector3D a_cart)
    {
      // The vector is treated as a point reached from the origin, and the result is a Point3D
      // tagged POLAR.
      double r, a, h;
      cart_to_cylpol(a_cart.a, a_cart.b, a_cart.c, out r, out a, out h);
      return (new Point3D(r, a, h, dmisCoordinateSystem.POLAR));
    }
  }
}
