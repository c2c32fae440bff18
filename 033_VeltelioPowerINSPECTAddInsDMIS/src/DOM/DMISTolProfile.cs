/*
 * Profile tolerance with lower and upper length limits. Its leading keyword is the profile type
 * string given by the caller rather than a fixed word. It is exported as that word followed by the
 * two limits.
 */
#region Using directives

using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Collections.Generic;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  /// <summary>
  /// Surface profile tolerance of the DMIS model
  /// </summary>
  [ComVisible(false)]
  public sealed class DMISTolProfile : DMISTolLoUpLength
  {
    /// <summary>
    /// This form gives no related feature, so related_feature stays null; the profile type is
    /// stored exactly as passed.
    /// </summary>
    public DMISTolProfile(
      DMISDocument a_document,
      string a_name, string a_id,
      string a_prof_type,
      double a_tol_lo, double a_tol_up,
      bool a_is_for_output)
      : base(a_document, a_name, a_id,
        a_tol_lo, a_tol_up,
        a_is_for_output)
    {
      this.m_profile_type = a_prof_type;
    }
    public DMISTolProfile(
      DMISDocument a_document,
      DMISFeature a_related_feature,
      string a_name, string a_id,
      string a_prof_type,
      double a_tol_lo, double a_tol_up,
      bool a_is_for_output)
      : base(a_document, a_related_feature, a_name, a_id,
        a_tol_lo, a_tol_up,
        a_is_for_output)
    {
      this.m_profile_type = a_prof_type;
    }

    /// <summary>
    /// A new DMISString wraps m_profile_type as a minor word on every read, so the keyword always
    /// matches the stored type.
    /// </summary>
    protected override List<IDMISExportable> attributes
    {
      get
      {
        return new List<IDMISExportable>()
        {
          new DMISString(this.m_profile_type,
            DMISString.DMIS_STR_TYPE.MINOR_WORD),
          this.lo_tol,
          this.up_tol,
        };
      }
    }

    private string m_profile_type;
  }
}
