using System;
using System.Runtime.InteropServices;
using PowerINSPECT;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
  /// <summary>
  /// An abstract 3D coordinate
  /// </summary>
  [ComVisible(true),
  Guid("2549F41B-6D2C-4481-A563-580F556F784B"),
  ClassInterface(ClassInterfaceType.AutoDual)]
  public class Coord3D
  {
    /// <summary>
    /// Creating an empty (0, 0, 0) vector
    /// </summary>
    public Coord3D()
    {
      this.a = 0;
      this.b = 0;
      this.c = 0;
    }
    /// <summary>
    /// Creating with coordinates of three values
    /// </summary>
    /// <param name="a_a">First coordinate value</param>
    /// <param name="a_b">Second coordinate value</param>
    /// <param name="a_c">Third coordinate value</param>
    public Coord3D(double a_a, double a_b, double a_c)
    {
      this.a = a_a;
      this.b = a_b;
      this.c = a_c;
    }

    /// <summary>
    /// Creating by copying another Cartesian coordinate
    /// </summary>
    /// <param name="a_coord">Coordinate to copy</param>
    public Coord3D(Coord3D a_coord)
    {
      this.a = a_coord.a;
      this.b = a_coord.b;
      this.c = a_coord.c;
    }

    /// <summary>
    /// Sets the three coordinate values
    /// </summary>
    /// <param name="a_a">First coordinate value</param>
    /// <param name="a_b">Second coordinate value</param>
    /// <param name="a_c">Third coordinate value</param>
    public void set(double a_a, double a_b, double a_c)
    {
      this.m_a = a_a;
      this.m_b = a_b;
      this.m_c = a_c;
    }
    /// <summary>
    /// Gets the three coordinate values
    /// </summary>
    /// <param name="a_a">Returned first coordinate value</param>
    /// <param name="a_b">Returned second coordinate value</param>
    /// <param name="a_c">Returned third coordinate value</param>
    public void get(out double a_a, out double a_b, out double a_c)
    {
      a_a = a;
      a_b = b;
      a_c = c;
    }

    /// <summary>
    /// Component-wise. The result is a plain Coord3D, so no Point3D coordinate-system tag is
    /// carried over.
    /// </summary>
    public static Coord3D operator -(Coord3D a_coord1, Coord3D a_coord2)
    {
      return new Coord3D(a_coord1.a - a_coord2.a,
        a_coord1.b - a_coord2.b,
        a_coord1.c - a_coord2.c);
    }
    public static Coord3D operator +(Coord3D a_coord1, Coord3D a_coord2)
    {
      return new Coord3D(a_coord1.a + a_coord2.a,
        a_coord1.b + a_coord2.b,
        a_coord1.c + a_coord2.c);
    }

    /// <summary>
    /// First coordinate value
    /// </summary>
    /// <value>Coordinate value</value>
    public double a
    {
      set { this.m_a = value; }
      get { return (this.m_a); }
    }
    /// <summary>
    /// Second coordinate value
    /// </summary>
    /// <value>Coordinate value</value>
    public double b
    {
      set { this.m_b = value; }
      get { return (this.m_b); }
    }
    /// <summary>
    /// Third coordinate value
    /// </summary>
    /// <value>Coordinate value</value>
    public double c
    {
      set { this.m_c = value; }
      get { return (this.m_c); }
    }
    /// <summary>
    /// An index outside the three known values is ignored on set and reads as 0.0 on get.
    /// </summary>
    public double this[dmisCoordinateIndex i]
    {
      set
      {
        switch (i)
        {
          case dmisCoordinateIndex.COORD_FIRST: m_a = value; break;
          case dmisCoordinateIndex.COORD_TWO: m_b = value; break;
          case dmisCoordinateIndex.COORD_THREE: m_c = value; break;
        }
      }
      get
      {
        switch (i)
        {
          case dmisCoordinateIndex.COORD_FIRST: return (a);
          case dmisCoordinateIndex.COORD_TWO: return (b);
          case dmisCoordinateIndex.COORD_THREE: return (c);
          default: return (0.0);
        }
      }
    }

    /// <summary>
    /// Writes into a_vector the unit direction from this coordinate towards a_coord. If the two
    /// coincide, a_vector is left as it was. Example: from (0,0,0) to (3,4,0) gives (0.6, 0.8, 0).
    /// </summary>
    public void vector_to_coordinate(Coord3D a_coord, Vector3D a_vector)
    {
      double l_dx = 0.0;
      double l_dy = 0.0;
      double l_dz = 0.0;
      double l_sum = 0.0;

      l_dx = a_coord.a - m_a;
      l_dy = a_coord.b - m_b;
      l_dz = a_coord.c - m_c;

      l_sum = l_dx * l_dx + l_dy * l_dy + l_dz * l_dz;
      l_sum = System.Math.Sqrt(l_sum);

      if (l_sum != 0.0)
      {
        a_vector.set(l_dx / l_sum, l_dy / l_sum, l_dz / l_sum);

        a_vector.normalize();
      }
    }

    /// <summary>
    /// Moves this coordinate onto a_plane along the plane normal. This relies on the normal being
    /// unit length, which the Plane3D normal setter ensures. Example: a plane through (0,0,5) with
    /// normal (0,0,1) moves (1,2,9) to (1,2,5).
    /// </summary>
    public void project_onto_plane(Plane3D a_plane)
    {
      double l_cdp = a_plane.center.a * a_plane.normal.a +
        a_plane.center.b * a_plane.normal.b +
        a_plane.center.c * a_plane.normal.c;

      double l_ndp = this.a * a_plane.normal.a +
        this.b * a_plane.normal.b +
        this.c * a_plane.normal.c;

      // Signed distance of this coordinate from the plane, measured along the normal.
      l_ndp = l_ndp - l_cdp;

      this.a = this.a - a_plane.normal.a * l_ndp;
      this.b = this.b - a_plane.normal.b * l_ndp;
      this.c = this.c - a_plane.normal.c * l_ndp;
    }

    /// <summary>
    /// direction is normalized, so only its orientation matters and distance is in coordinate
    /// units. A negative distance moves the other way. Example: direction (0,0,2) with distance 3
    /// adds 3 to c.
    /// </summary>
    public void slide_coordinate(Vector3D direction, double distance)
    {
      Vector3D slider = direction.clone();

      slider.normalize();

      this.m_a += (distance * slider.a);
      this.m_b += (distance * slider.b);
      this.m_c += (distance * slider.c);
    }

    private double m_a;
    private double m_b;
    private double m_c;
  }
}
