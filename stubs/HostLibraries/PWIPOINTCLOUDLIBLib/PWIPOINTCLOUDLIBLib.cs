// Stand-in for the host's PWIPOINTCLOUDLIBLib type library, which is not in this tree: declarations with only what the parts use.
namespace PWIPOINTCLOUDLIBLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("0A5BCBD2-2242-424E-B6A3-B0A01E85F183"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface PointCloud
    {
    }

}
