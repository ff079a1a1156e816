// Stand-in for the obfuscator's string table (App.Localization.CryptoHelper and
// App.Localization.StringTable.CryptoHelper). The table is not in the repository: nothing is
// decoded, each call returns a marker made from the number, e.g. "#1632".
namespace App.Localization
{
    public static class CryptoHelper
    {
        public static string DecryptString(int id)
        {
            return "#" + id;
        }
    }

    public static class StringTable
    {
        public static class CryptoHelper
        {
            public static string DecryptString(int id)
            {
                return App.Localization.CryptoHelper.DecryptString(id);
            }
        }
    }
}
