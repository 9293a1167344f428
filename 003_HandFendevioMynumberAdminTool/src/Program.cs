/*
 * Holds fixed product, version and file-name strings and starts the application: Main runs the
 * FormMenu message loop only when Utility.IsDuplexExecution, keyed by PRODUCTNAME, returns false,
 * and otherwise returns without showing a window.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.MynumberAdminTool
{
    static class Program
    {
        // 製品名
        public const string PRODUCTNAME = "魔法陣 マイナンバー管理";
        // Version
        public const string VERSION = "3.3.2";
        // 著作権年
        public const string COPYRIGHT_YEAR = "2015-2026";
        // exeファイル名
        public const string EXE = "MynumberMgmtTool.exe";
        // 共通ファイルバージョン
        public const string COMMON_VER = "3.0.8.0";
        // 暗号化ファイルバージョン
        public const string CIPHER_VER = "1.0.7.0";
        // ログファイルバージョン
        public const string LOG_VER = "2.0.0.0";

        // ヘルプpdf
        public const string HELP = "MynumberKanri1.pdf";

        /// <summary>
        /// CSV Detailのインポート・エクスポートに対応する拡張子
        /// </summary>
        public static readonly string[] SUPPORT_EXTENSION = new string[] { ".mhotei", ".mshohi", ".mgenka", ".msozok", ".mshotok" };

        /// <summary>
        /// Has five entries, the same count as SUPPORT_EXTENSION; keep the two arrays in step if
        /// any code pairs them by index.
        /// </summary>
        public static readonly string[] GRIDSETTING_DETAIL = new string[] { "Hotei", "Shohi", "Genka", "Sozok", "Shotoku" };

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (!Utility.IsDuplexExecution(PRODUCTNAME))
            {
                Application.EnableVisualStyles();
                // Must run before any window is created, which is why it comes before
                // Application.Run.
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormMenu());
            }
        }
    }
}
