/*
 * The page state shared by the forms: ax holds the sheet count of the run before, ay the shown
 * one-based page.
 */
namespace Landario.ir.c
{
    public static class i
    {
        public static int ax;
        public static int ay;
    }
}
