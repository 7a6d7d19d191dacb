/*
 * The page state shared by the forms: PreviousSheetCount holds the sheet count of the run before,
 * CurrentPage the shown one-based page.
 */
namespace Landario.ir
{
    public static class PageState
    {
        public static int PreviousSheetCount;
        public static int CurrentPage;
    }
}
