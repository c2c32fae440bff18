/*
 * Abstract base for angle tolerances with lower and upper limits. Each limit is wrapped as a
 * DMISAngle using the owning document's angle formatter, whether or not a related feature is
 * given. The limits are then exposed read-only for subclasses to put into their exported
 * attributes.
 */
#region Using directives

using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  /// <summary>
  /// Base class for angle tolerances with lower and upper tolerance
  /// </summary>
  [ComVisible(false)]
  public abstract class DMISTolLoUpAngle : DMISTolerance
  {
    /// <summary>
    /// This form passes no related feature to the base, so related_feature stays null. The two
    /// limits are built inline, the same way init builds them.
    /// </summary>
    protected DMISTolLoUpAngle(
      DMISDocument a_document,
      string a_name, string a_id,
      Angle a_lo_tol, Angle a_up_tol,
      bool a_is_for_output)
      : base(a_name, a_id, a_is_for_output)
    {
      this.m_lo_tol = new DMISAngle(a_lo_tol, a_document.formatter_angle);
      this.m_up_tol = new DMISAngle(a_up_tol, a_document.formatter_angle);
    }
    protected DMISTolLoUpAngle(
      DMISDocument a_document,
      DMISFeature a_related_feature,
      string a_name, string a_id,
      Angle a_lo_tol, Angle a_up_tol,
      bool a_is_for_output)
      : base(a_related_feature, a_name, a_id, a_is_for_output)
    {
      init(a_document, a_lo_tol, a_up_tol);
    }

    /// <summary>
    /// Both limits read formatter_angle from a_document, so a null document throws here.
    /// </summary>
    private void init(DMISDocument a_document,
      Angle a_lo_tol, Angle a_up_tol)
    {
      this.m_lo_tol = new DMISAngle(a_lo_tol, a_document.formatter_angle);
      this.m_up_tol = new DMISAngle(a_up_tol, a_document.formatter_angle);
    }

    public DMISAngle lo_tol
    {
      get
      {
        return (this.m_lo_tol);
      }
    }
    public DMISAngle up_tol
    {
      get
      {
        return (this.m_up_tol);
      }
    }

    private DMISAngle m_lo_tol;
    private DMISAngle m_up_tol;
  }
}
