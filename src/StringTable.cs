// Stand-in for the hidden texts: it decodes none and holds no text but the palette set's id.
namespace Localization.Text
{
    public static class StringTable
    {
        public static string GetString0() => "";
        public static string GetString1() => "";
        public static string GetString2() => "";
        public static string GetString3() => "6f1d2c3a4b5e4f708a91b2c3d4e5f607";
        public static string GetString4() => "";
        public static string GetString5() => "";
    }
}
