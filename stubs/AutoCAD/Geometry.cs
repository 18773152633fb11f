// Stand-in for the CAD program's .NET API (Autodesk.AutoCAD.Geometry): not the host program, only the members the plug-in calls.
using System;
using System.Globalization;

namespace Autodesk.AutoCAD.Geometry
{
    /// <summary>
    /// Points, vectors, extents and a row-major 4x4 affine matrix for the plug-in's geometry.
    /// Point3d.TransformBy multiplies by the top three rows of Matrix3d's elements, and a matrix
    /// built without elements uses the identity's. Extents3d.TransformBy sends all eight corners of
    /// the box through that matrix and rebuilds the minimum and maximum with AddPoint. WorldToPlane
    /// is PlaneToWorld inverted by Gauss-Jordan elimination with row pivoting, which throws when a
    /// pivot is below 1e-12.
    /// </summary>
    public struct Point2d
    {
        public Point2d(double x, double y) { X = x; Y = y; }
        public double X { get; }
        public double Y { get; }
        public static Vector2d operator -(Point2d a, Point2d b) { return new Vector2d(a.X - b.X, a.Y - b.Y); }
        public static Point2d operator +(Point2d p, Vector2d v) { return new Point2d(p.X + v.X, p.Y + v.Y); }
    }

    public struct Vector2d
    {
        public Vector2d(double x, double y) { X = x; Y = y; }
        public double X { get; }
        public double Y { get; }
        public static Vector2d operator /(Vector2d v, double d) { return new Vector2d(v.X / d, v.Y / d); }
    }

    public struct Vector3d
    {
        public Vector3d(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public static Vector3d XAxis => new Vector3d(1, 0, 0);
        public static Vector3d YAxis => new Vector3d(0, 1, 0);
        public static Vector3d ZAxis => new Vector3d(0, 0, 1);
        public double Length => Math.Sqrt(X * X + Y * Y + Z * Z);
        public Vector3d GetNormal() { double l = Length; return new Vector3d(X / l, Y / l, Z / l); }
        public Vector3d CrossProduct(Vector3d v) { return new Vector3d(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X); }
    }

    public struct Point3d
    {
        public Point3d(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public Point3d TransformBy(Matrix3d m)
        {
            double[] e = m.Elements;
            return new Point3d(e[0] * X + e[1] * Y + e[2] * Z + e[3],
                               e[4] * X + e[5] * Y + e[6] * Z + e[7],
                               e[8] * X + e[9] * Y + e[10] * Z + e[11]);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0},{1},{2})", X, Y, Z);
        }
    }

    /// <summary>A 4x4 affine matrix, row-major.</summary>
    public struct Matrix3d
    {
        private double[] elements;

        private Matrix3d(double[] e) { elements = e; }

        internal double[] Elements => elements ?? Identity.elements;

        public static Matrix3d Identity => new Matrix3d(new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 });

        public Matrix3d Inverse()
        {
            // Gauss-Jordan elimination on [M | I].
            double[,] a = new double[4, 8];
            double[] e = Elements;
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++) { a[r, c] = e[r * 4 + c]; a[r, c + 4] = r == c ? 1 : 0; }
            for (int c = 0; c < 4; c++)
            {
                int p = c;
                for (int r = c + 1; r < 4; r++) if (Math.Abs(a[r, c]) > Math.Abs(a[p, c])) p = r;
                if (Math.Abs(a[p, c]) < 1e-12) throw new InvalidOperationException("Matrix is singular.");
                for (int k = 0; k < 8; k++) { double t = a[c, k]; a[c, k] = a[p, k]; a[p, k] = t; }
                double d = a[c, c];
                for (int k = 0; k < 8; k++) a[c, k] /= d;
                for (int r = 0; r < 4; r++)
                {
                    if (r == c) continue;
                    double f = a[r, c];
                    for (int k = 0; k < 8; k++) a[r, k] -= f * a[c, k];
                }
            }
            double[] inv = new double[16];
            for (int r = 0; r < 4; r++) for (int c = 0; c < 4; c++) inv[r * 4 + c] = a[r, c + 4];
            return new Matrix3d(inv);
        }

        /// <summary>Plane (object) coordinates to world, by the arbitrary axis rule of the drawing exchange format.</summary>
        public static Matrix3d PlaneToWorld(Vector3d normal)
        {
            Vector3d n = normal.GetNormal();
            Vector3d ax = (Math.Abs(n.X) < 1.0 / 64 && Math.Abs(n.Y) < 1.0 / 64 ? Vector3d.YAxis : Vector3d.ZAxis).CrossProduct(n).GetNormal();
            Vector3d ay = n.CrossProduct(ax).GetNormal();
            return new Matrix3d(new double[] { ax.X, ay.X, n.X, 0, ax.Y, ay.Y, n.Y, 0, ax.Z, ay.Z, n.Z, 0, 0, 0, 0, 1 });
        }

        public static Matrix3d WorldToPlane(Vector3d normal)
        {
            return PlaneToWorld(normal).Inverse();
        }
    }

    public struct Extents3d
    {
        public Extents3d(Point3d min, Point3d max) { MinPoint = min; MaxPoint = max; }
        public Point3d MinPoint { get; private set; }
        public Point3d MaxPoint { get; private set; }

        public void TransformBy(Matrix3d m)
        {
            Point3d a = MinPoint, b = MaxPoint;
            bool first = true;
            foreach (double x in new[] { a.X, b.X })
                foreach (double y in new[] { a.Y, b.Y })
                    foreach (double z in new[] { a.Z, b.Z })
                    {
                        Point3d p = new Point3d(x, y, z).TransformBy(m);
                        if (first) { MinPoint = p; MaxPoint = p; first = false; }
                        else AddPoint(p);
                    }
        }

        public void AddPoint(Point3d p)
        {
            MinPoint = new Point3d(Math.Min(MinPoint.X, p.X), Math.Min(MinPoint.Y, p.Y), Math.Min(MinPoint.Z, p.Z));
            MaxPoint = new Point3d(Math.Max(MaxPoint.X, p.X), Math.Max(MaxPoint.Y, p.Y), Math.Max(MaxPoint.Z, p.Z));
        }

        /// <summary>Positive components move the maximum out, negative ones the minimum.</summary>
        public void ExpandBy(Vector3d v)
        {
            AddPoint(new Point3d((v.X > 0 ? MaxPoint.X : MinPoint.X) + v.X, (v.Y > 0 ? MaxPoint.Y : MinPoint.Y) + v.Y, (v.Z > 0 ? MaxPoint.Z : MinPoint.Z) + v.Z));
        }
    }
}
