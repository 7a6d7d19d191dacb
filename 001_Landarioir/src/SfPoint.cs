/*
 * A point of a DXF drawing: X, Y and Z as floats. The import reads Z but draws in X and Y only.
 */
namespace Landario.ir
{
    public struct SfPoint
    {
        public float X;
        public float Y;
        public float Z;

        public SfPoint(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
