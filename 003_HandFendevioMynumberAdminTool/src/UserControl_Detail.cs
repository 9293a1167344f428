/*
 * Shows one log entry from an Infragistics grid row as a two-column list of titles and values
 * inside tableLayoutPanel1. DetailSetting is the entry point: it clears the table, asks
 * LayOutListSetting for the rows, and adds one pair of UltraLabel controls per row before sizing
 * the columns and rows. LayOutListSetting reads the ProcKubun cell, turns it into a
 * FendevioMyNumberLogType through FendevioLogCommon, and picks a fixed sequence of cells for that
 * type, with a few rows depending on the PgName cell; some types also let
 * FendevioMyNumberLogSearch.GetDetail append rows. The list order is the on-screen row order, and
 * DetailSetting can be called again on the same control to swap in another entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hand.Fendevio.MynumberAdminTool
{
    public partial class UserControl_Detail : UserControl
    {
        /// <summary>
        /// Leaves the table with only the designer layout; nothing is shown until DetailSetting is
        /// called with a row.
        /// </summary>
        public UserControl_Detail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the control and fills it from Ug_ at once, the same as the parameterless
        /// constructor followed by a call to DetailSetting.
        /// </summary>
        public UserControl_Detail(Infragistics.Win.UltraWinGrid.UltraGridRow Ug_)
        {
            InitializeComponent();
            // InitializeComponent has to run first, because DetailSetting works on
            // tableLayoutPanel1, which is only created there.
            DetailSetting(Ug_);

        }

        /// <summary>
        /// Rebuilds the table from Ug_: removes the old rows, adds one title label in column 0 and
        /// one value label in column 1 for each clsLayOut from LayOutListSetting, then gives every
        /// cell Dock fill, fixes the first column width and sets each row to 35 pixels. If the log
        /// type matches no case, the table ends up with zero rows and no controls.
        /// </summary>
        public void DetailSetting(Infragistics.Win.UltraWinGrid.UltraGridRow Ug_)
        {
            // Layout is suspended on both this control and the table, so the many Controls.Add
            // calls and style changes are laid out once at the end instead of after each one; the
            // matching ResumeLayout calls sit in finally so the suspend counts stay balanced even
            // when the method leaves early.
            this.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            try
            {
                // The controls are disposed and cleared and RowCount is reset to zero, so that rows
                // from a previously shown entry neither remain below the new ones nor pile up.
                for (int i = this.tableLayoutPanel1.Controls.Count - 1; i >= 0; i--)
                {
                    // Going from the last index down matters because disposing a child control
                    // also removes it from its parent's Controls, which shifts the later entries;
                    // a forward loop would skip every second control.
                    this.tableLayoutPanel1.Controls[i].Dispose();
                }
                // Clear then empties the collection of anything the loop left, so the new labels
                // are the only children of the table.
                this.tableLayoutPanel1.Controls.Clear();
                tableLayoutPanel1.RowCount = 0;
                // LayOutListSetting never returns null: for an unknown type or an exception it
                // gives back an empty or partly filled list, so this loop simply runs zero or more
                // times.
                foreach (FendevioMyNumberLogSearch.clsLayOut m in LayOutListSetting(Ug_))
                {
                    // RowCount is raised before the labels are added, so RowCount - 1 is the index
                    // of the new row. For the first entry RowCount goes from 0 to 1 and both
                    // labels land in row 0; the fifth entry goes to row 4.
                    tableLayoutPanel1.RowCount++;

                    // Title label for column 0; its text is the padded caption carried in
                    // m.LabelTitle.
                    Infragistics.Win.Misc.UltraLabel lbl = new Infragistics.Win.Misc.UltraLabel();
                    lbl.Text = m.LabelTitle;
                    lbl.Appearance.TextVAlign = Infragistics.Win.VAlign.Top;
                    lbl.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
                    // Wrapping is off for titles, so a caption stays on one line inside the
                    // 35-pixel row set further down.
                    lbl.WrapText = false;

                    // Value label for column 1, holding the cell text carried in m.Value.
                    Infragistics.Win.Misc.UltraLabel lblValue = new Infragistics.Win.Misc.UltraLabel();
                    lblValue.Text = m.Value;
                    lblValue.Appearance.TextVAlign = Infragistics.Win.VAlign.Top;
                    lblValue.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
                    lblValue.AutoSize = true;

                    // Column 0 gets the title and column 1 the value of the same row index, so
                    // each clsLayOut becomes exactly one table row.
                    tableLayoutPanel1.Controls.Add(lbl, 0, tableLayoutPanel1.RowCount - 1);
                    tableLayoutPanel1.Controls.Add(lblValue, 1, tableLayoutPanel1.RowCount - 1);
                }
                // Runs after all rows are added and covers every child, titles and values alike,
                // so each label fills its whole cell; each element is cast to Control because the
                // loop variable is declared as Object.
                foreach (Object lbl in tableLayoutPanel1.Controls)
                {
                    ((Control)lbl).Dock = DockStyle.Fill;
                }
                // Column 0 is replaced on each call with an absolute width taken from
                // Utility.AdjustDPI for the control's Handle and 240; reading Handle creates the
                // window handle if it does not exist yet. Column 1 keeps the 50 percent style from
                // the designer and, as the only percent column left, takes all the remaining
                // width.
                tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Absolute, Utility.AdjustDPI(Handle, 240));
                // Gives every current row an absolute height of 35 pixels. The designer leaves two
                // row styles, so with 13 entries indices 0 and 1 are overwritten and 2 through 12
                // are appended. The panel is 568 pixels high in the designer and has AutoScroll
                // on, so more than 16 rows (16 × 35 = 560) scroll instead of being squeezed.
                for (int i = 0; i < tableLayoutPanel1.RowCount; i++)
                {
                    // Styles that already exist, from the designer or from an earlier call, are
                    // replaced in place; only the missing ones are added.
                    if (i < tableLayoutPanel1.RowStyles.Count)
                    {
                        tableLayoutPanel1.RowStyles[i] = new RowStyle(SizeType.Absolute, 35);
                    }
                    else
                    {
                        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35));
                    }
                }
            }
            catch
            {
                // Any exception while building rows ends the method quietly; rows added before it
                // stay on screen, and finally still resumes layout.
                return;
            }
            finally
            {
                // The inner table is resumed before the control, the reverse of the order they
                // were suspended in; both calls run whether the try block finished, returned or
                // threw.
                this.tableLayoutPanel1.ResumeLayout();
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Turns Ug_ into the ordered list of title and value pairs for the detail view. The
        /// ProcKubun cell picks the case, and each case adds clsLayOut entries in display order,
        /// each built from a caption and the matching cell of Ug_. The captions are padded with
        /// full-width spaces so their full-width colons line up in column 0.
        /// </summary>
        private List<FendevioMyNumberLogSearch.clsLayOut> LayOutListSetting(Infragistics.Win.UltraWinGrid.UltraGridRow Ug_)
        {
            // Created before the try so it can be returned even when a cell read or the type
            // lookup throws.
            List<FendevioMyNumberLogSearch.clsLayOut> rtnList = new List<FendevioMyNumberLogSearch.clsLayOut>();
            try
            {
                // The log type is derived from the ProcKubun cell by FendevioLogCommon; a type
                // with no case below passes through the switch and leaves the list empty, which
                // DetailSetting shows as an empty table.
                switch (FendevioLog.FendevioLogCommon.IsFendevioMyNumberLogTypeHantei(Ug_.GetCellValue("ProcKubun")))
                {
                    // Storage-move entries: date, time, user, product, then 処理区分 and the folders
                    // before and after the change. The 版 row is skipped for the two product names
                    // 管理ツール and マイナンバー管理, so these give 7 rows and any other product gives 8.
                    case FendevioLog.FendevioMyNumberLogType.MyNumber保存先移行://1
                    case FendevioLog.FendevioMyNumberLogType.バックアップデータ保管先移行://2
                        // Every case begins with these same four rows, date, time, user and
                        // product, so the top of the table looks alike for all log types.
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        // Exact string comparison on the PgName cell; a value that differs in any
                        // character from both names is treated as another product.
                        if (Ug_.GetCellValue("PgName") != "管理ツール" &&
                            Ug_.GetCellValue("PgName") != "マイナンバー管理")
                        {
                            rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　版　　　　　　　　　　　　　　：", Ug_.GetCellValue("Ban")));
                        }
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　保存先変更前フォルダ　　　　　：", Ug_.GetCellValue("BeforeFolder")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　保存先変更後フォルダ　　　　　：", Ug_.GetCellValue("AfterFolder")));
                        break;
                    // These four types share one layout of 12 rows, or 13 when the product is
                    // 管理ツール or マイナンバー管理, which adds 税目 right after 版. Unlike the case for types 5
                    // and 6, 版 is listed here for every product.
                    case FendevioLog.FendevioMyNumberLogType.申告確認://3
                    case FendevioLog.FendevioMyNumberLogType.アナログ添付帳票引渡し://7
                    case FendevioLog.FendevioMyNumberLogType.生成帳票HTML紐付け://21
                    case FendevioLog.FendevioMyNumberLogType.生成帳票登録://22
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　版　　　　　　　　　　　　　　：", Ug_.GetCellValue("Ban")));
                        if (Ug_.GetCellValue("PgName") == "管理ツール" ||
                            Ug_.GetCellValue("PgName") == "マイナンバー管理")
                        {
                            rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　税目　　　　　　　　　　　　　：", Ug_.GetCellValue("Zeimoku")));
                        }
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　年分等　　　　　　　　　　　　：", Ug_.GetCellValue("Nen")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　申告（提出）区分　　　　　　　：", Ug_.GetCellValue("Shinkokukubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　魔法陣データのファイル名　　　：", Ug_.GetCellValue("FendevioDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　マイナンバーデータのファイル名：", Ug_.GetCellValue("MyNumberDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        break;
                    // A fixed list of 13 rows with no product-name checks: the same rows the case
                    // above gives for other products, plus 処理結果 at the end.
                    case FendevioLog.FendevioMyNumberLogType.申告完了://4
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　版　　　　　　　　　　　　　　：", Ug_.GetCellValue("Ban")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　年分等　　　　　　　　　　　　：", Ug_.GetCellValue("Nen")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　申告（提出）区分　　　　　　　：", Ug_.GetCellValue("Shinkokukubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　魔法陣データのファイル名　　　：", Ug_.GetCellValue("FendevioDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　マイナンバーデータのファイル名：", Ug_.GetCellValue("MyNumberDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理結果　　　　　　　　　　　：", Ug_.GetCellValue("Result")));
                        break;
                    // Counting the branches: for the two manager names the list is date, time,
                    // user, product, Zeimoku, №, name, MyNumberDataName, TolokuSu, DeleteYotei,
                    // 処理区分 and 処理結果, 12 rows; any other product gets Ban, Nen, Shinkokukubun and
                    // FendevioDataName in place of Zeimoku, TolokuSu and DeleteYotei, 13 rows.
                    case FendevioLog.FendevioMyNumberLogType.申告添付完了友://5
                    case FendevioLog.FendevioMyNumberLogType.添付帳票作成開始://6
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        // In this case the two product names 管理ツール and マイナンバー管理 get 税目, 番号登録者数 and
                        // 直近の削除予定日. All other product names get 版, 年分等, 申告（提出）区分 and the tortetor
                        // file name instead. The checks are interleaved so that the shared rows
                        // keep their place in the order.
                        if (Ug_.GetCellValue("PgName") != "管理ツール" &&
                            Ug_.GetCellValue("PgName") != "マイナンバー管理")
                        {
                            rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　版　　　　　　　　　　　　　　：", Ug_.GetCellValue("Ban")));
                        }
                        if (Ug_.GetCellValue("PgName") == "管理ツール" ||
                            Ug_.GetCellValue("PgName") == "マイナンバー管理")
                        {
                            rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　税目　　　　　　　　　　　　　：", Ug_.GetCellValue("Zeimoku")));
                        }
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        // The rows from 年分等 to the tortetor file name appear only for products
                        // other than the two names above. The マイナンバー file name row that follows is
                        // shown for both kinds.
                        if (Ug_.GetCellValue("PgName") != "管理ツール" &&
                            Ug_.GetCellValue("PgName") != "マイナンバー管理")
                        {
                            rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　年分等　　　　　　　　　　　　：", Ug_.GetCellValue("Nen")));
                            rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　申告（提出）区分　　　　　　　：", Ug_.GetCellValue("Shinkokukubun")));
                            rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　魔法陣データのファイル名　　　：", Ug_.GetCellValue("FendevioDataName")));
                        }
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　マイナンバーデータのファイル名：", Ug_.GetCellValue("MyNumberDataName")));
                        if (Ug_.GetCellValue("PgName") == "管理ツール" ||
                            Ug_.GetCellValue("PgName") == "マイナンバー管理")
                        {
                            rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　番号登録者数　　　　　　　　　：", Ug_.GetCellValue("TolokuSu")));
                            rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　直近の削除予定日　　　　　　　：", Ug_.GetCellValue("DeleteYotei")));
                        }
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理結果　　　　　　　　　　　：", Ug_.GetCellValue("Result")));
                        break;
                    // No product-name checks here: 税目, 番号登録者数 and 直近の削除予定日 are always shown, and
                    // 版, 年分等, 申告（提出）区分 and the 魔法陣 file name never are, giving 11 rows that end at
                    // 処理区分 with no 処理結果.
                    case FendevioLog.FendevioMyNumberLogType.生成帳票MyNumber登録://14
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　税目　　　　　　　　　　　　　：", Ug_.GetCellValue("Zeimoku")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　マイナンバーデータのファイル名：", Ug_.GetCellValue("MyNumberDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　番号登録者数　　　　　　　　　：", Ug_.GetCellValue("TolokuSu")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　直近の削除予定日　　　　　　　：", Ug_.GetCellValue("DeleteYotei")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        break;
                    // Same 11 rows as the case above, with 処理結果 added as a twelfth.
                    case FendevioLog.FendevioMyNumberLogType.生成帳票削除://20
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　税目　　　　　　　　　　　　　：", Ug_.GetCellValue("Zeimoku")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　マイナンバーデータのファイル名：", Ug_.GetCellValue("MyNumberDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　番号登録者数　　　　　　　　　：", Ug_.GetCellValue("TolokuSu")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　直近の削除予定日　　　　　　　：", Ug_.GetCellValue("DeleteYotei")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理結果　　　　　　　　　　　：", Ug_.GetCellValue("Result")));
                        break;
                    // Starts with the same 11 rows as the 生成帳票MyNumber登録 case, then hands the list
                    // to GetDetail.
                    case FendevioLog.FendevioMyNumberLogType.MyNumber削除://11
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　税目　　　　　　　　　　　　　：", Ug_.GetCellValue("Zeimoku")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　マイナンバーデータのファイル名：", Ug_.GetCellValue("MyNumberDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　番号登録者数　　　　　　　　　：", Ug_.GetCellValue("TolokuSu")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　直近の削除予定日　　　　　　　：", Ug_.GetCellValue("DeleteYotei")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        // GetDetail receives Ug_ and the list by ref, so whatever it leaves in
                        // rtnList, appended rows or a replaced list, is what this method returns;
                        // anything it appends comes after the fixed rows.
                        FendevioMyNumberLogSearch.GetDetail(Ug_, ref rtnList);
                        break;
                    // Backup entries put 処理区分 fifth, right after the product, followed by the
                    // source and destination folders from the MotoFolder and SakiFolder cells: 7
                    // fixed rows before GetDetail adds its own.
                    case FendevioLog.FendevioMyNumberLogType.バックアップ://17
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　バックアップ元フォルダ　　　　：", Ug_.GetCellValue("MotoFolder")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　バックアップ先フォルダ　　　　：", Ug_.GetCellValue("SakiFolder")));
                        FendevioMyNumberLogSearch.GetDetail(Ug_, ref rtnList);
                        break;
                    // Restore reads the same MotoFolder and SakiFolder cells as backup; only the
                    // captions change to リストア元 and リストア先.
                    case FendevioLog.FendevioMyNumberLogType.リストア://18
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　リストア元フォルダ　　　　　　：", Ug_.GetCellValue("MotoFolder")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　リストア先フォルダ　　　　　　：", Ug_.GetCellValue("SakiFolder")));
                        FendevioMyNumberLogSearch.GetDetail(Ug_, ref rtnList);
                        break;
                    // Import entries have the longest fixed list, 14 rows: the form name from
                    // PrintName sits between 申告（提出）区分 and the file names, and the CsvName row
                    // comes last, after 処理区分.
                    case FendevioLog.FendevioMyNumberLogType.筆まめ取込://10
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　版　　　　　　　　　　　　　　：", Ug_.GetCellValue("Ban")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　年分等　　　　　　　　　　　　：", Ug_.GetCellValue("Nen")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　申告（提出）区分　　　　　　　：", Ug_.GetCellValue("Shinkokukubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　帳票名　　　　　　　　　　　　：", Ug_.GetCellValue("PrintName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　魔法陣データのファイル名　　　：", Ug_.GetCellValue("FendevioDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　マイナンバーデータのファイル名：", Ug_.GetCellValue("MyNumberDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　取込CSVファイル名　　　　　　：", Ug_.GetCellValue("CsvName")));
                        break;
                    // Same order as the import case without the CsvName row, so 13 rows ending at
                    // 処理区分.
                    case FendevioLog.FendevioMyNumberLogType.筆まめ印刷://12
                    case FendevioLog.FendevioMyNumberLogType.帳票印刷後Acrobat保存://19
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　版　　　　　　　　　　　　　　：", Ug_.GetCellValue("Ban")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　年分等　　　　　　　　　　　　：", Ug_.GetCellValue("Nen")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　申告（提出）区分　　　　　　　：", Ug_.GetCellValue("Shinkokukubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　帳票名　　　　　　　　　　　　：", Ug_.GetCellValue("PrintName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　魔法陣データのファイル名　　　：", Ug_.GetCellValue("FendevioDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　マイナンバーデータのファイル名：", Ug_.GetCellValue("MyNumberDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        break;
                    // Here 処理区分 moves up to fifth place and 版 comes after the name rather than
                    // after the product; there is no マイナンバー file name row, and the list ends with
                    // 処理結果, 12 rows in all.
                    case FendevioLog.FendevioMyNumberLogType.生成帳票作成開始://25
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　版　　　　　　　　　　　　　　：", Ug_.GetCellValue("Ban")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　年分等　　　　　　　　　　　　：", Ug_.GetCellValue("Nen")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　申告（提出）区分　　　　　　　：", Ug_.GetCellValue("Shinkokukubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　魔法陣データのファイル名　　　：", Ug_.GetCellValue("FendevioDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理結果　　　　　　　　　　　：", Ug_.GetCellValue("Result")));
                        break;
                    // New, copied and corrected forms share a 12-row list in the common order,
                    // ending at 処理区分 with no 処理結果.
                    case FendevioLog.FendevioMyNumberLogType.生成帳票新規://24
                    case FendevioLog.FendevioMyNumberLogType.生成帳票複写://28
                    case FendevioLog.FendevioMyNumberLogType.生成帳票修正://29
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　版　　　　　　　　　　　　　　：", Ug_.GetCellValue("Ban")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　年分等　　　　　　　　　　　　：", Ug_.GetCellValue("Nen")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　申告（提出）区分　　　　　　　：", Ug_.GetCellValue("Shinkokukubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　魔法陣データのファイル名　　　：", Ug_.GetCellValue("FendevioDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　マイナンバーデータのファイル名：", Ug_.GetCellValue("MyNumberDataName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        break;
                    // 版 follows the product and 処理区分 follows 版, then come the № and name rows;
                    // there is no マイナンバー file name and no 処理結果, 11 rows in all.
                    case FendevioLog.FendevioMyNumberLogType.生成帳票HTML作成開始://26
                    case FendevioLog.FendevioMyNumberLogType.添付帳票HTML作成開始://27
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理年月日　　　　　　　　　　：", Ug_.GetCellValue("ProcDate")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理時刻　　　　　　　　　　　：", Ug_.GetCellValue("ProcTime")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　ユーザー名　　　　　　　　　　：", Ug_.GetCellValue("UserName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　製品名　　　　　　　　　　　　：", Ug_.GetCellValue("PgName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　版　　　　　　　　　　　　　　：", Ug_.GetCellValue("Ban")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　処理区分　　　　　　　　　　　：", Ug_.GetCellValue("ProcKubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　№　　　　　　　　　　　　　　：", Ug_.GetCellValue("JigyoshaNo")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　氏名又は事業者名　　　　　　　：", Ug_.GetCellValue("JigyoshaName")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　年分等　　　　　　　　　　　　：", Ug_.GetCellValue("Nen")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　申告（提出）区分　　　　　　　：", Ug_.GetCellValue("Shinkokukubun")));
                        rtnList.Add(new FendevioMyNumberLogSearch.clsLayOut("　魔法陣データのファイル名　　　：", Ug_.GetCellValue("FendevioDataName")));
                        break;
                }
            }
            catch
            {
            }
            // Returns the list as built so far: full for a handled type, empty for an unhandled
            // one, and partly filled if a cell read or GetDetail threw inside the try, since the
            // empty catch swallows the exception.
            return rtnList;
        }

    }
}
