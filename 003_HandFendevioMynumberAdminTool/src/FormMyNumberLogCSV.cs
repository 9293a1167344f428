/*
 * Lets the user choose which log columns to export and an output folder, then writes a CSV of the
 * log and stores the choices. The constructor wires handlers onto the check boxes in groupBox2 and
 * sets tooltips. Load then ticks boxes from the saved LogCsvOut list and counts them. From then
 * on, the per-box and "すべて" handlers keep that box in step with IsCheckBoxCount and
 * IsCheckedCount, using AllCheckSkip to stop them from re-triggering each other. OK builds the
 * column lists and calls OutCsv, and closing with any result other than Cancel saves the folder
 * and selection. Item boxes are told apart from the "すべて" box only by their Text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.MynumberAdminTool.controls;
using Hand.Fendevio.MynumberAdminTool.Log;

namespace Hand.Fendevio.MynumberAdminTool
{
    public partial class FormMyNumberLogCSV : FormBase
    {
        /// <summary>
        /// True only while DispValueSetting runs, so chklDisp_CheckedChanged ignores the Checked
        /// changes made while loading and does not count them twice.
        /// </summary>
        bool IsFirstSetting;
        /// <summary>
        /// Set around every Checked change made by code, so the item handlers and
        /// ckDispAll_CheckedChanged return early instead of reacting to each other.
        /// </summary>
        bool AllCheckSkip;
        bool IsToolTipShow;
        /// <summary>
        /// Number of item boxes (every check box except "すべて"), counted once in DispValueSetting;
        /// the designer places 21.
        /// </summary>
        int IsCheckBoxCount;
        /// <summary>
        /// Running number of ticked item boxes; when it equals IsCheckBoxCount, the "すべて" box is
        /// shown as checked.
        /// </summary>
        int IsCheckedCount;

        /// <summary>
        /// FirstSetting walks groupBox2.Controls, so it can only run after InitializeComponent has
        /// created and added the boxes.
        /// </summary>
        public FormMyNumberLogCSV(bool IsToolTipShow_)
        {
            InitializeComponent();
            IsToolTipShow = IsToolTipShow_;
            FirstSetting();
        }

        /// <summary>
        /// 初期設定
        /// </summary>
        void FirstSetting()
        {
            // チェックボックスにイベント追加
            foreach (Control ctl in groupBox2.Controls)
            {
                // Every check box gets the key handler, but only item boxes get
                // chklDisp_CheckedChanged; the "すべて" box has its own handler wired in the
                // designer.
                if (ctl is CheckBox)
                {
                    if ((ctl as CheckBox).Text != "すべて")
                    {
                        (ctl as CheckBox).CheckedChanged += new EventHandler(this.chklDisp_CheckedChanged);
                    }
                    (ctl as CheckBox).PreviewKeyDown += onPreviewKeyDown;
                }
            }

            this.button1.PreviewKeyDown += onPreviewKeyDown;

            //戻る処理時の画面閉じ時
            this.FormClosing += FormMyNumberLogCSV_FormClosing;

            //ヘルプボタン              
            this.buttonHelp.Click += buttonHelp_Click;

            // The folder label starts from the stored LogCsvDirectory, replacing the designer
            // text; this label is later both the export folder and the value saved back.
            this.label_Directory.Text = ConfigManager.GetInstance().Setting.LogCsvDirectory;

            //ツールチップ
            SetTooltip(this.ckDispAll,
                "表示項目の全てのチェックを切替えます", "");

            SetTooltip(this.buttonNext,
                "表示項目の設定を確定します", "");

            SetTooltip(this.buttonCancel,
                "画面を閉じます", "");

            SetTooltip(this.buttonHelp,
                "ヘルプを表示します", "");

            //ツールチップ表示切替
            SetTooltipEnable(IsToolTipShow);
        }

        /// <summary>
        /// ヘルプボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            MgmtHelp.HelpMain(this.Name, HELP_INDEX);
        }

        /// <summary>
        /// Makes Tab and Enter walk a fixed chain, buttonHelp ← ckDispAll → chklDisp1 … chklDisp21
        /// → button1, and Shift walks it backwards. For example, Shift on chklDisp5 gives index 4
        /// and moves to chklDisp4, while forward from chklDisp21 gives 22, which is over MAX_COUNT,
        /// and moves to button1.
        /// </summary>
        void onPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int MAX_COUNT = 21;
            int index = 0;
            Control ctl = null;
            try
            {
                if ((e.KeyCode == Keys.Tab ||
                    e.KeyCode == Keys.Enter))
                {
                    switch (((Control)sender).Name)
                    {
                        case "ckDispAll":
                            if (e.Shift)
                            {
                                ctl = this.buttonHelp;
                            }
                            else
                            {
                                ctl = this.chklDisp1;
                            }
                            break;

                        // Only Shift+Tab or Shift+Enter from button1 is redirected; without Shift,
                        // ctl stays null and the key gets its default handling.
                        case "button1":
                            if (e.Shift)
                            {
                                ctl = this.chklDisp21;
                            }
                            break;

                        default:
                            //"chklDispX"以外は処理しない
                            if (int.TryParse((sender as Control).Name.Replace("chklDisp", String.Empty), out index) == false)
                            {
                                break;
                            }

                            if (e.Shift)
                            {
                                index--;
                            }
                            else
                            {
                                index++;
                            }

                            // Shift on chklDisp1 makes the index 0, which leads back to the "すべて"
                            // box.
                            if (index == 0)
                            {
                                //すべてチェックへ
                                ctl = this.ckDispAll;
                            }
                            else if (index > MAX_COUNT)
                            {
                                ctl = this.button1;
                            }

                            //対象のチェックボックスのコントロールを返す
                            if ((ctl == null) && this.groupBox2.Controls.ContainsKey("chklDisp" + index.ToString()))
                            {
                                ctl = this.groupBox2.Controls[this.groupBox2.Controls.IndexOfKey("chklDisp" + index.ToString())];
                            }
                            break;
                    }

                    // Marking the key as an input key stops the form's own dialog-key handling, so
                    // that handling does not also move focus after this handler has set it.
                    if (ctl != null)
                    {
                        //外部から指定したコントロールにフォーカス
                        e.IsInputKey = true;
                        this.ActiveControl = ctl;
                        ctl.Select();
                        ctl.Focus();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// フォームクローズ時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FormMyNumberLogCSV_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a Cancel result skips saving; OK from buttonNext reaches here and saves, even
            // when the CSV export itself failed.
            if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel)
            {
                SaveSetting();
            }
        }

        /// <summary>
        /// 値の保存
        /// </summary>
        void SaveSetting()
        {
            // The folder is always written back, but LogCsvOut is replaced only when at least one
            // box is ticked, so an empty selection keeps the previous list. Any failure, including
            // in Save, is reported as message N00.
            List<string> LogCsvOut = new List<string>();
            try
            {
                this.ConfigManager.Setting.LogCsvDirectory = this.label_Directory.Text;

                foreach (Control ctl in groupBox2.Controls)
                {
                    if (ctl is CheckBox &&
                        (ctl as CheckBox).Text != "すべて" &&
                        (ctl as CheckBox).Checked == true)
                    {
                        // Entries are the box Text passed through ReplaceSettingName, the same
                        // conversion DispValueSetting and buttonNext_Click use, so stored values
                        // match on the next load.
                        LogCsvOut.Add(ReplaceSettingName((ctl as CheckBox).Text));
                    }
                }
                if (LogCsvOut.Count != 0)
                {
                    this.ConfigManager.Setting.LogCsvOut = LogCsvOut;
                }

                this.ConfigManager.Save();
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("N00", "設定を保存できませんでした。", ex.Message);
            }
        }

        /// <summary>
        /// 表示項目変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void chklDisp_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsFirstSetting == true)
                {
                    //初期作動時は処理しない
                    return;
                }

                // Boxes checked by ckDispAll_CheckedChanged are skipped here because that method
                // recounts IsCheckedCount itself.
                if (AllCheckSkip == true)
                {
                    //すべてチェック作動画は処理しない
                    return;
                }

                if ((sender as CheckBox).Checked == true)
                {
                    IsCheckedCount++;
                }
                else
                {
                    IsCheckedCount--;
                }
                // With 21 boxes and 20 ticked, ticking the last one makes the count 21 and checks
                // "すべて". Both branches set AllCheckSkip first, so changing ckDispAll does not push
                // its state back onto the item boxes.
                if (IsCheckBoxCount == IsCheckedCount)
                {
                    // すべてのチェック
                    AllCheckSkip = true;
                    ckDispAll.Checked = true;
                    AllCheckSkip = false;
                }
                else
                {
                    //すべてのチェック外す
                    AllCheckSkip = true;
                    ckDispAll.Checked = false;
                    AllCheckSkip = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMyNumberLogDispSetting_Load(object sender, EventArgs e)
        {
            DispValueSetting();
        }

        /// <summary>
        /// 表示切替
        /// </summary>
        void DispValueSetting()
        {
            // With IsFirstSetting set, the item handler ignores the Checked changes made here, and
            // the counts are taken directly in the loop. The finally block clears the flag even if
            // an exception cuts the loop short.
            IsFirstSetting = true;
            try
            {
                foreach (Control ctl in groupBox2.Controls)
                {
                    if (ctl is CheckBox &&
                        (ctl as CheckBox).Text != "すべて")
                    {
                        // An empty saved list is treated as the first run, and every item box is
                        // ticked. Otherwise only listed boxes are ticked, and the rest keep their
                        // designer state (unchecked).
                        if (ConfigManager.GetInstance().Setting.LogCsvOut.Count == 0)
                        {
                            //設定値がなければ初回となるので、デフォルトは全部チェック入れる
                            (ctl as CheckBox).Checked = true;
                        }
                        else
                        {
                            if (ConfigManager.GetInstance().Setting.LogCsvOut.IndexOf(ReplaceSettingName((ctl as CheckBox).Text)) >= 0)
                            {
                                (ctl as CheckBox).Checked = true;
                            }
                        }
                        if ((ctl as CheckBox).Checked == true)
                        {
                            IsCheckedCount++;
                        }
                        IsCheckBoxCount++;
                    }
                }
                // "すべて" is checked only when every item box is ticked; otherwise it keeps its
                // unchecked designer default.
                if (IsCheckBoxCount == IsCheckedCount)
                {
                    // すべてのチェック
                    AllCheckSkip = true;
                    ckDispAll.Checked = true;
                    AllCheckSkip = false;
                }
            }
            catch { }
            finally
            {
                IsFirstSetting = false;
            }
        }

        /// <summary>
        /// 次へ進む
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult OK, so the form closes after this
            // handler unless the result is reset to None.
            string SaveFileName = string.Empty;
            int count = 0;
            List<string> DispSettingValue = new List<string>();
            List<string> displayValue = new List<string>();
            List<string> dbValue = new List<string>();

            //出力する項目をLIST
            try
            {
                foreach (Control ctl in groupBox2.Controls)
                {
                    if (ctl is CheckBox &&
                        (ctl as CheckBox).Text != "すべて" &&
                        (ctl as CheckBox).Checked == true)
                    {
                        DispSettingValue.Add(ReplaceSettingName((ctl as CheckBox).Text));
                        count++;
                    }
                }

                if (count == 0)
                {
                    //1つ以上選択されていない場合はメッセージ表示
                    MessageMan.MessageShow("N84", new string[] { "出力する項目を１つ以上選択してください" });
                    // Resetting the result to None keeps the dialog open when no column is
                    // selected, so FormClosing does not run and nothing is saved.
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }

                //CSVファイル書出し
                try
                {
                    // Columns are taken in the order of IsLogListItems, not the order of the
                    // boxes. displayValue and dbValue are filled together, so their indexes stay
                    // paired.
                    foreach (FendevioMyNumberLogSearch.LogListItems Item in FendevioMyNumberLogSearch.IsLogListItems)
                    {
                        if (DispSettingValue.IndexOf(Item.DispSettingValue) >= 0)
                        {
                            displayValue.Add(Item.DisplayValue);
                            dbValue.Add(Item.DBValue);
                        }
                    }

                    string TimeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                    // The file name is the label folder, "MyNumberLog_" and a 14-digit
                    // yyyyMMddHHmmss timestamp; the same name and folder are passed to message
                    // N34.
                    SaveFileName = label_Directory.Text + @"\" + "MyNumberLog_" +
                        TimeStamp +
                        ".csv";
                    FendevioMyNumberLogSearch.OutCsv(SaveFileName, displayValue, dbValue);
                    //CSV出力完了
                    MessageMan.MessageShow("N34",
                        new string[] { "MyNumberLog_" +
                            TimeStamp +
                            ".csv" ,label_Directory.Text });
                }
                catch
                {
                    //CSV出力失敗
                    MessageMan.MessageShow("N33", new string[] { SaveFileName });
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// すべてチェック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckDispAll_CheckedChanged(object sender, EventArgs e)
        {
            // Returns when "すべて" was changed by chklDisp_CheckedChanged or DispValueSetting, so
            // item boxes are not overwritten by that sync.
            if (AllCheckSkip)
            {
                //チェックボックスのチェックチェンジイベントの場合は処理しない
                return;
            }

            try
            {
                // While AllCheckSkip is set, each item handler returns early, so IsCheckedCount is
                // rebuilt here from zero. It ends at 21 or 0, matching the state of "すべて".
                AllCheckSkip = true;
                IsCheckedCount = 0;
                foreach (Control ctl in groupBox2.Controls)
                {
                    if (ctl is CheckBox && (ctl as CheckBox).Text != "すべて")
                    {
                        (ctl as CheckBox).Checked = ckDispAll.Checked;
                        if ((ctl as CheckBox).Checked == true)
                        {
                            IsCheckedCount++;
                        }
                    }
                }
            }
            catch { }
            finally
            {
                AllCheckSkip = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current folder, and only an OK result changes the label,
            // which is the path used for export and saving.
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = this.label_Directory.Text;
                DialogResult DlgResult;

                DlgResult = fbd.ShowDialog();
                if (DlgResult == DialogResult.OK)
                {
                    this.label_Directory.Text = fbd.SelectedPath;
                }
            }
        }
    }
}
