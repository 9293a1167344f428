/*
 * Holds one entry of the update server's version list: a bare file name and the version string
 * published for it. Both are empty until set.
 */
namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>更新サーバーのバージョン一覧の1ファイル</summary>
    public class ProgramFile
    {
        private string fileName = "";
        private string version = "";

        /// <summary>ファイル名(フォルダなし)</summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>サーバーにあるファイルのバージョン</summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }
}
