/*
 * Coordinate tolerance on one axis, with lower and upper length limits. The axis is built from a
 * coordinate system and a coordinate index. The id gets the index as a suffix, so each axis of one
 * position has its own id. The export lists CORTOL, the axis, then the lower and upper limits.
 */
#region Using directives

using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  /// <summary>
  /// Position bilateral tolerance of the DMIS model
  /// </summary>
  [ComVisible(false)]
  public sealed class DMISTolPosBilateral : DMISTolLoUpLength
  {
    /// <summary>
    /// Id example: a_id "P1" with an index whose integer value is 2 becomes "P1_2". This form has
    /// no related feature.
    /// </summary>
    public DMISTolPosBilateral(
      DMISDocument a_document,
      string a_name, string a_id,
      dmisCoordinateSystem a_coord_system, dmisCoordinateIndex a_coord_index,
      double a_tol_lo, double a_tol_up,
      bool a_is_for_output)
      : base(a_document, a_name,
        string.Format("{0}_{1}", a_id, (int)a_coord_index),
        a_tol_lo, a_tol_up,
        a_is_for_output)
    {
      init(a_coord_system, a_coord_index);
    }
    public DMISTolPosBilateral(
      DMISDocument a_document,
      DMISFeature a_related_feature,
      string a_name, string a_id,
      dmisCoordinateSystem a_coord_system, dmisCoordinateIndex a_coord_index,
      double a_tol_lo, double a_tol_up,
      bool a_is_for_output)
      : base(a_document, a_related_feature, a_name,
        string.Format("{0}_{1}", a_id, (int)a_coord_index),
        a_tol_lo, a_tol_up,
        a_is_for_output)
    {
      init(a_coord_system, a_coord_index);
    }

    /// <summary>
    /// This runs after the base has set up the limits, so the axis is the last field filled in.
    /// </summary>
    private void init(dmisCoordinateSystem a_coord_system, dmisCoordinateIndex a_coord_index)
    {
      this.m_axis = new DMISAxis(a_coord_system, a_coord_index);
    }

    public DMISAxis axis
    {
      get
      {
        return (this.m_axis);
      }
    }

    /// <summary>
    /// The order is keyword, axis, lower limit, upper limit, and the list is rebuilt on each read.
    /// </summary>
    protected override List<IDMISExportable> attributes
    {
      get
      {
        return new List<IDMISExportable>()
        {
          new DMISString("CORTOL", DMISString.DMIS_STR_TYPE.MINOR_WORD),
          this.axis,
          this.lo_tol,
          this.up_tol,
        };
      }
    }

    private DMISAxis m_axis;
  }
}
