/*
 * One line of a sheet's drawing: the sheet index and the two end points in bitmap coordinates.
 */
namespace Landario.ir
{
    public class SheetLine
    {
        private int index;
        private int x1;
        private int y1;
        private int x2;
        private int y2;

        public void Set(int index, int x1, int y1, int x2, int y2)
        {
            this.index = index;
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }

        public void Get(out int index, out int x1, out int y1, out int x2, out int y2)
        {
            index = this.index;
            x1 = this.x1;
            y1 = this.y1;
            x2 = this.x2;
            y2 = this.y2;
        }
    }
}
