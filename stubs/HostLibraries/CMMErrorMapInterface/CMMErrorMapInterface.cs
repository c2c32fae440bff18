// Stand-in for the host's CMMErrorMapInterface type library, which is not in this tree: declarations with only what the parts use.
namespace CMMErrorMapInterface
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("C345020A-F7B2-46E4-A719-587A9141616B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface ICMMErrorMap
    {
    }

    [ComImport, Guid("1CB1160C-B1E2-4815-A501-54940BA371E9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IErrorLog
    {
    }

    [ComImport, Guid("CD828FC5-1ED3-4C8F-BD17-476AE63FB81F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IPersist
    {
    }

    [ComImport, Guid("45436863-E65D-4FCF-975E-120004CBE42A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IPersistPropertyBag
    {
    }

    [ComImport, Guid("21E88A5A-D065-4C33-A95E-4B56F12AF6C6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IPropertyBag
    {
    }

}
