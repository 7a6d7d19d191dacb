/*
 * The four sheet margins that every SetRepositoryPiece call passes on; an empty margin box keeps
 * the value of the run before.
 */
namespace Landario.ir
{
    public static class SheetMargins
    {
        public static int Margin4;
        public static int Margin3;
        public static int Margin1;
        public static int Margin2;
    }
}
