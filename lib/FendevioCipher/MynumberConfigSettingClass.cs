/*
 * Holds the two mynumber folder paths, with defaults under the shared documents folder, and
 * provides static checks for a folder the user picks. CheckFavoriteDirectory rejects unsuitable
 * locations and CheckDirectory normalizes the pick; both rely on TrimSeparator so that a trailing
 * separator never affects a comparison.
 */
using System;
using System.IO;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// マイナンバー専用の設定値
    /// </summary>
    public class MynumberConfigSettingClass
    {
        /// <summary>マイナンバーデータの保存先フォルダ</summary>
        public string DataDirectory { get; set; }

        /// <summary>マイナンバー作業ログの保存先フォルダ</summary>
        public string LogDirectory { get; set; }

        /// <summary>
        /// コンストラクタ（既定値：インストール時に作成される共有ドキュメントの 魔法陣\マイナンバーデータ\データ と …\ログ）
        /// </summary>
        public MynumberConfigSettingClass()
        {
            // For example, with shared documents at D:\Docs the defaults are
            // D:\Docs\魔法陣\マイナンバーデータ\データ and …\ログ.
            string mynumberPath = Path.Combine(Path.Combine(GetDocumentsPath(), "魔法陣"), "マイナンバーデータ");
            DataDirectory = Path.Combine(mynumberPath, "データ");
            LogDirectory = Path.Combine(mynumberPath, "ログ");
        }

        /// <summary>
        /// 保存先に設定できるフォルダか
        /// （ドライブのルート、Windows・Program Files・ProgramData の配下、リムーバブル・CD/DVDは不可）
        /// </summary>
        public static bool CheckFavoriteDirectory(string path)
        {
            try
            {
                // A root such as D:\ is still D:\ after TrimSeparator, so it equals its own path
                // root and is rejected.
                string fullPath = TrimSeparator(Path.GetFullPath(path));
                string root = Path.GetPathRoot(fullPath);

                // ドライブのルート
                if (string.Equals(fullPath, TrimSeparator(root), StringComparison.OrdinalIgnoreCase) || fullPath.Length <= root.Length)
                {
                    return false;
                }

                // システム関連の特殊フォルダの配下
                Environment.SpecialFolder[] specials = {
                    Environment.SpecialFolder.Windows,
                    Environment.SpecialFolder.ProgramFiles,
                    Environment.SpecialFolder.ProgramFilesX86,
                    Environment.SpecialFolder.CommonApplicationData };
                foreach (Environment.SpecialFolder special in specials)
                {
                    string specialPath = Environment.GetFolderPath(special);
                    // GetFolderPath returns an empty string for a folder the system lacks, so that
                    // entry is skipped.
                    if (specialPath == "") continue;
                    specialPath = TrimSeparator(Path.GetFullPath(specialPath));
                    // Matches the folder itself or anything below it; appending the separator
                    // stops a sibling such as C:\Program Files2 from matching C:\Program Files.
                    if (string.Equals(fullPath, specialPath, StringComparison.OrdinalIgnoreCase)
                        || fullPath.StartsWith(specialPath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                }

                // フロッピーディスク・CD・DVDなど
                DriveInfo drive = new DriveInfo(root);
                if (drive.DriveType == DriveType.Removable || drive.DriveType == DriveType.CDRom)
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception, including one from an invalid path or from DriveInfo, makes the
                // folder unacceptable.
                return false;
            }
            return true;
        }

        /// <summary>
        /// 設定するフォルダのパスを返す（フルパス、末尾の区切り文字なし）
        /// 現在のフォルダと同じ場所なら現在の表記のまま
        /// </summary>
        public static string CheckDirectory(string selectedPath, string currentPath)
        {
            // A bad path throws from GetFullPath to the caller. If the pick matches the current
            // path ignoring case, the current spelling is kept: c:\data\ with current C:\Data
            // returns C:\Data.
            string path = TrimSeparator(Path.GetFullPath(selectedPath));
            if (!string.IsNullOrEmpty(currentPath)
                && string.Equals(path, TrimSeparator(Path.GetFullPath(currentPath)), StringComparison.OrdinalIgnoreCase))
            {
                return currentPath;
            }
            return path;
        }

        /// <summary>
        /// 共有ドキュメントのパス（取得できない場合はマイドキュメント）
        /// </summary>
        private static string GetDocumentsPath()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
            // Falls back to the user's own documents folder when the shared one is unavailable.
            return path != "" ? path : Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        /// <summary>
        /// 末尾の区切り文字を取る（ルートはそのまま）
        /// </summary>
        private static string TrimSeparator(string path_)
        {
            string root = Path.GetPathRoot(path_);
            string trimmed = path_.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // TrimEnd removes every trailing separator and would turn C:\ into C:, so a result
            // shorter than the root is replaced by the root; C:\Data\\ becomes C:\Data.
            return trimmed.Length < root.Length ? root : trimmed;
        }
    }
}
