/*
 * A stand-in for the vendor's charge-code (licence) server, which cannot be had here. It refuses
 * every code and adds no sheets.
 */
namespace Stubs
{
    public static class LicenceServer
    {
        public static bool AddSheets(string code, out int sheets)
        {
            sheets = 0;
            return false;
        }
    }
}
