// Stand-in for the host's ATLPARENTCHILDLib type library, which is not in this tree: declarations with only what the parts use.
namespace ATLPARENTCHILDLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("CF192072-0DAE-4A74-8664-FBFA4F36B6E5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface _IConnectorChild
    {
    }

    [ComImport, Guid("41B03F09-97C0-4841-BF38-7AD40D9AA44D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface _IConnectorParent
    {
    }

    [ComImport, Guid("A178FCAC-5C29-476F-9128-D9A9730687B8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface ParentAgg
    {
    }

    [ComImport, Guid("1023AD67-E6CC-4CBD-89BC-FD61A73C4140"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface ParentConnector
    {
    }
}
