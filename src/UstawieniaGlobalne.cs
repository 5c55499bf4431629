/*
 * Shared constants for two web links, plus a label made of fixed text and the running assembly's
 * ProductVersion.
 */
using System.Windows.Forms;

namespace zensatia
{
    public static class UstawieniaGlobalne
    {
        public const string LinkKup = "https://www.vendor.example/kup";
        public const string LinkPobierz = "https://www.vendor.example/pobierz";

        public static string Pobierz_DaneDodatku()
        {
            return "Eksporter Towarów " + Application.ProductVersion;
        }
    }
}
