/*
 * One used sheet of a result: its index, its size, its utilization and the seven further values
 * that GetRepositoryPiece gave for it (the four trims, the external id and two more).
 */
namespace Landario.ir
{
    public class UsedSheet
    {
        private int index;
        private int length;
        private int width;
        private double utilization;
        private readonly int[] values = new int[7];

        public void Set(int index, int length, int width, double utilization, int value3, int value4, int value5, int value6, int value7, int value8, int value9)
        {
            this.index = index;
            this.length = length;
            this.width = width;
            this.utilization = utilization;
            values[0] = value3;
            values[1] = value4;
            values[2] = value5;
            values[3] = value6;
            values[4] = value7;
            values[5] = value8;
            values[6] = value9;
        }

        public void Get(out int index, out int length, out int width, out double utilization, out int value5, out int value6, out int value7, out int value8, out int value9, out int value10, out int value11)
        {
            index = this.index;
            length = this.length;
            width = this.width;
            utilization = this.utilization;
            value5 = values[0];
            value6 = values[1];
            value7 = values[2];
            value8 = values[3];
            value9 = values[4];
            value10 = values[5];
            value11 = values[6];
        }
    }
}
