/*
 * Holds one labelled node that a LOCATE depends on and records its kind. The kind is datum,
 * feature or mating, and the constructor overload chosen sets it.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Runtime.InteropServices;
namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public class DMISLocateActual
    {
        private DMISNodeLabeled m_node;

        public DMISLocateActual(DMISDatumDefinition d)
        {
            type = dmisLocateDefinedTypes.datum;
            m_node = d;
        }

        public DMISLocateActual(DMISFeature f)
        {
            type = dmisLocateDefinedTypes.feature;
            m_node = f;
        }

        public DMISLocateActual(DMISMatdef m)
        {
            type = dmisLocateDefinedTypes.mating;
            m_node = m;
        }

        /// <summary>
        /// The as-cast returns null, instead of throwing, when the stored node is not of type T.
        /// </summary>
        public T get<T>() where T : DMISNodeLabeled
        {
            return m_node as T;
        }

        public DMISNodeLabeled get()
        {
            return m_node;
        }

        public dmisLocateDefinedTypes type { get; private set; }
    }
}
