/*
 * Straightness tolerance: a zone tolerance tied to a feature. Its exported attributes are the
 * minor word STRGHT followed by the zone width, which uses the document's length formatter.
 */
#region Using directives

using System.Runtime.InteropServices;
using System.Collections.Generic;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  /// <summary>
  /// Straightness tolerance of the DMIS model
  /// </summary>
  [ComVisible(false)]
  public sealed class DMISTolStraightness : DMISTolZone
  {
    public DMISTolStraightness(
      DMISDocument a_document,
      DMISFeature a_related_feature,
      string a_name, string a_id,
      double a_tol_zone, bool a_is_for_output)
      : base(a_document, a_related_feature, a_name, a_id,
        a_tol_zone, a_is_for_output)
    {
    }

    /// <summary>
    /// The keyword comes first and the zone second, in a fresh list on each read.
    /// </summary>
    protected override List<IDMISExportable> attributes
    {
      get
      {
        return new List<IDMISExportable>()
        {
          new DMISString("STRGHT", DMISString.DMIS_STR_TYPE.MINOR_WORD),
          this.tol_zone
        };
      }
    }
  }
}
