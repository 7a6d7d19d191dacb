/*
 * The four sheet margins that every SetRepositoryPiece call passes on; an empty margin box keeps
 * the value of the run before.
 */
namespace Landario.ir.c
{
    public static class j
    {
        public static int az;
        public static int ba;
        public static int bb;
        public static int bc;
    }
}
