using System.Reflection;

namespace Hand.Fendevio.FendevioLog
{
    /// <summary>
    /// FendevioLogCSV.dll のバージョン情報
    /// </summary>
    public static class VersionClass
    {
        /// <summary>アセンブリのバージョン（例 "2.0.0.0"）を返す</summary>
        public static string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
