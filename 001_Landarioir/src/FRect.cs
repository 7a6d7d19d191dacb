/*
 * Holds a float rectangle both as separate edges with z-values and as two SfPoint corners.
 */
namespace Landario.ir
{
    public struct FRect
    {
        public float left;
        public float top;
        public float z1;
        public float right;
        public float bottom;
        public float z2;
        public SfPoint topLeft;
        public SfPoint bottomRight;

    }
}
