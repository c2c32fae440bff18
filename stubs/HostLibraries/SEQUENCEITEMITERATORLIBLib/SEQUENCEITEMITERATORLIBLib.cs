// Stand-in for the host's SEQUENCEITEMITERATORLIBLib type library, which is not in this tree: declarations with only what the parts use.
namespace SEQUENCEITEMITERATORLIBLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("C8C3F335-9225-477E-B7EC-9B97C696E809"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface ISequenceItemIterator
    {
    }

}
