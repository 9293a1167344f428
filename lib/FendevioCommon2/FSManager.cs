/*
 * Tests whether a user-chosen folder is usable and reports the result as FileSystemError values.
 * FolderCheck runs character, length, existence, read and write checks in that order and returns
 * at the first failure. FolderCheck_MyNumberLog adds a tighter length limit for the log folder,
 * GetFileSystemErrorString turns a result into a message, and DeleteCheckDirectory removes a
 * write-test folder that was left behind.
 */
using System;
using System.IO;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>フォルダの使用可否チェック</summary>
    public static class FSManager
    {
        /// <summary>書き込みチェックのために一時的に作成するフォルダの名前</summary>
        private const string CHECK_DIRECTORY_NAME = "~FendevioFolderCheck.tmp";

        /// <summary>フォルダのフルパスの上限(Windows のフォルダパスの上限)</summary>
        private const int MAX_DIRECTORY_PATH = 248;

        /// <summary>マイナンバー作業ログの保存先のフルパスの上限</summary>
        private const int MAX_LOG_DIRECTORY_PATH = 180;

        /// <summary>Windows のパスに使えない文字</summary>
        private static readonly char[] invalidChars = new char[] { '<', '>', '"', '|', '?', '*' };

        /// <summary>フォルダが存在し、アクセスでき、書き込めるかをチェックする</summary>
        /// <param name="folderPath_">チェックするフォルダ</param>
        /// <returns>問題がなければ NO_ERROR、あればエラーのフラグ</returns>
        public static FileSystemError FolderCheck(string folderPath_)
        {
            if (string.IsNullOrEmpty(folderPath_))
            {
                return FileSystemError.NONEXISTENCE;
            }

            // 使えない文字(ドライブ名の後以外の「:」、制御文字を含む)
            for (int i = 0; i < folderPath_.Length; i++)
            {
                char c = folderPath_[i];
                // Rejects control characters, the listed characters and any colon that does not
                // follow a drive letter: C:\Data passes, while C:\Da:ta fails at index 5.
                if (c < ' ' || Array.IndexOf(invalidChars, c) >= 0 || (c == ':' && i != 1))
                {
                    return FileSystemError.CHARERROR;
                }
            }

            string fullPath;
            try
            {
                // A relative path is resolved against the current directory; a path that is too
                // long maps to LENGTHOVER and any other failure to CHARERROR.
                fullPath = Path.GetFullPath(folderPath_);
            }
            catch (PathTooLongException)
            {
                return FileSystemError.LENGTHOVER;
            }
            catch (Exception)
            {
                return FileSystemError.CHARERROR;
            }
            if (fullPath.Length > MAX_DIRECTORY_PATH)
            {
                return FileSystemError.LENGTHOVER;
            }

            // An existing file at this path is reported as not a folder, ahead of the existence
            // test.
            if (File.Exists(fullPath))
            {
                return FileSystemError.ERR_NOT_DIRECTORY;
            }
            if (!Directory.Exists(fullPath))
            {
                return FileSystemError.NONEXISTENCE;
            }

            // 読み取り
            try
            {
                // Listing the entries proves read access; I/O failures other than a missing folder
                // are reported as NOAUTHORITY.
                Directory.GetFileSystemEntries(fullPath);
            }
            catch (UnauthorizedAccessException)
            {
                return FileSystemError.NOAUTHORITY;
            }
            catch (DirectoryNotFoundException)
            {
                return FileSystemError.NONEXISTENCE;
            }
            catch (IOException)
            {
                return FileSystemError.NOAUTHORITY;
            }

            // 書き込み(チェック用フォルダを作って消す)
            string checkPath = Path.Combine(fullPath, CHECK_DIRECTORY_NAME);
            try
            {
                // Write access is proven by creating and removing a subfolder; any failure,
                // including a non-empty leftover check folder that the non-recursive Delete cannot
                // remove, gives ERR_FOLDER_READONLY.
                Directory.CreateDirectory(checkPath);
                Directory.Delete(checkPath);
            }
            catch (Exception)
            {
                return FileSystemError.ERR_FOLDER_READONLY;
            }

            return FileSystemError.NO_ERROR;
        }

        /// <summary>マイナンバー作業ログの保存先として使えるかをチェックする</summary>
        /// <param name="folderPath_">チェックするフォルダ</param>
        /// <returns>問題がなければ NoError、あればエラーのフラグ</returns>
        public static FileSystemError FolderCheck_MyNumberLog(string folderPath_)
        {
            FileSystemError ret = FolderCheck(folderPath_);
            // The 180-character limit applies only after every general check has passed; a
            // 200-character path passes FolderCheck but returns LENGTHOVER here.
            if (ret == FileSystemError.NoError && Path.GetFullPath(folderPath_).Length > MAX_LOG_DIRECTORY_PATH)
            {
                ret = FileSystemError.LENGTHOVER;
            }
            return ret;
        }

        /// <summary>FolderCheck のエラーの説明</summary>
        /// <param name="error_">FolderCheck の結果</param>
        public static string GetFileSystemErrorString(FileSystemError error_)
        {
            // Bits are tested in a fixed order, so a combined value gets the first matching
            // message; NO_ERROR and the unlisted bits give an empty string.
            if ((error_ & FileSystemError.NONEXISTENCE) != 0) return "フォルダが存在しないか、ドライブの準備ができていません。";
            if ((error_ & FileSystemError.NOAUTHORITY) != 0) return "フォルダにアクセス権がありません。";
            if ((error_ & FileSystemError.ERR_NOT_DIRECTORY) != 0) return "フォルダではありません。";
            if ((error_ & FileSystemError.LENGTHOVER) != 0) return "パス名が長すぎます。";
            if ((error_ & FileSystemError.CHARERROR) != 0) return "パス名に使用できない文字が含まれています。";
            if ((error_ & FileSystemError.ERR_FOLDER_READONLY) != 0) return "フォルダに書き込みができません。";
            return "";
        }

        /// <summary>FolderCheck が残したチェック用フォルダを消す(フォルダの中身には触れない)</summary>
        /// <param name="folderPath_">フォルダ</param>
        public static void DeleteCheckDirectory(string folderPath_)
        {
            string checkPath = Path.Combine(folderPath_, CHECK_DIRECTORY_NAME);
            if (Directory.Exists(checkPath))
            {
                // Recursive, so it also removes anything inside the check folder.
                Directory.Delete(checkPath, true);
            }
        }
    }
}
