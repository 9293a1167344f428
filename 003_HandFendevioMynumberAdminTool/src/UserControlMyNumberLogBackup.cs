/*
 * Shows the log users (PC name and login user name) from a List<LogListClass> as a checkable grid
 * and lets the user choose a backup folder, which is kept in ConfigManager. The constructor fills
 * the grid through UltraGridSetting and makes sure a backup path is stored. Mouse clicks and the
 * two bulk buttons change the grid's Check cells. btnExec_Click then copies those checks into the
 * list through DataCheckSetting, asks for confirmation, passes the label's path and the whole list
 * to Backup, and clears all checks. The list field holds the same reference the caller passed in,
 * so the caller sees the camelCheck flags written here.
 */
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.MynumberAdminTool
{
    public partial class UserControlMyNumberLogBackup : UserControl
    {
        private MessageManager camelMessageManager = null;
        private ConfigManager camelConfigManager;
        /// <summary>
        /// Same list instance given to the constructor; DataCheckSetting writes camelCheck into its
        /// items, and this is the list passed to Backup.
        /// </summary>
        private List<LogListClass> camelLogListClass;

        public UserControlMyNumberLogBackup(List<LogListClass> value_, ConfigManager config_, MessageManager MessageManager_)
        {
            InitializeComponent();

            camelMessageManager = MessageManager_;

            camelConfigManager = config_;
            camelLogListClass = value_;

            UltraGridSetting(value_);

            //マイナンバーログのパスは固定
            lblLogDirectoryPath.Text = FendevioLogControl.IsFendevioMyNumberLogList.IsMyNumberFolderPath;

            //保存先指定はユーザー定義といなっていたので先に設定ファイルから読み込む
            if (config_.Setting.IsMyNumberBackupPath == string.Empty)
            {
                // With no stored path, the user's Personal folder becomes the default and is saved
                // at once, so later loads read it from the settings.
                config_.Setting.IsMyNumberBackupPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                config_.Save();
            }

            lblBackUpPath.Text = config_.Setting.IsMyNumberBackupPath;
        }

        /// <summary>
        /// ログファイル名一覧を表示する
        /// </summary>
        /// <param name="List_"></param>
        public void UltraGridSetting(List<LogListClass> List_)
        {
            // Any exception while filling is swallowed, so a failure partway leaves only the rows
            // added before it.
            try
            {
                // 全クリアしてセット
                this.ultraDataSource1.Rows.Clear();

                // One row per list item in list order, each starting unchecked; duplicate items
                // produce duplicate rows.
                foreach (LogListClass m in List_)
                {
                    var row_ = ultraDataSource1.Rows.Add();

                    //行に値をセットする
                    row_.SetCellValue("Check", false);
                    row_.SetCellValue("USERNAME", m.camelUserName);
                    row_.SetCellValue("PCNAME", m.camelPCName);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 修正、バックアップ先の格納先を指定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSavePath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog MyFolderBrowserDialog = new FolderBrowserDialog())
            {
                MyFolderBrowserDialog.Description = "フォルダの選択";
                // The dialog starts at the current path only when the label has text.
                if (lblBackUpPath.Text != string.Empty)
                {
                    MyFolderBrowserDialog.SelectedPath = lblBackUpPath.Text;
                }

                if (MyFolderBrowserDialog.ShowDialog() == DialogResult.OK)     //OKを押したとき
                {
                    // A folder rejected by CheckFavoriteDirectory shows message N07 and leaves the
                    // setting, the label and the saved config unchanged.
                    if (MynumberConfigSettingClass.CheckFavoriteDirectory(MyFolderBrowserDialog.SelectedPath) == false)
                    {
                        camelMessageManager.MessageShow("N07");
                        return;
                    }

                    // The setting and the label are updated first, and then the config is saved,
                    // once for each accepted folder.
                    camelConfigManager.Setting.IsMyNumberBackupPath = MyFolderBrowserDialog.SelectedPath;
                    lblBackUpPath.Text = MyFolderBrowserDialog.SelectedPath;
                    camelConfigManager.Save();
                }
            }
        }

        /// <summary>
        /// バックアップの実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExec_Click(object sender, EventArgs e)
        {
            try
            {
                //==チェックデータのセット
                if (DataCheckSetting() == false)
                {
                    // Reached when no list item ends up with camelCheck true.
                    camelMessageManager.MessageShow("N00", new string[] { "バックアップするデータが選択されていません。", "バックアップしたいデータを選択してください。" });
                    return;
                }

                // Backup runs only when message N20 returns "N20Yes"; any other answer leaves the
                // checks as they are.
                if (camelMessageManager.MessageShow("N20") == "N20Yes")
                {
                    //フォームのカーソルを砂時計にする
                    this.Cursor = Cursors.WaitCursor;

                    //==ログのバックアップ呼び出し
                    FendevioLogControl.IsFendevioMyNumberBackupRestore.Backup(lblBackUpPath.Text, camelLogListClass);
                    // The folder path is read from GetMakeFolderPath after Backup returns.
                    camelMessageManager.MessageShow("N21", new string[] { "バックアップ先フォルダ：" + FendevioLogControl.IsFendevioMyNumberBackupRestore.GetMakeFolderPath });
                    //==リストのチェックをOFFにする
                    Check(false);
                }
            }
            catch (Exception ex)
            {
                // Covers exceptions from the check sync, Backup and the messages; the finally
                // block restores the cursor on every path, including the early return.
                camelMessageManager.MessageShow("N00", new string[] { ex.Message });
            }
            finally
            {
                //フォームのカーソルを元に戻す
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 左クリック時にチェックの切替えを行う
        /// ヘッダー部クリック処理は除く
        /// </summary>
        /// <param name="e"></param>
        private void ultraGridDataList_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Finds the row under the click point; a click on a header or on empty space
                    // gives null.
                    UltraGridRow row = FendevioLogCommon.GetMouseSelectRow((UltraGridBase)this.ultraGridDataList, e.X, e.Y);

                    //見つからなかったならばnull
                    if (row == null)
                    {
                        return;
                    }

                    row.Selected = true;
                    row.Activated = true;

                    if (row.Cells.Exists("Check"))
                    {
                        // Flips the Check value; a null or non-bool value throws, and the empty
                        // catch below ignores it.
                        row.Cells["Check"].Value = (bool)row.Cells["Check"].Value ? false : true;
                    }
                }
            }
            catch (Exception)
            {
            }

            //イベント発行
            base.OnMouseClick(e);
        }

        private void ultraGridDataList_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && this.ultraGridDataList.ActiveRow != null)
            {
                // Space toggles only the row's selection, not its Check cell, so DataCheckSetting
                // does not see it.
                this.ultraGridDataList.ActiveRow.Selected = !this.ultraGridDataList.ActiveRow.Selected;
            }
        }

        /// <summary>
        /// 一覧のチェック状態をログリストに反映し、選択があるかを返す
        /// </summary>
        /// <returns></returns>
        private bool DataCheckSetting()
        {
            // Counts list items whose matching grid row is checked.
            int IsCount_ = 0;

            //一覧で選択された分を反映させる
            for (int i = 0; i < camelLogListClass.Count; i++)
            {
                foreach (UltraGridRow r in this.ultraGridDataList.Rows)
                {
                    // Items are matched to rows by the PCNAME and USERNAME pair, and the first
                    // matching row wins. An item with no matching row keeps its old camelCheck.
                    // Example: items A/u1 and B/u2, with row A/u1 checked and row B/u2 unchecked:
                    // A gets true and the count is 1, B gets false, and the method returns true.
                    if ((string)r.Cells["PCNAME"].Value == camelLogListClass[i].camelPCName &&
                        (string)r.Cells["USERNAME"].Value == camelLogListClass[i].camelUserName)
                    {
                        camelLogListClass[i].camelCheck = (bool)r.Cells["Check"].Value;

                        if (camelLogListClass[i].camelCheck == false)
                        {
                            // An unchecked match still overwrites camelCheck with false but is not
                            // counted.
                            break;
                        }

                        IsCount_++;
                        break;
                    }
                }
            }

            if (IsCount_ == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 全て選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllCheckOn_Click(object sender, EventArgs e)
        {
            Check(true);
        }

        /// <summary>
        /// 全て解除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllCheckOff_Click(object sender, EventArgs e)
        {
            Check(false);
        }

        /// <summary>
        /// 全てチェック解除（true：チェック、false：解除）
        /// </summary>
        /// <param name="IsCheck_"></param>
        private void Check(bool IsCheck_)
        {
            // Sets the Check cell on every row; the list's camelCheck flags change only on the
            // next DataCheckSetting.
            foreach (UltraGridRow r in this.ultraGridDataList.Rows)
            {
                r.Cells["Check"].Value = IsCheck_;
            }
        }

        /// <summary>
        /// Shows a fixed message box.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("HELP!");
        }
    }
}
