// Stand-in for the Gios PDF library (not served by any registry). The page only names the type
// Gios.Pdf.Padding in a using alias, so this holds that type and nothing else.
namespace Gios.Pdf
{
    public class Padding
    {
    }
}
