/*
 * A 2-D affine transform for DXF inserts: x' = A*x + C*y + E and y' = B*x + D*y + F. FromInsert
 * builds the transform of one INSERT (scale, then rotate, then move to the insert point), Compose
 * chains a nested insert under its parent, and Map applies the transform to an SfPoint.
 */
using System;

namespace Landario.ir
{
    public struct DxfMatrix
    {
        public double A;
        public double B;
        public double C;
        public double D;
        public double E;
        public double F;

        /// <summary>
        /// The transform that leaves every point where it is.
        /// </summary>
        public static DxfMatrix Identity
        {
            get { return new DxfMatrix { A = 1d, D = 1d }; }
        }

        /// <summary>
        /// Scales by scale.X and scale.Y, turns counterclockwise by rotation degrees and moves the
        /// origin to point. Example: point (100,0), scale 2, rotation 90 maps (10,0) to (100,20).
        /// </summary>
        public static DxfMatrix FromInsert(SfPoint point, SfPoint scale, float rotation)
        {
            double radians = rotation * Math.PI / 180d;
            double cos = Math.Cos(radians);
            double sin = Math.Sin(radians);
            return new DxfMatrix
            {
                A = cos * scale.X,
                B = sin * scale.X,
                C = -sin * scale.Y,
                D = cos * scale.Y,
                E = point.X,
                F = point.Y
            };
        }

        /// <summary>
        /// Returns the transform that applies inner first and then this one, so a block inserted
        /// inside another block gets parent.Compose(child).
        /// </summary>
        public DxfMatrix Compose(DxfMatrix inner)
        {
            return new DxfMatrix
            {
                A = A * inner.A + C * inner.B,
                B = B * inner.A + D * inner.B,
                C = A * inner.C + C * inner.D,
                D = B * inner.C + D * inner.D,
                E = A * inner.E + C * inner.F + E,
                F = B * inner.E + D * inner.F + F
            };
        }

        /// <summary>
        /// Maps a point; Z is kept as it is.
        /// </summary>
        public SfPoint Map(SfPoint p)
        {
            return new SfPoint((float)(A * p.X + C * p.Y + E), (float)(B * p.X + D * p.Y + F), p.Z);
        }
    }
}
