namespace Veltelio.PowerINSPECT.AddIns.DMIS
{
}
