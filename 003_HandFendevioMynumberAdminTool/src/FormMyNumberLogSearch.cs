/*
 * Lets the user choose a date range, name text, user, tax categories and processing categories,
 * then runs FendevioMyNumberLogSearch.Search on a worker behind a progress dialog and shows the
 * hits in FormMyNumberLogItiran. The two screens share results through static members of
 * FendevioMyNumberLogSearch (DATACOUNT, CURPAGE, MAXPAGE, TEMPDB_FILENAME), and SearchExec resets
 * these before each search. The "all" checkboxes and the individual checks keep each other in
 * step. The AllCheckSkip flag stops their handlers from re-triggering one another. The temporary
 * DB file is deleted before every search and again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// マイナンバーログの検索画面（検索処理はFendevioMyNumberLogSearch）
    /// </summary>
    public partial class FormMyNumberLogSearch : FormBase
    {
        /// <summary>
        /// マイナンバー設定（ログ保存先）
        /// </summary>
        public MynumberConfigManager mynumberConfigManager;

        /// <summary>
        /// Set by the constructor, used by FirstSetting for the tooltips and handed on to the
        /// result list form.
        /// </summary>
        private bool IsToolTipShow;
        /// <summary>
        /// 「すべて」と各チェックの連動中
        /// </summary>
        private bool AllCheckSkip;
        /// <summary>
        /// 税目チェックとログフォルダ（税目）の対応
        /// </summary>
        private List<FendevioMyNumberLogSearch.CheckListItems> ZeimokuItems = new List<FendevioMyNumberLogSearch.CheckListItems>();

        public FormMyNumberLogSearch(bool isTooltipShow_, FormMenu owner_)
        {
            InitializeComponent();
            // Must be assigned before FirstSetting, which ends with
            // SetTooltipEnable(IsToolTipShow).
            IsToolTipShow = isTooltipShow_;
            this.Owner = owner_;
            FirstSetting();
        }

        /// <summary>
        /// 初期設定
        /// </summary>
        private void FirstSetting()
        {
            //税目（ログの税目フォルダ名から値を求める）
            ZeimokuItems.Add(ZeimokuItem(chkKanri, "Kanri"));
            ZeimokuItems.Add(ZeimokuItem(chkShotoku, "Shotoku"));
            ZeimokuItems.Add(ZeimokuItem(chkHoujin, "Houjin"));
            ZeimokuItems.Add(ZeimokuItem(chkShohi, "Shohi"));
            ZeimokuItems.Add(ZeimokuItem(chkSozoku, "Sozoku"));
            ZeimokuItems.Add(ZeimokuItem(chkHotei, "Hotei"));
            ZeimokuItems.Add(ZeimokuItem(chkGenka, "Genka"));
            ZeimokuItems.Add(ZeimokuItem(chkUchiwake, "Uchiwake"));
            ZeimokuItems.Add(ZeimokuItem(chkDenshi, "Denshi"));
            // All nine tax checkboxes share one handler, which recomputes the "all" box from their
            // states.
            foreach (FendevioMyNumberLogSearch.CheckListItems item in ZeimokuItems)
            {
                item.CheckBox.CheckedChanged += new EventHandler(chkZeimoku_CheckedChanged);
            }

            //処理区分（ログ種別ごと）
            List<string> codes = new List<string>();
            // Values are read as ints, so each code is the numeric value as text. Enum members
            // that share a value give the same code, and the IndexOf check lists that value only
            // once.
            foreach (int value in Enum.GetValues(typeof(FendevioLog.FendevioMyNumberLogType)))
            {
                string code = value.ToString();
                if (codes.IndexOf(code) >= 0) continue;
                codes.Add(code);
                // The displayed text comes from IsFendevioMyNumberLogTypeHanteiString(code), and
                // the item's Value holds just that one code.
                checkedListSyori.Items.Add(new FendevioMyNumberLogSearch.CheckListItem(
                    FendevioLog.FendevioLogCommon.IsFendevioMyNumberLogTypeHanteiString(code), new string[] { code }));
            }
            checkedListSyori.ItemCheck += new ItemCheckEventHandler(checkedListSyori_ItemCheck);

            SetTooltip(buttonSearch, "指定した条件でマイナンバーログを検索します", "");
            SetTooltip(buttonCancel, "画面を閉じます", "");
            SetTooltip(buttonHelp, "ヘルプを表示します", "");
            SetTooltipEnable(IsToolTipShow);
        }

        /// <summary>
        /// Value holds a single string: the folder type that GetZeihoTypeFolderType returns for the
        /// folder name, converted to text. buttonSearch_Click collects these for every checked box.
        /// </summary>
        private FendevioMyNumberLogSearch.CheckListItems ZeimokuItem(CheckBox checkBox_, string folderName_)
        {
            return new FendevioMyNumberLogSearch.CheckListItems(checkBox_, checkBox_.Text,
                new string[] { Convert.ToString(FendevioLog.FendevioLogCommon.GetZeihoTypeFolderType(folderName_)) });
        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        private void FormMyNumberLogSearch_Load(object sender, EventArgs e)
        {
            // A public field set by the caller after construction. When it is null, the label
            // keeps its designer text.
            if (mynumberConfigManager != null)
            {
                lblLogDirectoryValue.Text = mynumberConfigManager.Setting.LogDirectory;
            }

            //期間（初期値は当月1日～本日）
            dtpEnd.Value = DateTime.Today;
            dtpStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

            //ユーザー
            comboUser.Items.Add("すべてのユーザー");
            // If the user list can't be read, an error is shown, but the combo still has the "all
            // users" entry at index 0, so a search for every user stays possible.
            try
            {
                foreach (string user in FendevioMyNumberLogSearch.GetUserList)
                {
                    comboUser.Items.Add(user);
                }
            }
            catch (Exception ex)
            {
                MessageMan.MessageShow("N00", "マイナンバーログにアクセスできません。", ex.Message);
            }
            comboUser.SelectedIndex = 0;

            //税目・処理区分はすべて選択
            ckZeimokuAll.Checked = true;
            ckSyoriAll.Checked = true;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MgmtHelp.HelpMain(this.Name, HELP_INDEX);
        }

        #region すべてチェック

        private void ckZeimokuAll_CheckedChanged(object sender, EventArgs e)
        {
            if (AllCheckSkip) return;
            // Set before touching the children so their CheckedChanged handlers return at once
            // instead of rewriting this box mid-loop. The finally block clears it even if a
            // handler throws.
            AllCheckSkip = true;
            try
            {
                foreach (FendevioMyNumberLogSearch.CheckListItems item in ZeimokuItems)
                {
                    item.CheckBox.Checked = ckZeimokuAll.Checked;
                }
            }
            finally
            {
                AllCheckSkip = false;
            }
        }

        private void chkZeimoku_CheckedChanged(object sender, EventArgs e)
        {
            if (AllCheckSkip) return;
            AllCheckSkip = true;
            // Without the flag, unchecking one tax box would set the "all" box to false, and its
            // handler would then uncheck every tax box.
            ckZeimokuAll.Checked = ZeimokuItems.TrueForAll(delegate(FendevioMyNumberLogSearch.CheckListItems item) { return item.CheckBox.Checked; });
            AllCheckSkip = false;
        }

        private void ckSyoriAll_CheckedChanged(object sender, EventArgs e)
        {
            if (AllCheckSkip) return;
            // SetItemChecked raises ItemCheck for each item, and the flag makes
            // checkedListSyori_ItemCheck ignore those calls.
            AllCheckSkip = true;
            try
            {
                for (int i = 0; i < checkedListSyori.Items.Count; i++)
                {
                    checkedListSyori.SetItemChecked(i, ckSyoriAll.Checked);
                }
            }
            finally
            {
                AllCheckSkip = false;
            }
        }

        private void checkedListSyori_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (AllCheckSkip) return;
            //ItemCheckは変更前に発生するため、変更後の件数で判定
            int checkedCount = checkedListSyori.CheckedItems.Count + (e.NewValue == CheckState.Checked ? 1 : 0) - (e.CurrentValue == CheckState.Checked ? 1 : 0);
            AllCheckSkip = true;
            ckSyoriAll.Checked = checkedCount == checkedListSyori.Items.Count;
            AllCheckSkip = false;
        }

        #endregion

        /// <summary>
        /// 検索ボタン
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Only the date parts are kept, so any time of day from the pickers is dropped.
            DateTime sd = dtpStart.Value.Date;
            DateTime ed = dtpEnd.Value.Date;

            //期間チェック（最長1年、2/29を含む場合は366日）
            if (sd > ed)
            {
                MessageMan.MessageShow("N84", "検索期間の開始日には終了日以前の日付を指定してください");
                return;
            }
            if (!IsKikanOK(sd, ed))
            {
                MessageMan.MessageShow("N84", "検索期間は１年以内で指定してください");
                return;
            }

            List<string> zeiho = new List<string>();
            foreach (FendevioMyNumberLogSearch.CheckListItems item in ZeimokuItems)
            {
                if (item.CheckBox.Checked) zeiho.AddRange(item.Value);
            }
            if (zeiho.Count == 0)
            {
                MessageMan.MessageShow("N84", "税目を１つ以上選択してください");
                return;
            }

            List<string> syori = new List<string>();
            foreach (FendevioMyNumberLogSearch.CheckListItem item in checkedListSyori.CheckedItems)
            {
                syori.AddRange(item.Value);
            }
            if (syori.Count == 0)
            {
                MessageMan.MessageShow("N84", "処理区分を１つ以上選択してください");
                return;
            }

            // The confirmation shows both dates. Any answer other than N20Yes stops here.
            if (MessageMan.MessageShow("N35", sd.ToString("yyyy/MM/dd"), ed.ToString("yyyy/MM/dd")) != "N20Yes")
            {
                return;
            }

            // Index 0 ("all users") or no selection passes "*" to the search. Otherwise the combo
            // text is passed.
            string user = comboUser.SelectedIndex <= 0 ? "*" : comboUser.Text;
            // Times only SearchExec, including the time the progress dialog is open. The elapsed
            // time goes to the list screen.
            Stopwatch sw = Stopwatch.StartNew();
            if (!SearchExec(sd, ed, textName.Text, user, zeiho, syori))
            {
                return;
            }
            sw.Stop();

            // DATACOUNT is the static hit count that the search fills. When it is zero, N83 is
            // shown and the user stays on this screen.
            if (FendevioMyNumberLogSearch.DATACOUNT == 0)
            {
                MessageMan.MessageShow("N83");
                return;
            }

            // Passes comboUser.Text rather than "*", so the list shows the selected label.
            ShowItiran(sd, ed, textName.Text, comboUser.Text, sw.Elapsed);
        }

        /// <summary>
        /// 検索期間が1年以内か（うるう日を含む期間は366日まで）
        /// </summary>
        private static bool IsKikanOK(DateTime sd_, DateTime ed_)
        {
            // The +1 counts both end days: equal start and end give 1, and dates 365 days apart
            // give 366, which passes only when IsUruu returns true.
            int days = (ed_.Date - sd_.Date).Days + 1;
            return days <= (FendevioMyNumberLogSearch.IsUruu(sd_.Date, ed_.Date) ? 366 : 365);
        }

        /// <summary>
        /// ログファイル番号（yyyyMM + 3桁の連番）の範囲
        /// </summary>
        private static int LogFileNumber(DateTime date_, bool end_)
        {
            // Example: year 2025, month 4 gives 202504 * 1000 = 202504000 as the start and
            // 202504999 as the end, covering sequence numbers 000 to 999 of that month.
            return (date_.Year * 100 + date_.Month) * 1000 + (end_ ? 999 : 0);
        }

        /// <summary>
        /// 検索の実行（プログレス表示）
        /// </summary>
        /// <returns>中断・エラー時false</returns>
        private bool SearchExec(DateTime sd_, DateTime ed_, string name_, string user_, List<string> zeiho_, List<string> syori_)
        {
            // Written by the worker delegate and read after the dialog returns, so the failure
            // message is shown from this method.
            Exception error = null;

            //前回の検索結果をクリア
            FendevioMyNumberLogSearch.DATACOUNT = 0;
            FendevioMyNumberLogSearch.CURPAGE = 0;
            FendevioMyNumberLogSearch.MAXPAGE = 0;
            // Removes the previous search's temporary DB file, if any.
            DeleteTempDB();

            using (DialogProgress dlg = new DialogProgress())
            {
                dlg.Text = "マイナンバーログを検索しています";
                dlg.SetNextStopPosition(50);
                dlg.Worker = (ParameterizedThreadStart)delegate(object o)
                {
                    try
                    {
                        // The month range goes in as file numbers, and the exact window runs from
                        // 00:00:00 on the start date to 23:59:59 on the end date (end date + 1 day
                        // - 1 second).
                        FendevioMyNumberLogSearch.Search(LogFileNumber(sd_, false), LogFileNumber(ed_, true),
                            sd_, ed_.AddDays(1).AddSeconds(-1), name_, user_, zeiho_, syori_, dlg);
                    }
                    catch (ThreadAbortException)
                    {
                        // An abort counts as a cancellation. SearchExec then returns false without
                        // any message.
                        dlg.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    // Also reached after an ordinary exception, so ShowDialog returns OK and the
                    // stored error is reported below.
                    dlg.DialogResult = DialogResult.OK;
                };

                if (dlg.ShowDialog(this) == DialogResult.Cancel)
                {
                    return false;
                }
            }

            if (error != null)
            {
                MessageMan.MessageShow("N00", "マイナンバーログの検索に失敗しました。", error.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 一覧の表示。戻る(OK)で検索画面へ、閉じる場合は確認後に検索画面も閉じる
        /// </summary>
        private void ShowItiran(DateTime sd_, DateTime ed_, string name_, string user_, TimeSpan ts_)
        {
            // If the list closes with anything other than OK, the user is asked N24. Answering No
            // opens a fresh list form with the same arguments.
            while (true)
            {
                DialogResult result;
                using (FormMyNumberLogItiran frm = new FormMyNumberLogItiran(sd_, ed_, name_, user_, IsToolTipShow, ts_))
                {
                    // The list form shows its messages through this form's message manager.
                    frm.MessageMan = this.MessageMan;
                    result = frm.ShowDialog(this);
                }

                if (result == DialogResult.OK)
                {
                    return;
                }
                if (MessageMan.MessageShow("N24") == "N20Yes")
                {
                    // Closes this search form too, with DialogResult Cancel.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// 一時DBの削除
        /// </summary>
        private static void DeleteTempDB()
        {
            try
            {
                // Skipped when no file name is set or the file no longer exists. Any delete error
                // is caught and ignored, so it never blocks a search or closing the form.
                if (FendevioMyNumberLogSearch.TEMPDB_FILENAME != string.Empty && File.Exists(FendevioMyNumberLogSearch.TEMPDB_FILENAME))
                {
                    File.Delete(FendevioMyNumberLogSearch.TEMPDB_FILENAME);
                }
            }
            catch
            {
            }
        }

        private void FormMyNumberLogSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Deletes the temporary DB when the form closes, so the last search's file does not
            // outlive the screen.
            DeleteTempDB();
        }
    }
}
