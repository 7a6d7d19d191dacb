/*
 * One text label of a sheet's drawing: the sheet index, its position and its text.
 */
namespace Landario.ir
{
    public class SheetLabel
    {
        private int index;
        private float x;
        private float y;
        private string text;

        public void Set(int index, float x, float y, string text)
        {
            this.index = index;
            this.x = x;
            this.y = y;
            this.text = text;
        }

        public void Get(out int index, out float x, out float y, out string text)
        {
            index = this.index;
            x = this.x;
            y = this.y;
            text = this.text;
        }
    }
}
