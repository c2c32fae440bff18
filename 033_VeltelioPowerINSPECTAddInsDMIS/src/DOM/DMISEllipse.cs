/*
 * Abstract base for ellipse features: it fixes the DMIS name, the minimum point count and the
 * accepted tolerances, and holds two foci, a diameter type and a diameter for derived classes to
 * fill. The centre is derived from the foci on demand.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PowerINSPECT;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

[ComVisible(false)]
public abstract class DMISEllipse : DMISFeaturePlanar
{
  protected DMISEllipse(string a_name, string a_id,
    dmisMaterialSide a_material_side)
    : base(a_name, a_id, a_material_side)
  {
  }

  protected DMISEllipse(XMLCreationContext a_context, string a_name,
    string a_id)
    : base(a_context, a_name, a_id)
  {
  }

  public override bool compatible_with_tolerance(DMISTolerance a_tolerance)
  {
    // Circularity, diameter and bilateral position tolerances are accepted; any other type gives
    // false.
    return (a_tolerance is DMISTolCircularity ||
      a_tolerance is DMISTolDiameter || a_tolerance is DMISTolPosBilateral);
  }

  public override DMISString feature_dmis_name { get { return m_feature_dmis_name; } }

  static DMISString m_feature_dmis_name = new("ELLIPS",
    DMISString.DMIS_STR_TYPE.MINOR_WORD);

  public override int points_minimum { get { return DMISConst.lPointsMinimumEllipse; } }

  protected override List<IDMISExportable> attributes
  {
    get
    {
      // Attributes go out in this order: name, material side, both foci, diameter type, normal,
      // diameter; normal is not declared here and comes from the planar base class.
      return
      [
        feature_dmis_name,
        material_side,
        focus1,
        focus2,
        diameter_type,
        normal,
        diameter
      ];
    }
  }

  private DMISPoint3D m_focus1;
  protected DMISPoint3D focus1
  {
    get { return m_focus1; }
    set { m_focus1 = value; }
  }

  private DMISPoint3D m_focus2;
  protected DMISPoint3D focus2
  {
    get { return m_focus2; }
    set { m_focus2 = value; }
  }

  private DMISDiameterType m_diameter_type;
  protected DMISDiameterType diameter_type
  {
    get { return m_diameter_type; }
    set { m_diameter_type = value; }
  }

  private DMISDouble m_diameter;
  protected DMISDouble diameter
  {
    get { return m_diameter; }
    set { m_diameter = value; }
  }

  private DMISPoint3D m_centre;
  protected DMISPoint3D centre
  {
    get
    {
      // Recomputed on every get as the midpoint of the foci, in focus1's coordinate system: foci
      // (0,0,0) and (4,2,0) give (2,1,0). Both foci must be set before this is read.
      m_centre = new DMISPoint3D(this, 0.5 * (m_focus1.point + m_focus2.point),
        m_focus1.coordinate_system);
      return m_centre;
    }
  }
}
