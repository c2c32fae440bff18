/*
 * Emits a DMIS OUTPUT statement that lists the objects passed at construction, in their given
 * order.
 */
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISOutput : DMISNode
    {
        private object[] m_obj_list;

        public DMISOutput(params object [] a_obj_list)
        {
            m_obj_list = a_obj_list;
        }
        protected override string tag_opening {get{return "OUTPUT";} }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                var list = new List<IDMISExportable>();
                // Strings pass through as they are. Labeled nodes contribute their actual label
                // and are dropped when is_to_output is false. Any other object type is skipped.
                // Example: ("X", a feature whose actual label is "FA(P1)") gives the attributes X
                // and FA(P1).
                for (int i = 0; i < m_obj_list.Length; i++)
                {
                    var obj = m_obj_list[i];
                    if (obj is string)
                        list.Add(new DMISStringSimple(obj as string));
                    else if (obj is DMISNodeLabeled && (obj as DMISNodeLabeled).is_to_output)
                        list.Add(new DMISStringSimple((obj as DMISNodeLabeled).label_actual));
                }
                        

                return list;
            }
        }

    }
}
