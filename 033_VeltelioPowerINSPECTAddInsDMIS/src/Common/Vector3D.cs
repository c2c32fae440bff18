/*
 * A mutable three-component vector on top of Coord3D, holding its components in the inherited a, b
 * and c members. Constructors copy or derive components from points, plain numbers, PowerINSPECT
 * unit-vector properties or other coordinates. normalize and invert change the instance in place,
 * while the operators and clone return new vectors. angle_with, parallel and
 * arbitrary_perp_unit_vec build on the length, product and operator members.
 */
using System;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Common
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Vector3D : Coord3D
    {
        // Constructors

        public Vector3D() { }

        /// <summary>
        /// Both ends are rebuilt as Point3D with the CARTESIAN system before subtraction, so the
        /// result runs from a_beg to a_end; e.g. (1,2,3) to (4,6,3) gives (3,4,0).
        /// </summary>
        public Vector3D(Point3D a_beg, Point3D a_end)
        {
            Point3D p1 = new Point3D(a_beg, dmisCoordinateSystem.CARTESIAN);
            Point3D p2 = new Point3D(a_end, dmisCoordinateSystem.CARTESIAN);

            a = p2.a - p1.a;
            b = p2.b - p1.b;
            c = p2.c - p1.c;
        }

        public Vector3D(double a_a, double a_b, double a_c) : base(a_a, a_b, a_c) { }

        /// <summary>
        /// Only the Nominal components 0 to 2 of the property are read.
        /// </summary>
        public Vector3D(global::PowerINSPECT.IPropertyUnitVector3D prop_vec) : 
            base(prop_vec.Nominal[0], prop_vec.Nominal[1], prop_vec.Nominal[2])
        {
        }

        public Vector3D(Coord3D a_coord) : base(a_coord) { }

        public Vector3D(Vector3D a_vec) : base(a_vec.a, a_vec.b, a_vec.c) { }

        // Geometry-specific methods

        public void normalize()
        {
            // Length is read once before dividing, so all three components use the same divisor; a
            // zero length leaves each component NaN.
            double len = length;
            a /= len;
            b /= len;
            c /= len;
        }

        public void invert()
        {
            a = -a;
            b = -b;
            c = -c;
        }

        /// <summary>
        /// Angle formed by this vector with a given vector
        /// </summary>
        /// <param name="a_vec">
        /// A vector to find an angle with 
        /// </param>
        /// <returns>
        /// An angle in radians
        /// </returns>
        public Angle angle_with(Vector3D a_vec)
        {
			// A zero-length vector gives NaN. Rounding can push the cosine a little past ±1, so it is
			// clamped to that range before Math.Acos.
			double length_this = this.length;
			double length_a_vec = a_vec.length;
			double cos_angle = scalar_product(this, a_vec) / (length_this * length_a_vec);
			return Angle.create_rad(Math.Acos(Math.Max(-1.0, Math.Min(1.0, cos_angle))));
        }
        /// <summary>
        /// Projects the X axis off this direction, or the Y axis when the direction lies within
        /// about 25.8 degrees of ±X (|cos| of at least 0.9), so the difference never shrinks
        /// towards zero; e.g. (0,0,2) gives (1,0,0) and (3,0,0) gives (0,1,0).
        /// </summary>
        public Vector3D arbitrary_perp_unit_vec()
        {
            // Working on a clone keeps this vector unchanged.
            Vector3D normalized_this = this.clone();
            normalized_this.normalize();

            Vector3D perpendicular_vector;

            Vector3D x_standard = new Vector3D(1, 0, 0);
            Vector3D y_standard = new Vector3D(0, 1, 0);

            if (Math.Abs(dot_product(normalized_this, x_standard)) < 0.9)
            {
                perpendicular_vector = x_standard - normalized_this * dot_product(normalized_this, x_standard);
            }
            else
            {
                perpendicular_vector = y_standard - normalized_this * dot_product(normalized_this, y_standard);
            }
            perpendicular_vector.normalize();

            return perpendicular_vector;
        }

        /// <summary>
        /// Creates a copy of this vector.
        /// </summary>
        /// <returns>
        /// Clone vector
        /// </returns>
		public Vector3D clone()
        {
            return new Vector3D(this);
        }

        // Geometry-specific static methods

		public static bool parallel(Vector3D a, Vector3D b, Angle tolerance)
        {
			// Acos yields 0 to 180 degrees, so opposite vectors count as parallel only if the
			// tolerance reaches 180 degrees.
			return a.angle_with(b).deg <= tolerance.deg ? true : false;
        }

        // Overloaded operators

        public static Vector3D operator *(Vector3D a_v1, Vector3D a_v2)
        {
            // Cross product, not component-wise: (1,0,0)*(0,1,0) gives (0,0,1).
            return new Vector3D(
                ((a_v1.b * a_v2.c) - (a_v2.b * a_v1.c)),
                ((a_v1.c * a_v2.a) - (a_v2.c * a_v1.a)),
                ((a_v1.a * a_v2.b) - (a_v2.a * a_v1.b)));
        }

        public static Vector3D operator *(Vector3D v, double factor)
        {
            return new Vector3D(v.a * factor, v.b * factor, v.c * factor);
        }

        public static Vector3D operator *(double factor, Vector3D v)
        {
            return (v * factor);
        }

        public static Vector3D operator -(Vector3D a_v1, Vector3D a_v2)
        {
            return new Vector3D(
                (a_v1.a - a_v2.a),
                (a_v1.b - a_v2.b),
                (a_v1.c - a_v2.c));
        }

        public static Vector3D operator -(Vector3D v)
        {
            // Reuses the double-times-vector operator, which returns a new vector.
            return (-1) * v;
        }

        public static double scalar_product(Vector3D a_v1, Vector3D a_v2)
        {
            return (a_v1.a * a_v2.a + a_v1.b * a_v2.b + a_v1.c * a_v2.c);
        }

        public static double dot_product(Vector3D a_v1, Vector3D a_v2)
        {
            double product_sum = 0;
            // Components are read through the Coord3D indexer for indices COORD_FIRST to
            // COORD_LAST, that is 0 to 2.
            for(int coord_idx = (int)dmisCoordinateIndex.COORD_FIRST; coord_idx <= (int)dmisCoordinateIndex.COORD_LAST; ++coord_idx)
            {
                product_sum += a_v1[(dmisCoordinateIndex)coord_idx]*a_v2[(dmisCoordinateIndex)coord_idx];
            }
            
            return product_sum;
        }

        /*
         * Accessors
         */

        public double length
        {
            get
            {
                return Math.Sqrt((a * a) + (b * b) + (c * c));
            }
        }
        
        #region Static NAVs

        /// <summary>
        /// Each get returns a new instance, so callers may normalize or invert it without affecting
        /// later reads.
        /// </summary>
        public static Vector3D ZPlus
        {
            get
            {
                return new Vector3D(0, 0, 1);
            }
        }

        public static Vector3D YPlus
        {
            get
            {
                return new Vector3D(0, 1, 0);
            }
        }

        public static Vector3D XPlus
        {
            get
            {
                return new Vector3D(1, 0, 0);
            }
        }

        #endregion
    };
}
