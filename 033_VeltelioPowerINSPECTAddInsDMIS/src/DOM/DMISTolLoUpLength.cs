/*
 * Abstract base for length tolerances with lower and upper limits. Both constructors call init,
 * which wraps each limit as a DMISDouble formatted with the document's length formatter. The
 * read-only lo_tol and up_tol then feed the attributes that subclasses export.
 */
#region Using directives

using System.Runtime.InteropServices;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  /// <summary>
  /// Base class for length tolerances with lower and upper limits
  /// </summary>
  [ComVisible(false)]
  public abstract class DMISTolLoUpLength : DMISTolerance
  {
    /// <summary>
    /// No related feature reaches the base in this form, so related_feature stays null for
    /// tolerances built this way.
    /// </summary>
    protected DMISTolLoUpLength(
      DMISDocument a_document,
      string a_name, string a_id,
      double a_tol_lo, double a_tol_up,
      bool a_is_for_output)
      : base(a_name, a_id, a_is_for_output)
    {
      init(a_document, a_tol_lo, a_tol_up);
    }
    protected DMISTolLoUpLength(
      DMISDocument a_document,
      DMISFeature a_related_feature,
      string a_name, string a_id,
      double a_tol_lo, double a_tol_up,
      bool a_is_for_output)
      : base(a_related_feature, a_name, a_id, a_is_for_output)
    {
      init(a_document, a_tol_lo, a_tol_up);
    }

    /// <summary>
    /// The values are kept as given, lower then upper, with no sign or order change.
    /// </summary>
    private void init(DMISDocument a_document,
      double a_tol_lo, double a_tol_up)
    {
      this.m_lo_tol = new DMISDouble(a_tol_lo, a_document.formatter_length);
      this.m_up_tol = new DMISDouble(a_tol_up, a_document.formatter_length);
    }

    public DMISDouble lo_tol
    {
      get
      {
        return (this.m_lo_tol);
      }
    }
    public DMISDouble up_tol
    {
      get
      {
        return (this.m_up_tol);
      }
    }

    private DMISDouble m_lo_tol;
    private DMISDouble m_up_tol;
  }
}
