/*
 * Abstract base for tolerances defined by one zone width tied to a feature. The width is wrapped
 * once as a DMISDouble with the document's length formatter and exposed read-only as tol_zone for
 * subclasses' attribute lists.
 */
#region Using directives

using System.Runtime.InteropServices;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  /// <summary>
  /// Base class for zone tolerances
  /// </summary>
  [ComVisible(false)]
  public abstract class DMISTolZone : DMISTolerance
  {
    protected DMISTolZone(
      DMISDocument a_document,
      DMISFeature a_related_feature, string a_name, string a_id,
      double a_tol_zone,
      bool a_is_for_output)
      : base(a_related_feature, a_name, a_id, a_is_for_output)
    {
      this.m_tol_zone = new DMISDouble(a_tol_zone, a_document.formatter_length);
    }

    public DMISDouble tol_zone
    {
      get
      {
        return (this.m_tol_zone);
      }
    }

    private DMISDouble m_tol_zone;
  }
}
