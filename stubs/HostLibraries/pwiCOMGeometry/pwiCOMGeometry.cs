// Stand-in for the host's pwiCOMGeometry type library, which is not in this tree: declarations with only what the parts use.
namespace pwiCOMGeometry
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("33828702-256B-43C0-A893-12131B1653BE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface ITransform
    {
    }

    [ComImport, Guid("BF59E158-0497-46C8-9022-1941DF64DC07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface ITransform2
    {
    }

    [ComImport, Guid("077FCF53-1851-4A37-95E4-0C40EC1BFE28"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IPoint3D
    {
        void SetCoordinates(double x, double y, double z);

        double X { get; }

        double Y { get; }

        double Z { get; }
    }

    [ComImport, Guid("53168FA4-353D-4EC4-8905-A5F5BEC62395"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IUnitVector3D
    {
        double I { get; }

        double J { get; }

        double K { get; }
    }

    [ComImport, Guid("D1BCBE90-3389-4ECB-B9F3-26C99E57E699"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IVector3D
    {
        void SetCoordinates(double x, double y, double z);
    }

    [ComImport, Guid("39562ED1-4D2F-45F3-AF1C-F079803F90C7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface ICADEntity
    {
    }

    [ComImport, Guid("A44CF687-D200-46C3-9060-9CD2FF61C3F2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface ICMMPoints
    {
    }

    /// <summary>
    /// The entity of a plane feature.
    /// </summary>
    [ComImport, Guid("8BA36D00-3BEE-47A9-BC01-20D9FEFBCA29"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface IPWIPlane : ICADEntity
    {
        IPoint3D origin { get; }
    }

    public enum geomPoint3DCoordinateType
    {
        geomPoint3DCoordinateTypeCartesian = 0,
        gpctpcsSPHERICAL = 1,
        geomPoint3DCoordinateTypeTolerance = 2,
    }

    public enum geomVector3DCoordinateType
    {
        pwi3DCoordinateTypeCartesian = 0,
        gvctvcsSPHERICAL = 1,
        gvctvcsAPPARENT_ANGLE = 2,
        geomCOORDVEC3D_Normalised = 3,
    }
}
