using System;
using System.Collections.Generic;
using System.IO;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioLog
{
    /// <summary>
    /// マイナンバーログのバックアップ
    /// </summary>
    public class FendevioMyNumberBackupRestore
    {
        /// <summary>バックアップ先に作るフォルダ名の頭</summary>
        private const string BACKUP_FOLDER_NAME = "MyNumberLogBackup_";

        /// <summary>最後のバックアップで作成したフォルダ</summary>
        public string GetMakeFolderPath { get; private set; }

        /// <summary>
        /// 選択された（camelCheck が true の）ユーザー名\PC名 のログを、バックアップ先に新しく作るフォルダへコピーする
        /// </summary>
        /// <param name="folderPath_">バックアップ先フォルダ</param>
        /// <param name="list_">ログフォルダの一覧</param>
        public void Backup(string folderPath_, List<LogListClass> list_)
        {
            string source = FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath;
            try
            {
                //作成するフォルダ（同じ名前があれば連番を付ける）
                string makeFolder = Path.Combine(folderPath_, BACKUP_FOLDER_NAME + DateTime.Now.ToString("yyyyMMddHHmmss"));
                string folder = makeFolder;
                for (int i = 2; Directory.Exists(folder) || File.Exists(folder); i++)
                {
                    folder = makeFolder + "_" + i;
                }
                Directory.CreateDirectory(folder);
                GetMakeFolderPath = folder;

                foreach (LogListClass item in list_)
                {
                    if (!item.camelCheck) continue;
                    CopyDirectory(Path.Combine(Path.Combine(source, item.camelUserName), item.camelPCName),
                                  Path.Combine(Path.Combine(folder, item.camelUserName), item.camelPCName));
                }
            }
            catch (Exception ex)
            {
                throw new LambdaException("マイナンバーログのバックアップに失敗しました。\r\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// フォルダをサブフォルダごとコピーする
        /// </summary>
        private static void CopyDirectory(string source_, string dest_)
        {
            Directory.CreateDirectory(dest_);
            foreach (string file in Directory.GetFiles(source_))
            {
                File.Copy(file, Path.Combine(dest_, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(source_))
            {
                CopyDirectory(dir, Path.Combine(dest_, Path.GetFileName(dir)));
            }
        }
    }
}
