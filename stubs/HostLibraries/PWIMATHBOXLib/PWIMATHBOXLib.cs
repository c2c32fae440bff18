// Stand-in for the host's PWIMATHBOXLib type library, which is not in this tree: declarations with only what the parts use,
// and managed stand-ins for the classes the add-in creates with `new` (Point3DClass, Vector3DClass, planeClass).
namespace PWIMATHBOXLib
{
    using System.Runtime.InteropServices;

    public enum PWI_Units
    {
        PWI_UNITS_UNDEFINED = -1,
        PWI_UNITS_INCH = 0,
        PWI_UNITS_MM = 1,
    }

    [ComImport, Guid("5AD09563-02E2-4232-BF04-841686874C69"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface EntityFromPoints
    {
    }

    [ComImport, Guid("8CF42F0E-FF32-4864-AB02-3282BFA4F93D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public partial interface plane
    {
        pwiCOMGeometry.IPoint3D origin { get; }

        pwiCOMGeometry.IVector3D NormalVector { get; }
    }

    /// <summary>
    /// A point given by its cartesian coordinates.
    /// </summary>
    public class Point3DClass : pwiCOMGeometry.IPoint3D
    {
        private double m_x;
        private double m_y;
        private double m_z;

        public void SetCoordinates(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        public double X { get { return m_x; } }

        public double Y { get { return m_y; } }

        public double Z { get { return m_z; } }
    }

    /// <summary>
    /// A direction given by its cartesian components, kept as given (not normalised).
    /// </summary>
    public class Vector3DClass : pwiCOMGeometry.IVector3D
    {
        private double m_x;
        private double m_y;
        private double m_z;

        public void SetCoordinates(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        public double X { get { return m_x; } }

        public double Y { get { return m_y; } }

        public double Z { get { return m_z; } }
    }

    /// <summary>
    /// A plane through origin, normal to NormalVector. Both are live objects: setting their
    /// coordinates changes the plane.
    /// </summary>
    public class planeClass : plane, pwiCOMGeometry.ICADEntity
    {
        private readonly Point3DClass m_origin = new Point3DClass();
        private readonly Vector3DClass m_normal = new Vector3DClass();

        public pwiCOMGeometry.IPoint3D origin { get { return m_origin; } }

        public pwiCOMGeometry.IVector3D NormalVector { get { return m_normal; } }
    }
}
