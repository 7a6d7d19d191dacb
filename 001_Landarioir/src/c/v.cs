/*
 * The toolbar and grid button images. The art is missing, so each is a blank placeholder.
 */
using System.Drawing;

namespace Landario.ir.c
{
    public static class v
    {
        public static Image px() { return Blank(); }
        public static Image py() { return Blank(); }
        public static Image pz() { return Blank(); }
        public static Image qa() { return Blank(); }
        public static Image qb() { return Blank(); }
        public static Image qc() { return Blank(); }
        public static Image qd() { return Blank(); }
        public static Image qe() { return Blank(); }

        private static Image Blank()
        {
            return new Bitmap(32, 32);
        }
    }
}
