using System.Xml;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// Surface point result; the point and the normal come from the SurfacePoint child.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMISSurfaceResult : DMISResult
    {
        public DMISSurfaceResult(XMLCreationContext context, XmlNode results, string label, int position, string feature_type)
            : base(context, results, label, position, feature_type)
        { }

        protected override string point_path
        {
            get { return "SurfacePoint/Point"; }
        }

        protected override string vector_path
        {
            get { return "SurfacePoint/SurfaceNormal"; }
        }

        /// <summary>
        /// Some probes do not support the "Diameter" property in which case we have to assume the information is not needed for this level of line type (and use the master stylus definition)
        /// </summary>
        protected override string probe_diameter_path
        {
            get { return ".."; }
        }
    }
}
