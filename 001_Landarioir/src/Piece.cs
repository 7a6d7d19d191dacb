/*
 * One piece or sheet as the calculation and the report see it: its name, its ids, its size, how
 * many there are and whether it is active and may be rotated.
 */
namespace Landario.ir
{
    public class Piece
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public int IdExternal { get; set; }
        public int Length { get; set; }
        public int Width { get; set; }
        public int Count { get; set; }
        public bool Active { get; set; }
        public bool CanRotate { get; set; }
    }
}
