using System;

#region Using directives

using System.Runtime.InteropServices;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
  /// <summary>
  /// 3D point
  /// </summary>
  [ComVisible(false)]
  public sealed class Point3D : Coord3D
  {
    /// <summary>
    /// Creating an empty (0, 0, 0) point in Cartesian CS
    /// </summary>
    public Point3D()
      : base()
    {
      this.m_coord_sys = dmisCoordinateSystem.CARTESIAN;
    }
    /// <summary>
    /// Creating with coordinates of three values
    /// in Cartesian CS
    /// </summary>
    /// <param name="a_a">First coordinate value</param>
    /// <param name="a_b">Second coordinate value</param>
    /// <param name="a_c">Third coordinate value</param>
    public Point3D(double a_a, double a_b, double a_c)
      : base(a_a, a_b, a_c)
    {
      this.m_coord_sys = dmisCoordinateSystem.CARTESIAN;
    }
    /// <summary>
    /// Creating with coordinates of three values
    /// in the specified CS
    /// </summary>
    /// <param name="a_a">First coordinate value</param>
    /// <param name="a_b">Second coordinate value</param>
    /// <param name="a_c">Third coordinate value</param>
    public Point3D(double a_a, double a_b, double a_c,
      dmisCoordinateSystem a_cs)
      : base(a_a, a_b, a_c)
    {
      this.m_coord_sys = a_cs;
    }

    /// <summary>
    /// Takes the three values of any Coord3D and tags them CARTESIAN without converting them.
    /// </summary>
    public Point3D(Coord3D a_coord)
      : base(a_coord)
    {
      this.m_coord_sys = dmisCoordinateSystem.CARTESIAN;
    }
    /// <summary>
    /// Takes the values as they are and tags them with a_cs without converting them.
    /// </summary>
    public Point3D(Coord3D a_coord, dmisCoordinateSystem a_cs)
      : base(a_coord)
    {
      this.m_coord_sys = a_cs;
    }

    /// <summary>
    /// m_coord_sys must be set first, because the branches below test coord_sys. Values are
    /// converted only between CARTESIAN and POLAR; any other pairing copies them unchanged.
    /// </summary>
    public Point3D(Point3D a_point, dmisCoordinateSystem a_cs)
    {
      this.m_coord_sys = a_cs;

      if ((coord_sys == dmisCoordinateSystem.CARTESIAN) &&
        (a_point.coord_sys == dmisCoordinateSystem.POLAR))
      {
        Point3D p = CoordinateSystemConverter.cylpol_to_cart(a_point);
        this.a = p.a;
        this.b = p.b;
        this.c = p.c;
      }
      else
        if ((coord_sys == dmisCoordinateSystem.POLAR) &&
          (a_point.coord_sys == dmisCoordinateSystem.CARTESIAN))
        {
          Point3D p = CoordinateSystemConverter.cart_to_cylpol(a_point);
          this.a = p.a;
          this.b = p.b;
          this.c = p.c;
        }
        else
        {
          this.a = a_point.a;
          this.b = a_point.b;
          this.c = a_point.c;
        }
    }

    /// <summary>
    /// Creating a point by a vector (starting from (0, 0, 0))
    /// </summary>
    /// <param name="a_vector">Vector in Cartesian CS</param>
    /// <param name="a_cs">Coordinate system for a_vector to convert to</param>
    public Point3D(Vector3D a_vector, dmisCoordinateSystem a_cs)
    {
      // a_vector is always read as Cartesian. Any target system other than CARTESIAN goes through
      // the cylindrical-polar conversion.
      this.m_coord_sys = a_cs;
      if (coord_sys == dmisCoordinateSystem.CARTESIAN)
      {
        this.a = a_vector.a;
        this.b = a_vector.b;
        this.c = a_vector.c;
      }
      else
      {
        Point3D p = CoordinateSystemConverter.cart_to_cylpol(a_vector);
        this.a = p.a;
        this.b = p.b;
        this.c = p.c;
      }
    }

    /// <summary>
    /// Distance to another point
    /// </summary>
    /// <param name="a_point">Another point in Cartesian CS</param>
    /// <returns>Distance to A_POINT</returns>
    public double distance_to(Point3D a_point)
    {
      // Example: from (0,0,0) to (3,4,12) the distance is 13.
      return (System.Math.Sqrt(distance_squared_to(a_point)));
    }

    /// <summary>
    /// Square of the distance to another point
    /// </summary>
    /// <param name="a_point">Another point in Cartesian CS</param>
    /// <returns>Square of the distance to A_POINT</returns>
    public double distance_squared_to(Point3D a_point)
    {
      // Both points are converted to Cartesian first, so points held in different systems can be
      // compared.
      Point3D point1 = new Point3D(this, dmisCoordinateSystem.CARTESIAN);
      Point3D point2 = new Point3D(a_point, dmisCoordinateSystem.CARTESIAN);

      double l_dx = point2.a - point1.a;
      double l_dy = point2.b - point1.b;
      double l_dz = point2.c - point1.c;
      return (l_dx * l_dx + l_dy * l_dy + l_dz * l_dz);
    }

    /// <summary>
    /// Distance to a plane
    /// </summary>
    /// <param name="a_plane">Plane</param>
    /// <returns>Distance to A_PLANE</returns>
    public double distance_to(Plane3D a_plane)
    {
      Point3D this_point = new Point3D(this, dmisCoordinateSystem.CARTESIAN);

      double a = a_plane.normal.a;
      double b = a_plane.normal.b;
      double c = a_plane.normal.c;
      double d = -Vector3D.dot_product(
        a_plane.normal, new Vector3D(new Point3D(a_plane.center, dmisCoordinateSystem.CARTESIAN)));

      return (System.Math.Abs(
        a * this_point.a + b * this_point.b + c * this_point.c + d) /
        System.Math.Sqrt(a * a + b * b + c * c));
    }

    public Point3D clone()
    {
      return (new Point3D(this, m_coord_sys));
    }

    /// <summary>
    /// The sum is computed in Cartesian and converted back to the first operand's system. Example:
    /// polar (1, 90, 0) plus Cartesian (1, 0, 0) is (1, 1, 0), returned as polar (1.414, 45, 0).
    /// </summary>
    public static Point3D operator +(Point3D a_point1, Point3D a_point2)
    {
      Point3D point1 = new Point3D(a_point1, dmisCoordinateSystem.CARTESIAN);
      Point3D point2 = new Point3D(a_point2, dmisCoordinateSystem.CARTESIAN);

      return (
        new Point3D(
        new Point3D(point1.a + point2.a,
        point1.b + point2.b,
        point1.c + point2.c, dmisCoordinateSystem.CARTESIAN),
        a_point1.coord_sys));
    }
    /// <summary>
    /// The result is always a Cartesian vector, whatever systems the operands use.
    /// </summary>
    public static Vector3D operator -(Point3D a_point1, Point3D a_point2)
    {
      Point3D point1 = new Point3D(a_point1, dmisCoordinateSystem.CARTESIAN);
      Point3D point2 = new Point3D(a_point2, dmisCoordinateSystem.CARTESIAN);

      return (new Vector3D(
        point1.a - point2.a,
        point1.b - point2.b,
        point1.c - point2.c));
    }
    /// <summary>
    /// For a polar point only the radius and height are scaled and the angle is kept, which matches
    /// scaling the Cartesian point about the origin. Example: polar (2, 30, 4) times 3 gives (6,
    /// 30, 12).
    /// </summary>
    public static Point3D operator *(double a_factor, Point3D a_point)
    {
      if (a_point.coord_sys == dmisCoordinateSystem.CARTESIAN)
      {
        return (new Point3D(
          a_factor * a_point.a,
          a_factor * a_point.b,
          a_factor * a_point.c, dmisCoordinateSystem.CARTESIAN));
      }
      else
      {
        return (new Point3D(
          a_factor * a_point.a, a_point.b,
          a_factor * a_point.c, dmisCoordinateSystem.POLAR));
      }
    }
    /// <summary>
    /// The vector is taken as Cartesian, and the result is returned in a_point's own system.
    /// </summary>
    public static Point3D operator -(Point3D a_point, Vector3D a_vector)
    {
      Point3D point = new Point3D(a_point, dmisCoordinateSystem.CARTESIAN);

      return (
        new Point3D(
        new Point3D(point.a - a_vector.a,
        point.b - a_vector.b,
        point.c - a_vector.c, dmisCoordinateSystem.CARTESIAN),
        a_point.coord_sys));
    }
    /// <summary>
    /// The vector is taken as Cartesian, and the result is returned in a_point's own system.
    /// </summary>
    public static Point3D operator +(Point3D a_point, Vector3D a_vector)
    {
      Point3D point = new Point3D(a_point, dmisCoordinateSystem.CARTESIAN);

      return (
        new Point3D(
        new Point3D(point.a + a_vector.a,
        point.b + a_vector.b,
        point.c + a_vector.c, dmisCoordinateSystem.CARTESIAN),
        a_point.coord_sys));
    }

    public dmisCoordinateSystem coord_sys
    {
      get
      {
        return m_coord_sys;
      }
      set
      {
        Point3D point = new Point3D(this, value);
        m_coord_sys = value;
        this.a = point.a;
        this.b = point.b;
        this.c = point.c;
      }
    }

    private dmisCoordinateSystem m_coord_sys;
  }
}
