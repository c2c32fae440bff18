/*
 * Plane held as a center point and a normal vector. The normal setter calls normalize on the
 * vector it stores, and the constructor assigns through that setter, so the stored normal is
 * normalized from the start. space_orientation reports which side of the plane a point lies on.
 */
using System;

#region Using directives

using System.Runtime.InteropServices;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
  /// <summary>
  /// 3D plane, represented by its center and normal
  /// </summary>
  [ComVisible(false)]
  public sealed class Plane3D
  {
    public Plane3D(Point3D a_center, Vector3D a_normal)
    {
      this.center = a_center;
      this.normal = a_normal;
    }

    /// <summary>
    /// The result is the sign of n·p − n·center, divided by the positive length of n. Example:
    /// normal (0,0,1), center (0,0,5), point (0,0,2) gives 2 − 5 = −3, so the result is −1.
    /// </summary>
    public double space_orientation(Point3D a_point)
    {
      double normal_x = this.normal.a;
      double normal_y = this.normal.b;
      double normal_z = this.normal.c;
      double normal_off = -1.0 *
        Vector3D.dot_product(this.normal, new Vector3D(this.center));

      double l_for_number = normal_x * a_point.a +
        normal_y * a_point.b +
        normal_z * a_point.c + normal_off;

      double l_for_denom = System.Math.Sqrt(
        normal_x * normal_x +
        normal_y * normal_y +
        normal_z * normal_z);

      // A point lying on the plane gives 1. A zero-length normal makes the ratio NaN, which fails
      // the test and gives −1.
      return ((l_for_number / l_for_denom) >= 0.0) ? 1 : -1;
    }

    public Point3D center
    {
      get { return (m_center); }
      set { m_center = value; }
    }
    public Vector3D normal
    {
      get { return (m_normal); }
      set
      {
        m_normal = value;
        m_normal.normalize();
      }
    }

    private Point3D m_center;
    private Vector3D m_normal;
  }
}
