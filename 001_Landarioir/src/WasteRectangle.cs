/*
 * One waste rectangle of a sheet's drawing: the sheet index and its top, bottom, left and right
 * edges in bitmap coordinates.
 */
namespace Landario.ir
{
    public class WasteRectangle
    {
        private int index;
        private int top;
        private int bottom;
        private int left;
        private int right;

        public void Set(int index, int top, int bottom, int left, int right)
        {
            this.index = index;
            this.top = top;
            this.bottom = bottom;
            this.left = left;
            this.right = right;
        }

        public void Get(out int index, out int top, out int bottom, out int left, out int right)
        {
            index = this.index;
            top = this.top;
            bottom = this.bottom;
            left = this.left;
            right = this.right;
        }
    }
}
