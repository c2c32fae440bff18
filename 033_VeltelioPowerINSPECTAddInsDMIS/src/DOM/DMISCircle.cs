/*
 * Defines the shared core of a circle feature: centre point, diameter and two angles behind
 * protected properties that subclasses fill in. It accepts only circularity, diameter and
 * bilateral position tolerances. It exports the CIRCLE minor word with material side, centre,
 * normal and diameter as its attributes, and reduces to its centre point when another feature
 * needs a point.
 */
using PowerINSPECT;

using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public abstract class DMISCircle : DMISFeaturePlanar, IPointReducible
  {
    private DMISPoint3D m_center = null;
    private DMISDouble m_diameter = null;
    private DMISAngle m_angle1 = null;
    private DMISAngle m_angle2 = null;

    /// <summary>
    /// Subclasses must assign centre, diameter, normal and the angles themselves, since all four
    /// fields start as null.
    /// </summary>
    protected DMISCircle(string a_name, string a_id, dmisMaterialSide a_material_side) :
    base(a_name, a_id, a_material_side)
    {
    }

    protected DMISCircle(
    XMLCreationContext a_context,
    string a_name,
    string a_id)
      : base(a_context, a_name, a_id)
    {
    }

    public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
    {
      // Any other tolerance type returns false, so a caller that checks this first will not attach
      // it.
      return a_tolerance is DMISTolCircularity ||
        a_tolerance is DMISTolDiameter ||
        a_tolerance is DMISTolPosBilateral;
    }

    #region ExportableInterface implementation

    /// <summary>
    /// One instance is shared by every circle, so it must not be changed through one feature.
    /// </summary>
    static DMISString m_feature_dmis_name = new DMISString("CIRCLE", DMISString.DMIS_STR_TYPE.MINOR_WORD);

    public override DMISString feature_dmis_name
    {
      get { return m_feature_dmis_name; }
    }
    
    public override int points_minimum
    {
      get { return DMISConst.lPointsMinimumCircle; }
    }

    #endregion // ExportableInterface implementation

    protected override List<IDMISExportable> attributes
    {
      get
      {
        // The angles are not part of this list, so they are not written as attributes.
        return
          new List<IDMISExportable>
          {
            feature_dmis_name, material_side, center, normal, diameter
          };
      }
    }

    #region Data members access

    protected DMISPoint3D center
    {
      get { return m_center; }
      set { m_center = value; }
    }

    protected DMISDouble diameter
    {
      get { return m_diameter; }
      set { m_diameter = value; }
    }

    protected DMISAngle angle1
    {
      get { return m_angle1; }
      set { m_angle1 = value; }
    }

    protected DMISAngle angle2
    {
      get { return m_angle2; }
      set { m_angle2 = value; }
    }

    #endregion // Data members access

    #region IReducible implementation

    public DMISPoint3D point_reduced
    {
      // Returns the same object as the centre, so a caller that changes it also changes this
      // circle's centre.
      get { return center; }
    }

    #endregion // IReducible implementation
  }
}
