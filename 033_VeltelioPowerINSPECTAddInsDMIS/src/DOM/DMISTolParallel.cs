/*
 * Parallelism tolerance: every argument goes unchanged to the orientation base. The export puts
 * the minor word PARLEL ahead of the base attributes, so it precedes the zone, material
 * conditions, datums and zone type.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  /// <summary>
  /// Parallelism tolerance of the DMIS model
  /// </summary>
  public class DMISTolParallel : DMISTolOrientation
  {
    public DMISTolParallel(
      DMISDocument document,
      DMISFeature related_feature,
      string name, string id,
      double tolerance, bool output_to_report,

      DMISMaterialCondition feature_material_condition,
      DMISToleranceZone tolerance_type,
      DMISFeature primary_datum,
      DMISMaterialCondition primary_material_condition)
      : base(document, related_feature,
      name, id,
      tolerance, output_to_report,

      feature_material_condition,
      tolerance_type,
      primary_datum,
      primary_material_condition)
    {
    }

    protected override System.Collections.Generic.List<IDMISExportable> attributes
    {
      get
      {
        System.Collections.Generic.List<IDMISExportable> attributes =
          new System.Collections.Generic.List<IDMISExportable>
        {
          new DMISString("PARLEL", DMISString.DMIS_STR_TYPE.MINOR_WORD)
        };

        // The base list is rebuilt on each read, so a secondary datum set after construction is
        // still included.
        attributes.AddRange(base.attributes);

        return (attributes);
      }
    }
  }
}
