/*
 * Abstract base of all tolerances. Labels use the prefixes T and TA, the statement tag is TOL, and
 * output can be switched off per tolerance. When output is on, to_dms_str writes the label, an
 * equals sign and the base node's text; otherwise it returns an empty string.
 */
#region Using directives

using System.Runtime.InteropServices;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
#endregion

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  /// <summary>
  /// Base class for all tolerances in DMIS model
  /// </summary>
  [ComVisible(false)]
  public abstract class DMISTolerance : DMISNodeLabeled
  {
    /// <summary>
    /// This form leaves related_feature null; only the feature-taking form sets it.
    /// </summary>
    protected DMISTolerance(string a_name, string a_id, bool a_output_to_report)
      : base("T", "TA", a_name, a_id)
    {
      m_output_to_report = a_output_to_report;
    }

    protected DMISTolerance(
      DMISFeature a_related_feature,
      string a_name, string a_id, bool a_output_to_report)
      : base("T", "TA", a_name, a_id)
    {
      m_related_feature = a_related_feature;
      m_output_to_report = a_output_to_report;
    }

    public override string to_dms_str(dmisProgramType dmsType)
    {
      if (this.is_to_output)
      {
        // The label goes before '=' and the base node's text goes after it.
        return string.Format("{0}={1}", this.label(), base.to_dms_str(dmsType));
      }
      else
      {
        // A suppressed tolerance yields an empty string, not null.
        return string.Empty;
      }
    }

    /// <summary>
    /// Output depends only on the flag given at construction, and nothing here changes it
    /// afterwards.
    /// </summary>
    public override bool is_to_output
    {
      get
      {
        return (this.m_output_to_report);
      }
    }

    public virtual DMISFeature related_feature
    {
      get
      {
        return (this.m_related_feature);
      }
    }

    protected override string tag_opening
    {
      get
      {
        return ("TOL");
      }
    }

    private bool m_output_to_report;
    private DMISFeature m_related_feature;
  }
}
