using System.Windows.Forms;

namespace Veltelio.PowerINSPECT.AddIns.DMIS
{
}
