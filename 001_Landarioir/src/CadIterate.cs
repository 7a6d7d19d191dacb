/*
 * Groups a scale, a DXF matrix and an insert into one value.
 */
namespace Landario.ir
{
    public struct CadIterate
    {
        public SfPoint Scale;
        public DxfMatrix matrix;
        public DXFInsert Insert;
    }
}
