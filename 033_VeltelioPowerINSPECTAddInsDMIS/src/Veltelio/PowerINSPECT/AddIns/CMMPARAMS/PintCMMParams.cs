namespace Veltelio.PowerINSPECT.AddIns.CMMPARAMS
{
	using System.Windows.Forms;
}
