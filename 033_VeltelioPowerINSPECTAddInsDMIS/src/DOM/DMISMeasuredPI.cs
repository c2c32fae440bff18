/*
 * Base for nodes that can be recreated as PowerINSPECT items and can accept tolerances. A node
 * counts as created in PowerINSPECT once a subclass's vivify stores a non-negative unique id. A
 * tolerance is added as a child only when the subclass says it is compatible.
 */
using PowerINSPECT;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public abstract class DMISMeasuredPI : DMISNode, IPIRecreatable, IToleranceCompatible
  {
    #region IPIRecreatable implementation
    
    // IPIRecreatable and IToleranceCompatible
    public abstract bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items);
    #endregion // IPIRecreatable implementation

    // IToleranceCompatible
    public abstract bool compatible_with_tolerance(DMISTolerance a_tolerance);

    public DMISMeasuredPI()
    {
    }

    public DMISMeasuredPI(XMLCreationContext a_context)
      : base(a_context)
    {
    }

    #region Implementation of IPIRecreatable

    public bool vivified
    {
      // False while the id keeps its starting value of -1.
      get { return pi_unique_id >= 0; }
    }

    public int pi_unique_id
    {
      get { return m_pi_unique_id; }
    }

    #endregion

    #region Implementation of IToleranceCompatible

    public bool attach_tolerance(DMISTolerance a_tolerance)
    {
      // An incompatible tolerance is rejected without being added, and the caller gets false.
      if (!compatible_with_tolerance(a_tolerance))
      {
        return false;
      }
      add_child(a_tolerance);
      return true;
    }

    #endregion

    protected int m_pi_unique_id = -1;
  }
}
