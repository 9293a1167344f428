/*
 * Returns this assembly's version as text made of its four numeric parts.
 */
using System.Reflection;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// FendevioCipher.dll のバージョン
    /// </summary>
    public static class VersionClass
    {
        /// <summary>
        /// アセンブリのバージョンを返す
        /// </summary>
        public static string GetVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
