/*
 * Returns the version of the assembly that contains VersionClass, not the version of the calling
 * program.
 */
using System.Reflection;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>FendevioCommon2.dll のバージョン</summary>
    public static class VersionClass
    {
        /// <summary>アセンブリのバージョンを "3.0.8.0" の形式で返す</summary>
        public static string GetVersion()
        {
            return typeof(VersionClass).Assembly.GetName().Version.ToString();
        }
    }
}
