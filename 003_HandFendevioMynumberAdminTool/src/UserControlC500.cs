/*
 * Lists data files from a source folder in a checkable grid and copies the checked ones to a
 * destination folder, in one of two directions chosen by the kind string given to the constructor:
 * backup copies from the working data folder to the backup folder, and restore copies from the
 * restore folder back into the working data folder. The constructor stores the setting and message
 * managers, loads the saved grid layout and fills the grid from the current source folder. BackUp
 * and Restore both run Execute, which checks the folders, collects the checked rows, checks free
 * space, copies each file through CopyFile, writes each outcome back into the grid, then logs the
 * whole run once through WriteLog and shows summary messages. The folder selection methods
 * validate the chosen folder, save it into configManager's settings and report it to the parent
 * control. Column layout is kept in an XML file beside the executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioLog;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// バックアップ・リストア（C500）：マイナンバーデータ一覧とコピー処理
    /// </summary>
    public partial class UserControlC500 : UserControl
    {
        /// <summary>列設定ファイル</summary>
        private static string COLUMNSETTING_FILENAME = Path.Combine(Application.StartupPath, "GridSettingC500.xml");

        /// <summary>処理種別（"バックアップ" / "リストア"）</summary>
        private string camelKind;
        /// <summary>
        /// The working data folder is read from mynumberConfigManager, and the backup and restore
        /// folders from configManager; SourceDirectory and DestinationDirectory read them again on
        /// every access, so a changed setting applies to the next listing or run.
        /// </summary>
        private MynumberConfigManager mynumberConfigManager;
        private ConfigManager configManager;
        private MessageManager messageManager;
        private UserControlDataManage parentDataManage;

        /// <summary>ログの項目区切り</summary>
        private static readonly char SplitChar = Convert.ToChar(0xFFDC);

        /// <summary>
        /// These three texts are written into the Result cell, compared in Execute to count
        /// outcomes and passed to the log unchanged, so all three uses must agree.
        /// </summary>
        private const string RESULT_SUCCESS = "成功";
        private const string RESULT_FAILED = "失敗";
        private const string RESULT_SKIP = "スキップ";

        /// <summary>
        /// Only the exact kind string "バックアップ" selects backup; any other string, including null,
        /// makes the control behave as restore.
        /// </summary>
        public UserControlC500(string kind_, MynumberConfigManager mynumberConfigManager_, ConfigManager configManager_, MessageManager messageManager_, UserControlDataManage parent_)
        {
            InitializeComponent();

            camelKind = kind_;
            mynumberConfigManager = mynumberConfigManager_;
            configManager = configManager_;
            messageManager = messageManager_;
            parentDataManage = parent_;

            // The layout is applied before any rows are added, so the saved column widths and
            // order are in place when the grid is first filled.
            LoadColumnSetting();

            // 一覧の元フォルダ：バックアップは作業フォルダ、リストアはリストア元
            ListUpData();

            // The tooltip texts embed camelKind, so they name the operation this instance
            // performs.
            Utility.SetTooltip(ultraToolTipManager1, btnAllCheckOn, string.Format("一覧の全てのマイナンバーデータを{0}の対象にします", camelKind), "全てチェックオン");
            Utility.SetTooltip(ultraToolTipManager1, btnAllCheckOff, string.Format("一覧の全てのマイナンバーデータを{0}の対象から外します", camelKind), "全てチェックオフ");
            SetTooltipEnabled();
        }

        private bool IsBackup
        {
            get { return camelKind == "バックアップ"; }
        }

        /// <summary>コピー元フォルダ</summary>
        private string SourceDirectory
        {
            // Backup lists and copies from the working data folder; restore lists and copies from
            // the chosen restore folder.
            get { return IsBackup ? mynumberConfigManager.Setting.DataDirectory : configManager.Setting.RestoreDirectory; }
        }

        /// <summary>コピー先フォルダ</summary>
        private string DestinationDirectory
        {
            get { return IsBackup ? configManager.Setting.BackUpDirectory : mynumberConfigManager.Setting.DataDirectory; }
        }

        /// <summary>
        /// 一覧表示
        /// </summary>
        private void ListUpData()
        {
            // Rows are cleared first, so a missing folder or a failed search leaves an empty grid
            // rather than a stale one.
            this.ultraDataSource1.Rows.Clear();

            string folder = SourceDirectory;
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                // No message is shown here; Execute reports the missing folder when the user tries
                // to run.
                return;
            }

            List<MynumberData> datas;
            try
            {
                datas = new MynumberDataCollection().SearchDirectory(folder);
            }
            catch (LambdaException)
            {
                // A LambdaException from the search is swallowed and leaves the grid empty.
                return;
            }

            foreach (MynumberData md in datas)
            {
                var row_ = ultraDataSource1.Rows.Add();

                // Check must start as a bool, because Execute, the click handler and the Space key
                // handler all cast this cell to bool.
                row_.SetCellValue("Check", false);
                row_.SetCellValue("Result", string.Empty);
                row_.SetCellValue("Zeimoku", md.ItItem("Zeimoku"));
                row_.SetCellValue("HojinNo", md.ItItem("X_Number"));
                row_.SetCellValue("HojinName", md.ItItem("X_NOZEISHANM"));
                row_.SetCellValue("FileName", md.ItItem("FileName"));
                row_.SetCellValue("RegistSum", md.ItItem("X_RegistSum"));
                // LastWriteTime is taken from the MynumberData object itself rather than through
                // ItItem.
                row_.SetCellValue("LastWriteTime", md.LastWriteTime);
                row_.SetCellValue("Cloud", md.ItItem("X_Cloud"));
                // FullPathName receives md.FileName, which CopyFile uses as the full source path;
                // the FileName column supplies only the name used for the destination file.
                row_.SetCellValue("FullPathName", md.FileName);
            }
        }

        #region バックアップ

        /// <summary>
        /// バックアップ実行
        /// </summary>
        public void BackUp()
        {
            // Backup and restore share Execute; the direction comes from IsBackup, not from which
            // of the two public methods is called.
            Execute();
        }

        /// <summary>
        /// バックアップ先フォルダ選択
        /// </summary>
        public void SelectBackUpFolder()
        {
            string folder = SelectFolder(configManager.Setting.BackUpDirectory);
            if (folder == null)
            {
                // Null means the dialog was cancelled or the folder failed validation, and in the
                // second case CheckSelectFolder has already shown a message.
                return;
            }
            configManager.Setting.BackUpDirectory = folder;
            configManager.Save();
            // The backup folder goes in the fourth argument of SetDirInfo, while
            // SelectRestoreFolder passes the restore folder as the second.
            parentDataManage.SetDirInfo("", "", "", folder);
        }

        /// <summary>
        /// バックアップオプション
        /// </summary>
        public void BackUpOption()
        {
            using (FormC504 frm = new FormC504(configManager, "バックアップ"))
            {
                // The option dialog edits configManager's settings; Execute reads BackOption or
                // RestoreOption at the start of each run, so a changed option applies to the next
                // run.
                frm.ShowDialog(this.FindForm());
            }
        }

        #endregion

        #region リストア

        /// <summary>
        /// リストア実行
        /// </summary>
        public void Restore()
        {
            Execute();
        }

        /// <summary>
        /// リストア元フォルダ選択
        /// </summary>
        public void SelectRestoreFolder()
        {
            string folder = SelectFolder(configManager.Setting.RestoreDirectory);
            if (folder == null)
            {
                return;
            }
            configManager.Setting.RestoreDirectory = folder;
            configManager.Save();
            parentDataManage.SetDirInfo("", folder, "", "");

            // 一覧はリストア元のデータ
            ListUpData();
        }

        /// <summary>
        /// リストアオプション
        /// </summary>
        public void RestoreOption()
        {
            using (FormC504 frm = new FormC504(configManager, "リストア"))
            {
                frm.ShowDialog(this.FindForm());
            }
        }

        #endregion

        /// <summary>
        /// フォルダ選択（作業フォルダ以外の、バックアップ先・リストア元として使えるフォルダ）
        /// </summary>
        /// <returns>選択されたフォルダ、中止・エラー時はnull</returns>
        private string SelectFolder(string current_)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = IsBackup ? "バックアップ先フォルダの選択" : "リストア元フォルダの選択";
                if (!string.IsNullOrEmpty(current_))
                {
                    dlg.SelectedPath = current_;
                }
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                // The path is accepted only after CheckSelectFolder passes; a cancelled dialog and
                // a rejected path both give null.
                return CheckSelectFolder(dlg.SelectedPath) ? dlg.SelectedPath : null;
            }
        }

        /// <summary>
        /// 選択フォルダのチェック（エラー時はメッセージを表示してfalse）
        /// </summary>
        private bool CheckSelectFolder(string folder_)
        {
            // CheckDrive shows its own message on failure, so this method only returns false.
            if (!UserControlDataManage.CheckDrive(messageManager, folder_))
            {
                return false;
            }
            // Paths longer than 200 characters are rejected; for example, a 201-character path
            // shows N62.
            if (folder_.Length > 200)
            {
                messageManager.MessageShow("N62");
                return false;
            }
            if (!MynumberConfigSettingClass.CheckFavoriteDirectory(folder_))
            {
                messageManager.MessageShow(IsBackup ? "N45" : "N50");
                return false;
            }
            // The working data folder itself cannot be chosen as the backup or restore folder,
            // because copying would then target its own files.
            if (IsSameFolder(folder_, mynumberConfigManager.Setting.DataDirectory))
            {
                messageManager.MessageShow(IsBackup ? "N39" : "N46");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both paths go through Path.GetFullPath and lose any trailing separators, then are
        /// compared ignoring case, so "C:\Data\" and "c:\data" count as the same folder; any
        /// exception, such as an invalid path, returns false, meaning not the same.
        /// </summary>
        private static bool IsSameFolder(string folder1_, string folder2_)
        {
            try
            {
                char[] sep = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
                return string.Compare(Path.GetFullPath(folder1_).TrimEnd(sep), Path.GetFullPath(folder2_).TrimEnd(sep), StringComparison.OrdinalIgnoreCase) == 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// チェックされたマイナンバーデータのコピー（バックアップ・リストア共通）
        /// </summary>
        private void Execute()
        {
            string srcFolder = SourceDirectory;
            string dstFolder = DestinationDirectory;
            // The option decides what CopyFile does when the destination file exists: "2" skips,
            // "1" overwrites without asking, and any other value asks for each file.
            string option = IsBackup ? configManager.Setting.BackOption : configManager.Setting.RestoreOption;

            //----- フォルダのチェック
            if (string.IsNullOrEmpty(srcFolder) || !Directory.Exists(srcFolder))
            {
                // N41 and N47 take the name of the folder that is missing, so the message says
                // which side is absent.
                messageManager.MessageShow(IsBackup ? "N41" : "N47", IsBackup ? "作業フォルダ" : "リストア元");
                return;
            }
            if (string.IsNullOrEmpty(dstFolder) || !Directory.Exists(dstFolder))
            {
                messageManager.MessageShow(IsBackup ? "N41" : "N47", IsBackup ? "バックアップ先" : "作業フォルダ");
                return;
            }
            if (IsSameFolder(srcFolder, dstFolder))
            {
                messageManager.MessageShow(IsBackup ? "N39" : "N46");
                return;
            }
            // The favorite-folder rule is applied to the folder that is not the working data
            // folder: the destination for backup and the source for restore.
            if (!MynumberConfigSettingClass.CheckFavoriteDirectory(IsBackup ? dstFolder : srcFolder))
            {
                messageManager.MessageShow(IsBackup ? "N45" : "N50");
                return;
            }

            //----- 対象の行
            List<UltraGridRow> rows = new List<UltraGridRow>();
            foreach (UltraGridRow r in this.ultraGridDataList.Rows)
            {
                // Result is cleared on every row, checked or not, so results from an earlier run
                // are not left beside this run's.
                r.Cells["Result"].Value = string.Empty;
                if ((bool)r.Cells["Check"].Value)
                {
                    rows.Add(r);
                }
            }
            // With nothing checked, N40 is shown and no copying or logging takes place.
            if (rows.Count == 0)
            {
                messageManager.MessageShow("N40");
                return;
            }

            //----- 空き容量
            long total = 0;
            foreach (UltraGridRow r in rows)
            {
                string path = (string)r.Cells["FullPathName"].Value;
                if (File.Exists(path))
                {
                    // Checked files that no longer exist add nothing to the total; CopyFile later
                    // marks them as failed.
                    total += new FileInfo(path).Length;
                }
            }
            try
            {
                DriveInfo drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(dstFolder)));
                // For example, 500 MB of checked files against 300 MB free shows N42, and no file
                // is copied.
                if (drive.AvailableFreeSpace < total)
                {
                    messageManager.MessageShow("N42");
                    return;
                }
            }
            catch
            {
                // ネットワークフォルダ等で空き容量が取れない場合はコピー時の結果に任せる
            }

            //----- コピー
            int success = 0;
            int failed = 0;
            int skipped = 0;
            // The finally block restores the default cursor even if a copy step throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                foreach (UltraGridRow r in rows)
                {
                    // CopyFile can show a message or an overwrite prompt for each file, so this
                    // loop may stop to wait for the user.
                    string result = CopyFile(r, srcFolder, dstFolder, option);
                    r.Cells["Result"].Value = result;
                    if (result == RESULT_SUCCESS)
                    {
                        success++;
                    }
                    else if (result == RESULT_SKIP)
                    {
                        skipped++;
                    }
                    else
                    {
                        // Any result other than success or skip is counted as a failure.
                        failed++;
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // The log is written after every checked row has a Result, whatever the outcome,
            // including runs where every file was skipped.
            WriteLog(rows, srcFolder, dstFolder);

            //----- 結果
            if (success + failed > 0)
            {
                // Examples: 3 successes and 0 failures show N63; 0 successes and 2 failures show
                // N65; 3 and 1 show N64; a run with only skips shows none of these.
                if (failed == 0)
                {
                    messageManager.MessageShow("N63", camelKind);
                }
                else if (success == 0)
                {
                    messageManager.MessageShow("N65", camelKind);
                }
                else
                {
                    messageManager.MessageShow("N64", camelKind);
                }
            }
            // Skips are reported separately, with both folders named using the backup or restore
            // labels.
            if (skipped > 0)
            {
                if (IsBackup)
                {
                    messageManager.MessageShow("N82", camelKind, "バックアップ先", "【バックアップ元】", srcFolder, "【バックアップ先】", dstFolder);
                }
                else
                {
                    messageManager.MessageShow("N82", camelKind, "作業フォルダ", "【リストア元】", srcFolder, "【リストア先】", dstFolder);
                }
            }
        }

        /// <summary>
        /// 1ファイルのコピー
        /// </summary>
        /// <returns>処理結果（成功・失敗・スキップ）</returns>
        private string CopyFile(UltraGridRow row_, string srcFolder_, string dstFolder_, string option_)
        {
            string srcPath = (string)row_.Cells["FullPathName"].Value;
            string fileName = (string)row_.Cells["FileName"].Value;
            string dstPath = Path.Combine(dstFolder_, fileName);

            // A source file that has disappeared since listing fails with no message of its own.
            if (!File.Exists(srcPath))
            {
                return RESULT_FAILED;
            }

            // 他のユーザーが使用中
            if (Utility.IsInUseFile(srcPath) || Utility.IsInUseFile(dstPath))
            {
                // A file open elsewhere, on either side, fails the row after a message naming the
                // file.
                messageManager.MessageShow(IsBackup ? "N44" : "N49", fileName);
                return RESULT_FAILED;
            }

            if (File.Exists(dstPath))
            {
                // Option "2" skips an existing destination without asking; option "1" falls
                // through and overwrites.
                if (option_ == "2")
                {
                    return RESULT_SKIP;
                }
                if (option_ != "1")
                {
                    // The prompt shows the item type, the name, both folders, the file name twice
                    // and both last-write times, so the user can compare the two copies before
                    // choosing.
                    string answer = messageManager.MessageShow(IsBackup ? "N43" : "N48",
                        (string)row_.Cells["Zeimoku"].Value,
                        Utility.RemoveAttentionString((string)row_.Cells["HojinName"].Value),
                        srcFolder_,
                        fileName,
                        File.GetLastWriteTime(srcPath).ToString("yyyy/MM/dd HH:mm:ss"),
                        dstFolder_,
                        fileName,
                        File.GetLastWriteTime(dstPath).ToString("yyyy/MM/dd HH:mm:ss"));
                    // Any answer other than "上書き", including closing the dialog, skips the file.
                    if (answer != "上書き")
                    {
                        return RESULT_SKIP;
                    }
                }
            }

            try
            {
                // The overwrite flag is true because any case where overwriting was not wanted has
                // already returned; any exception here marks the row failed with no message.
                File.Copy(srcPath, dstPath, true);
            }
            catch (Exception)
            {
                return RESULT_FAILED;
            }
            return RESULT_SUCCESS;
        }

        /// <summary>
        /// バックアップ・リストアのマイナンバーログ書き込み
        /// 7：作業フォルダ、8：バックアップ先／リストア元、9～15：ファイル毎の処理結果・税目・№・氏名・ファイル名・登録数・ローカル／クラウド
        /// </summary>
        private void WriteLog(List<UltraGridRow> rows_, string srcFolder_, string dstFolder_)
        {
            // The log record has 16 fields: 0 to 6 empty, 7 the working data folder, 8 the backup
            // or restore folder, and 9 to 15 filled by the loop below, since 9 plus the last key
            // index 6 is 15.
            string[] detail = new string[16];
            for (int i = 0; i < 7; i++)
            {
                detail[i] = string.Empty;
            }
            // The working data folder is the source in backup and the destination in restore, so
            // the two fields are swapped by mode to keep field 7 always the working folder.
            detail[7] = IsBackup ? srcFolder_ : dstFolder_;
            detail[8] = IsBackup ? dstFolder_ : srcFolder_;

            // The key order fixes which log field holds which column, matching the 9 to 15 layout
            // in the summary.
            string[] keys = new string[] { "Result", "Zeimoku", "HojinNo", "HojinName", "FileName", "RegistSum", "Cloud" };
            for (int k = 0; k < keys.Length; k++)
            {
                List<string> items = new List<string>();
                foreach (UltraGridRow r in rows_)
                {
                    // Every field walks rows_ in the same order, so the nth entry in each field
                    // belongs to the same file; for example, two rows that succeeded and failed
                    // give field 9 as "成功", SplitChar, "失敗".
                    string value = r.Cells[keys[k]].Value.ToString();
                    // Names pass through RemoveAttentionString here as they do in the overwrite
                    // prompt.
                    items.Add(keys[k] == "HojinName" ? Utility.RemoveAttentionString(value) : value);
                }
                detail[9 + k] = string.Join(SplitChar.ToString(), items.ToArray());
            }

            try
            {
                FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(IsBackup ? FendevioMyNumberLogType.Backup : FendevioMyNumberLogType.Restore, String.Empty, detail);
            }
            catch (LambdaException ex)
            {
                // A log failure only shows N79 with the log folder and error text; the files have
                // already been copied.
                messageManager.MessageShow("N79", mynumberConfigManager.Setting.LogDirectory, ex.Message);
            }
        }

        #region 一覧の操作

        /// <summary>
        /// 左クリック時にチェックの切替えを行う（ヘッダー部は除く）
        /// </summary>
        private void ultraGridDataList_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // GetMouseSelectRow returns null for a point outside any data row, such as the
                    // header, so header clicks do not toggle anything.
                    UltraGridRow row = Utility.GetMouseSelectRow(this.ultraGridDataList, e.X, e.Y);
                    if (row == null)
                    {
                        return;
                    }
                    row.Selected = true;
                    row.Activated = true;
                    // The click toggles the row's check and also makes it the selected, active
                    // row, so the Space key then acts on the same row.
                    row.Cells["Check"].Value = !(bool)row.Cells["Check"].Value;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// スペースキーでチェックの切替え
        /// </summary>
        private void ultraGridDataList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && this.ultraGridDataList.ActiveRow != null)
            {
                UltraGridRow row = this.ultraGridDataList.ActiveRow;
                row.Cells["Check"].Value = !(bool)row.Cells["Check"].Value;
                // Handled is set so the Space key is not processed further once it has toggled the
                // check.
                e.Handled = true;
            }
        }

        private void btnAllCheckOn_Click(object sender, EventArgs e)
        {
            Check(true);
        }

        private void btnAllCheckOff_Click(object sender, EventArgs e)
        {
            Check(false);
        }

        private void Check(bool isCheck_)
        {
            foreach (UltraGridRow r in this.ultraGridDataList.Rows)
            {
                // Every row in the grid is set, not only the rows that are visible or selected.
                r.Cells["Check"].Value = isCheck_;
            }
        }

        #endregion

        /// <summary>
        /// ツールチップの表示切替え
        /// </summary>
        public void SetTooltipEnabled()
        {
            // Both buttons follow the IsTooltipShow setting; the constructor calls this, and it is
            // public so it can be applied again.
            Utility.SetTooltipEnable(ultraToolTipManager1, btnAllCheckOn, configManager.Setting.IsTooltipShow);
            Utility.SetTooltipEnable(ultraToolTipManager1, btnAllCheckOff, configManager.Setting.IsTooltipShow);
        }

        #region 列設定

        /// <summary>
        /// 列の幅・並び順・表示を保存
        /// </summary>
        public void SaveColumnSetting()
        {
            try
            {
                // Errors while saving the layout are ignored, so a failed save simply keeps the
                // previous file.
                DataListColumnSettings.SaveGridLayout(this.ultraGridDataList, COLUMNSETTING_FILENAME);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 保存された列設定の読込（ファイルが無い・空の場合は初期状態）
        /// </summary>
        private void LoadColumnSetting()
        {
            try
            {
                // Errors while loading are ignored, leaving the grid with its designer layout.
                DataListColumnSettings.LoadGridLayout(this.ultraGridDataList, COLUMNSETTING_FILENAME);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 列設定の初期化
        /// </summary>
        public static void SettingReset()
        {
            // The file is emptied rather than deleted; per LoadColumnSetting's summary an empty
            // file gives the initial layout, which takes effect the next time a UserControlC500 is
            // constructed.
            using (StreamWriter sw = new StreamWriter(COLUMNSETTING_FILENAME, false))
            {
                sw.Write(string.Empty);
            }
        }

        #endregion
    }
}
