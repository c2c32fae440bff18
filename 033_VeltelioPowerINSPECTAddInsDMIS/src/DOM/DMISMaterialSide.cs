/*
 * Wraps a material side as DMIS text. Assigning the side property rewrites the inherited string,
 * so the exported text always follows the last value set.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISMaterialSide : DMISStringSimple
    {
        private dmisMaterialSide m_side = dmisMaterialSide.UNDEFINED;

        public DMISMaterialSide(dmisMaterialSide a_side) 
          {
              side = a_side;
          }
        public dmisMaterialSide side
          {
              get { return m_side;}
              // INNER and OUTER map to their own keywords and UNDEFINED to an empty string. A
              // value with no case keeps the previous text while m_side still changes.
              set
              {
                  switch (value)
                  {
                      case dmisMaterialSide.INNER:
                          this.str = "INNER";
                          break;
                      case dmisMaterialSide.OUTER:
                          this.str = "OUTER";
                          break;
                      case dmisMaterialSide.UNDEFINED:
                          this.str = "";
                          break;
                  }
                  m_side = value;
              }
          }

    }
}
