// Stand-in for the host's PROBECALIBRATIONMODULELib type library, which is not in this tree: declarations with only what the parts use.
namespace PROBECALIBRATIONMODULELib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("BB1B6E85-709B-414E-B9E1-7F72BF16D314"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IProbePath
    {
    }

    [ComImport, Guid("EB809E63-6AF4-4F71-818D-72334FBAD866"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface ProbeCalibration
    {
    }
}
