/*
 * Orientation tolerance built on a zone tolerance. It also records material conditions, a primary
 * datum, an optional secondary datum and a zone type. Its attributes give the zone width, then in
 * turn the feature material condition, the primary datum label, its material condition, the
 * secondary datum label and the zone type. Each optional part is written only when it is valid or
 * present, and subclasses put their own keyword first.
 */
#region Using directives

using System.Collections.Generic;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  /// <summary>
  /// Base class for orientation tolerances
  /// </summary>
  public class DMISTolOrientation : DMISTolZone
  {
    public DMISTolOrientation(
      DMISDocument document,
      DMISFeature related_feature,
      string name, string id,
      double tolerance, bool output_to_report,

      DMISMaterialCondition feature_material_condition,
      DMISToleranceZone tolerance_type,
      DMISFeature primary_datum,
      DMISMaterialCondition primary_material_condition)
      : base(document, related_feature, name, id, tolerance, output_to_report)
    {
      m_feature_material_condition = feature_material_condition;
      m_primary_datum = primary_datum;
      m_primary_material_condition = primary_material_condition;
      // The secondary datum starts null and is set only by set_secondary_datum; it must be set
      // before export to appear.
      m_secondary_datum = null;
      m_tolerance_type = tolerance_type;
    }

    public void set_secondary_datum(DMISFeature secondary_datum)
    {
      m_secondary_datum = secondary_datum;
    }

    protected override List<IDMISExportable> attributes
    {
      get
      {
        List<IDMISExportable> attributes = new List<IDMISExportable>();

        attributes.Add(this.tol_zone);

        // Material conditions and the zone type are added only when valid() holds.
        if (m_feature_material_condition.valid())
        {
          attributes.Add(m_feature_material_condition);
        }

        // The primary datum is always written, by its label_actual, so a null primary datum throws
        // here.
        attributes.Add(
          new DMISStringSimple(m_primary_datum.label_actual));

        if (m_primary_material_condition.valid())
        {
          attributes.Add(m_primary_material_condition);
        }

        if (m_secondary_datum != null)
        {
          attributes.Add(
            new DMISStringSimple(m_secondary_datum.label_actual));
        }

        if (m_tolerance_type.valid())
        {
          attributes.Add(m_tolerance_type);
        }

        return (attributes);
      }
    }

    private DMISMaterialCondition m_feature_material_condition;
    private DMISFeature m_primary_datum;
    private DMISMaterialCondition m_primary_material_condition;
    private DMISFeature m_secondary_datum;
    private DMISToleranceZone m_tolerance_type;
  }
}
