// Stand-in for the host's MSXML2 type library, which is not in this tree: declarations with only what the parts use.
namespace MSXML2
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("1C29E08D-F001-48FB-B11E-872131AA4BA9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IXMLDOMNode
    {
    }

    [ComImport, Guid("709D496D-2EE8-48D0-B0FB-B7B59ECAC6EA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IXMLDOMDocument
    {
    }

    [ComImport, Guid("38AAC3BD-CD46-4BB7-A542-564219FE3D5B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IXMLDOMElement
    {
    }

}
