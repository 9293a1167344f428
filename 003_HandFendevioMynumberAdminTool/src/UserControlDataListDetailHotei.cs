/*
 * Lists records in a grid, one row per supporter and one per dependent family member, and filters
 * them by form name and delete date. ListupDataSub builds each grid row from a database row and
 * collects the distinct form names. AfterListupData puts those names into the form combo. Picking
 * an entry runs Check_Change, which hides rows and clears every check. CheckChangeSub then copies
 * a supporter row's check state onto its dependents, which are linked by ParentKey or
 * ParentKeyInvalid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.MynumberAdminTool
{
    public class UserControlDataListDetailHotei : UserControlDataListDetailBase
    {
        /// <summary>
        /// 必須のデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Distinct form names from supporter rows, in first-seen order. It is emptied at the start
        /// of each ListupData so the combo never keeps names from an earlier load.
        /// </summary>
        private List<string> TableName = new List<string>();

        public UserControlDataListDetailHotei()
        {
            InitializeComponent();
            // Shows the panel that holds the form combo for this view.
            pnlForm.Visible = true;
            this.cmbForm.SelectedIndexChanged += new System.EventHandler(cmbForm_SelectedIndexChanged);
            this.Load += new EventHandler(UserControlDataListDetail_Load);

            // Grid layout for this view is stored under its own settings file name.
            COLUMNSETTING_FILENAME = "GridSettingHotei.xml";
        }

        /// <summary>
        /// Does the same setup as the parameterless constructor and passes Debug_ to the base
        /// constructor, so a change to one constructor must also be made in the other.
        /// </summary>
        public UserControlDataListDetailHotei(bool Debug_)
            : base(Debug_)
        {
            InitializeComponent();
            pnlForm.Visible = true;
            this.cmbForm.SelectedIndexChanged += new System.EventHandler(cmbForm_SelectedIndexChanged);
            this.Load += new EventHandler(UserControlDataListDetail_Load);

            COLUMNSETTING_FILENAME = "GridSettingHotei.xml";
        }

        private void cmbForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception is swallowed here, so a failed refresh leaves the grid as it was.
                this.Check_Change(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// UltraDataSource変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Check_Change(object sender, EventArgs e)
        {
            try
            {
                // Today's date at midnight: formatting and parsing again drops the time of day, so
                // a row deleted earlier today counts as deleted on or before the limit.
                DateTime deleteLImit = DateTime.Parse(DateTime.Now.ToString("yyyy年MM月dd日"));
                // Picking "X" matches the rows of form "X" and its dependent rows labelled
                // "X－扶養親族", and no other form whose name merely contains "X".
                Regex re = new Regex("^" + Regex.Escape(cmbForm.Text) + "(－扶養親族)?$");

                foreach (UltraGridRow row in ultraGridDataList.Rows)
                {
                    DateTime deleteDate = DateTime.MinValue;
                    if (!String.IsNullOrEmpty((row.GetCellValue("DeleteDate")).ToString()))
                    {
                        // A date that cannot be read is treated like a blank one.
                        DateTime.TryParse(row.GetCellValue("DeleteDate").ToString(), out deleteDate);
                    }
                    // With checkBox1 ticked, a row stays visible only if it has a readable delete
                    // date on or before today. A row dated tomorrow, or with a blank or unreadable
                    // date, is hidden. With checkBox1 clear, this step hides nothing.
                    row.Hidden = (checkBox1.Checked && (deleteLImit.CompareTo(deleteDate) < 0 || deleteDate == DateTime.MinValue));
                    if (!row.Hidden)
                    {
                        // The form filter applies only to rows that are still visible. "すべて" shows
                        // every such row.
                        row.Hidden = !(cmbForm.Text == "すべて") && !re.IsMatch(row.GetCellValue("Tyohyo").ToString());
                    }
                    // Every row is unchecked. Each supporter row (empty ParentKey) then passes
                    // false to its dependents through CheckChangeSub, which unlocks them and
                    // removes their grey background.
                    row.Cells["Check"].Value = false;
                    if (row.Cells.Exists("ParentKey") && row.Cells["ParentKey"].Value.ToString() == "")
                    {
                        this.CheckChangeSub(row);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UserControlDataListDetail_Load(object sender, EventArgs e)
        {
            this.Init(false);

            this.ultraGridDataList.DisplayLayout.Bands[0].Columns["Taisyoku"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        /// <summary>
        /// 情報データベースから一覧データを作成する。
        /// </summary>
        public override void ListupData()
        {
            // Cleared before the base reload, which calls ListupDataSub for each row and then
            // AfterListupData.
            this.TableName.Clear();
            base.ListupData();
        }

        protected override void ListupDataSub(UltraDataRow ultraRow_, DataRow row_, DataTable table_)
        {
            // Copied for every row, so CheckChangeSub can match dependents on either this key or
            // ParentKey.
            ultraRow_["ParentKeyInvalid"] = row_["parent_id_invalid"].ToString();
            if (row_["parent_id"].ToString() == "")
            {
                ultraRow_["Tyohyo"] = row_["tablename"].ToString();
                // A stored number of "0" is shown as a blank cell.
                ultraRow_["Number"] = row_["number"].ToString() == "0" ? "" : row_["number"].ToString();
                ultraRow_["Shimei"] = row_["name"].ToString();
                ultraRow_["Fuyo"] = "";
                // Rows from 社員情報 always show 本人 as the relation, whatever zokugara holds.
                ultraRow_["Zokugara"] = row_["tablename"].ToString() == "社員情報" ? "本人" : row_["zokugara"].ToString();
                ultraRow_["Taisyoku"] = row_["taishoku_date"].ToString();

                // Only supporter rows add names, and each name is added once. Dependent names
                // carry a suffix and are matched by the Check_Change pattern instead.
                if (this.TableName.IndexOf(row_["tablename"].ToString()) < 0)
                    this.TableName.Add(row_["tablename"].ToString());
            }
            else
            {
                String name = "";
                // Looks up the supporter's name in the same result table. Single quotes are
                // doubled so the id stays a literal in the Select filter. If no row matches, the
                // supporter name stays blank.
                DataRow[] foundRows = table_.Select("mynumber_id = '" + row_["parent_id"].ToString().Replace("'", "''") + "'", "");
                if (foundRows.Length > 0)
                {
                    name = foundRows[0]["name"].ToString();
                }
                ultraRow_["ParentKey"] = row_["parent_id"].ToString();
                // This suffix is the one the Check_Change regex accepts after the chosen form
                // name.
                ultraRow_["Tyohyo"] = row_["tablename"].ToString() + "－扶養親族";
                ultraRow_["Number"] = "";
                ultraRow_["Shimei"] = row_["name"].ToString();
                ultraRow_["Fuyo"] = name;
                ultraRow_["Zokugara"] = row_["zokugara"].ToString();
                ultraRow_["Taisyoku"] = row_["taishoku_date"].ToString();
            }
        }

        /// <summary>
        /// コンボボックス作成
        /// </summary>
        protected override void AfterListupData()
        {
            cmbForm.Items.Clear();
            cmbForm.Items.Add("すべて");
            foreach (String table in TableName)
            {
                cmbForm.Items.Add(table);
            }
            // Selecting "すべて" after the list is rebuilt raises SelectedIndexChanged, so the filter
            // runs again for the new data.
            cmbForm.SelectedIndex = 0;
        }

        /// <summary>
        /// 扶養者チェックに応じた、被扶養者のチェック。
        /// </summary>
        /// <param name="row_"></param>
        protected override void CheckChangeSub(UltraGridRow row_)
        {
            // Rows with a blank Key have no dependents to update.
            if (row_.Cells["Key"].Value.ToString() == "")
            {
                return;
            }

            // The Check cell is expected to hold a bool, as its column type declares.
            bool check = (bool)row_.Cells["Check"].Value;

            // Every row is scanned, so dependents follow their supporter in any sort order.
            for (int i = 0; i < this.ultraGridDataList.Rows.Count; i++)
            {
                UltraGridRow row = ultraGridDataList.Rows[i];
                if (row_.Cells["Key"].Value.ToString() == row.Cells["ParentKey"].Value.ToString()
                    || row_.Cells["Key"].Value.ToString() == row.Cells["ParentKeyInvalid"].Value.ToString())
                {
                    row.Cells["Check"].Value = check;
                    // While the supporter is checked, a dependent cannot be unchecked on its own.
                    row.Cells["Check"].Activation = check ? Activation.NoEdit : Activation.AllowEdit;

                    // 被扶養者行を色分け
                    foreach (UltraGridCell cell in row.Cells)
                    {
                        cell.Appearance.BackColor = check ? Color.LightGray : Color.FromName("0");
                    }

                }
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Check");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tyohyo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Number");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fuyo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Shimei");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Zokugara");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taisyoku");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ParentKey");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ParentKeyInvalid");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tyohyo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fuyo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Shimei");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Zokugara");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taisyoku");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentKeyInvalid");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDataList)).BeginInit();
            this.pnlForm.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // ultraGridDataList
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridDataList.DisplayLayout.Appearance = appearance17;
            ultraGridColumn11.Header.Caption = "";
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn12.Header.Caption = "対象画面";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn13.Header.Caption = "No.";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn14.Header.Caption = "扶養者氏名";
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn15.Header.Caption = "氏名";
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn16.Header.Caption = "続柄";
            ultraGridColumn16.Header.VisiblePosition = 5;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn17.Header.Caption = "退職年月日";
            ultraGridColumn17.Header.VisiblePosition = 6;
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            this.ultraGridDataList.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGridDataList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridDataList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridDataList.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGridDataList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridDataList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridDataList.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridDataList.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.ultraGridDataList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultraGridDataList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridDataList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridDataList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridDataList.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridDataList.DisplayLayout.Override.CellAppearance = appearance24;
            this.ultraGridDataList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridDataList.DisplayLayout.Override.CellPadding = 0;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridDataList.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(175, 192, 130);
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(99, 122, 68);
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.FontData.BoldAsString = "True";
            appearance26.FontData.Name = "メイリオ";
            appearance26.FontData.SizeInPoints = 10F;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGridDataList.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.ultraGridDataList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridDataList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.Color.DarkOrange;
            appearance27.BackColor2 = System.Drawing.Color.Moccasin;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance27.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ultraGridDataList.DisplayLayout.Override.HotTrackRowAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.Azure;
            this.ultraGridDataList.DisplayLayout.Override.RowAlternateAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BorderColor = System.Drawing.Color.White;
            this.ultraGridDataList.DisplayLayout.Override.RowAppearance = appearance29;
            this.ultraGridDataList.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            appearance30.BackColor = System.Drawing.Color.FromArgb(175, 192, 130);
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(99, 122, 68);
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGridDataList.DisplayLayout.Override.RowSelectorAppearance = appearance30;
            this.ultraGridDataList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance31.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.Color.Navy;
            this.ultraGridDataList.DisplayLayout.Override.SelectedRowAppearance = appearance31;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDataList.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridDataList.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.ultraGridDataList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridDataList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridDataList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGridDataList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            // 
            // UserControlDataListDetailHotei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "UserControlDataListDetailHotei";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDataList)).EndInit();
            this.pnlForm.ResumeLayout(false);
            this.pnlForm.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
