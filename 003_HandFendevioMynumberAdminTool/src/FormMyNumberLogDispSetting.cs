/*
 * Shows a dialog where the user ticks which items appear in a log list, then writes the chosen
 * items back into the caller's IsDispItem list. The constructor builds the controls and wires key,
 * check and help handlers. On Load, DispValueSetting ticks each box whose mapped name matches a
 * FendevioMyNumberLogSearch.IsLogListItems entry whose DisplayValue is in IsDispItem. The per-box
 * handler and the "すべて" handler keep the master box and the shared counters in step, using
 * AllCheckSkip so their programmatic changes do not set each other off. OK rebuilds IsDispItem, or
 * keeps the dialog open if nothing is ticked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.MynumberAdminTool
{
    public class FormMyNumberLogDispSetting : FormBase
    {
        /// <summary>
        /// True only while DispValueSetting applies saved state, so chklDisp_CheckedChanged ignores
        /// those changes; DispValueSetting keeps its own count meanwhile.
        /// </summary>
        bool IsFirstSetting = false;
        /// <summary>
        /// Set around programmatic Checked changes so that ckDispAll_CheckedChanged and
        /// chklDisp_CheckedChanged return early instead of recursing into each other.
        /// </summary>
        bool AllCheckSkip = false;
        bool IsToolTipShow = false;
        /// <summary>
        /// Boxes in groupBox2 other than "すべて", counted in DispValueSetting; ckDispAll sits in
        /// panel1, so all 21 chklDisp boxes are counted.
        /// </summary>
        int IsCheckBoxCount = 0;
        /// <summary>
        /// Running count of ticked boxes, compared with IsCheckBoxCount to decide whether the
        /// master box is ticked.
        /// </summary>
        int IsCheckedCount = 0;

        /// <summary>
        /// Must be set before the form loads, because DispValueSetting reads it; buttonNext_Click
        /// clears and refills this same list, so the caller sees the result through its own
        /// reference.
        /// </summary>
        public List<string> IsDispItem { get; set; }

        public FormMyNumberLogDispSetting(bool IsToolTipShow_)
        {
            InitializeComponent();
            IsToolTipShow = IsToolTipShow_;
            // Runs after InitializeComponent because it walks groupBox2.Controls, and after
            // IsToolTipShow is stored because SetTooltipEnable reads that field.
            FirstSetting();
        }

        /// <summary>
        /// Wires handlers once; the check handler and key handler go to every CheckBox found
        /// directly in groupBox2.
        /// </summary>
        private void FirstSetting()
        {
            //CheckBoxに関する設定
            foreach (Control ctl in groupBox2.Controls)
            {
                if (ctl is CheckBox == true)
                {
                    //[すべて]以外のチェックボックスの共通イベント
                    if ((ctl as CheckBox).Text != "すべて")
                    {
                        (ctl as CheckBox).CheckedChanged += new EventHandler(chklDisp_CheckedChanged);
                    }
                    //チェックボックスのキー押下時の関数
                    (ctl as CheckBox).PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                }
            }

            //「OK」ボタンのキー押下時の関数
            buttonNext.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);

            //ヘルプボタンのイベント設定
            buttonHelp.Click += new EventHandler(buttonHelp_Click);

            //ツールチップ設定
            SetTooltip(ckDispAll, "表示項目の全てのチェックを切替えます", "");
            SetTooltip(buttonNext, "表示項目の設定を確定します", "");
            SetTooltip(buttonCancel, "画面を閉じます", "");
            SetTooltip(buttonHelp, "ヘルプを表示します", "");

            //ツールチップを使用するか
            SetTooltipEnable(IsToolTipShow);
        }

        #region 初期処理＆ヘルプ

        /// <summary>
        /// ヘルプボタンを押下した時にヘルプを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MgmtHelp.HelpMain(Name, HELP_INDEX);
        }

        /// <summary>
        /// キー押下時のフォーカス移動
        /// (TAB,Enter)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void onPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Must match the highest chklDisp number; Tab from a number above it moves to
            // buttonNext.
            int Ctl_Count = 21; //チェックボックスの数
            int Chk_Count = 0; //チェックボックスの番号
            Control Target_Ctl = null; //対象のオブジェクト

            try
            {
                //TABキーとEnterキー制御
                if (e.KeyCode == Keys.Tab ||
                    e.KeyCode == Keys.Return)
                {
                    // Chooses the next control from the sender's name; when Target_Ctl stays null,
                    // the key is left to normal handling.
                    switch (((Control)sender).Name)
                    {
                        case "ckDispAll":

                            //Shift付きならヘルプボタンへ、それ以外は最初のチェックボックスへ
                            if (e.Shift == true)
                            {
                                Target_Ctl = buttonHelp;
                            }
                            else
                            {
                                Target_Ctl = chklDisp1;
                            }
                            break;
                        // Plain Tab on OK leaves Target_Ctl null, so only Shift+Tab is redirected,
                        // to the last box.
                        case "buttonNext":

                            //Shift付きなら最後のチェックボックスへ
                            if (e.Shift == true)
                            {
                                Target_Ctl = chklDisp21;
                            }
                            break;
                        default:
                            //コントロール名から番号が取れなかったら
                            if (Int32.TryParse(((Control)sender).Name.Replace("chklDisp", string.Empty), out Chk_Count) == false)
                                break;

                            if (e.Shift == true)
                                Chk_Count--;
                            else
                                Chk_Count++;

                            if (Chk_Count == 0)
                                Target_Ctl = ckDispAll;
                            else if (Chk_Count > Ctl_Count)
                            {
                                Target_Ctl = buttonNext;
                            }

                            if (Target_Ctl == null)
                            {
                                var search = "chklDisp" + Chk_Count.ToString();
                                // ContainsKey first, so a number with no box leaves Target_Ctl
                                // null instead of indexing an empty Find result.
                                if (groupBox2.Controls.ContainsKey(search))
                                {
                                    Control[] controls = groupBox2.Controls.Find(search, true);
                                    Target_Ctl = controls[0];
                                }
                            }
                            break;

                    }
                    if (Target_Ctl != null)
                    {
                        // Marks the key as input so the form does not also run its own Tab
                        // navigation after focus is moved here.
                        e.IsInputKey = true;
                        this.ActiveControl = Target_Ctl;
                        Target_Ctl.Select();
                        Target_Ctl.Focus();
                    }
                }

            }
            catch
            {
            }
        }
        #endregion

        #region 「すべて」以外のチェックボックス変更イベント

        /// <summary>
        /// チェック状態に応じて「すべて」にも状態を反映させる
        /// 「AllCheckSkip」は [すべて]の連動処理中は上記処理を走らせない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chklDisp_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps IsCheckedCount in step with one box: with 21 boxes and 20 ticked, ticking the
            // last gives 21 == 21 and ticks "すべて"; any untick drops below and clears it.
            try
            {
                //初期設定時はイベント内の処理は走らせない
                if (IsFirstSetting == true)
                    return;

                // [すべて]の連動処理中は上記処理は走らせない
                if (AllCheckSkip == true)
                    return;

                // チェック項目数
                if ((sender as CheckBox).Checked)
                    IsCheckedCount++;
                else
                    IsCheckedCount--;

                //全部チェックされたら[すべて]をチェック、それ以外は解除する
                //[すべて]の変更イベントで連動処理が走らないようにする
                if (IsCheckBoxCount == IsCheckedCount)
                {
                    // The guard stops ckDispAll_CheckedChanged from pushing the master state back
                    // onto every box.
                    AllCheckSkip = true;
                    ckDispAll.Checked = true;
                    AllCheckSkip = false;
                }
                else
                {
                    AllCheckSkip = true;
                    ckDispAll.Checked = false;
                    AllCheckSkip = false;
                }
            }
            catch
            {
            }

        }
        #endregion

        #region 読み込みイベント

        /// <summary>
        /// フォームロードイベント
        /// </summary>
        private void FormMyNumberLogDispSetting_Load(object sender, EventArgs e)
        {
            //フォーム前回情報表示　
            DispValueSetting();
        }
        #endregion

        #region 読み込み

        /// <summary>
        /// 表示項目を保存された設定で表示状態に表示する
        /// </summary>
        private void DispValueSetting()
        {
            // 初期設定中
            IsFirstSetting = true;

            // Only boxes with a matching IsLogListItems entry are set and counted; others keep the
            // unticked designer state. IsCheckBoxCount adds up on each call, so this relies on
            // running once, from Load.
            try
            {
                //チェックボックス要素
                foreach (Control ctl in groupBox2.Controls)
                {
                    if (ctl is CheckBox == true)
                    {
                        if ((ctl as CheckBox).Text != "すべて")
                            IsCheckBoxCount++;
                        foreach (var Item in FendevioMyNumberLogSearch.IsLogListItems)
                        {
                            //表示項目名が一致するもののみ読込む
                            if (ReplaceSettingName((ctl as CheckBox).Text) == Item.DispSettingValue)
                            {
                                (ctl as CheckBox).Checked = IsDispItem.IndexOf(Item.DisplayValue) < 0 ? false : true;
                                //チェック項目数
                                if ((ctl as CheckBox).Checked)
                                    IsCheckedCount++;
                                // Only the first entry whose DispSettingValue matches decides the
                                // box's state.
                                break;
                            }
                        }
                    }
                }
                //全部チェックされていたら[すべて]をチェックする
                //[すべて]の変更イベントで連動処理が走らないようにする
                if (IsCheckBoxCount == IsCheckedCount)
                {
                    // Only the all-ticked case is set here, since ckDispAll starts unticked.
                    AllCheckSkip = true;
                    ckDispAll.Checked = true;
                    AllCheckSkip = false;
                }
            }
            catch
            {
            }
            finally
            {
                //初期設定の停止
                IsFirstSetting = false;
            }
        }
        #endregion

        #region 「OK」ボタン

        /// <summary>
        /// OKボタン押下時
        /// かつ チェック項目が１件もなし
        /// ならメッセージを出す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNext_Click(object sender, EventArgs e)
        {

            // A local that hides the field and recounts from the controls.
            int IsCheckedCount = 0;

            try
            {
                //チェックされている項目数を数える
                foreach (Control ctl in groupBox2.Controls)
                {
                    if (ctl is CheckBox && (ctl as CheckBox).Text != "すべて")
                    {
                        if ((ctl as CheckBox).Checked == true)
                            IsCheckedCount++;
                    }
                }
                // The designer gives buttonNext DialogResult.OK, so it is reset to None here to
                // keep the dialog open when nothing is ticked.
                if (IsCheckedCount == 0)
                {
                    //1項目以上
                    MessageMan.MessageShow("N84", "表示項目を１つ以上選択してください");
                    //確定しない
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // Output follows the order of IsLogListItems, not box order. Entries whose
                // DispSettingValue equals chklDisp999's text are never added. Each ticked box that
                // maps to an entry adds its DisplayValue.
                IsDispItem.Clear();
                foreach (var Item in FendevioMyNumberLogSearch.IsLogListItems)
                {
                    if (Item.DispSettingValue == chklDisp999.Text) continue;

                    foreach (Control ctl in groupBox2.Controls)
                    {
                        if (ctl is CheckBox && ReplaceSettingName((ctl as CheckBox).Text) == Item.DispSettingValue && (ctl as CheckBox).Checked == true)
                        {
                            IsDispItem.Add(Item.DisplayValue);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        #endregion
        #region 「すべて」チェックボックス変更イベント

        /// <summary>
        /// 「すべて」チェックボックスの
        /// チェック状態をフォームに反映させる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckDispAll_CheckedChanged(object sender, EventArgs e)
        {
            //連動処理中は走らせない
            if (AllCheckSkip == true)
                return;

            // Entering with AllCheckSkip already true means a per-box handler changed the master
            // box, so nothing is pushed back.
            try
            {
                //各チェックボックスの変更イベントで[すべて]の状態を変えないように
                AllCheckSkip = true;
                // Recounted from scratch as each box takes the master state: 21 after ticking
                // "すべて", 0 after unticking it.
                IsCheckedCount = 0;

                //[すべて]の状態を各チェックボックスに反映する
                foreach (Control ctl in groupBox2.Controls)
                {
                    if (ctl is CheckBox && (ctl as CheckBox).Text != "すべて")
                    {
                        (ctl as CheckBox).Checked = ckDispAll.Checked;
                        //チェック項目数
                        if ((ctl as CheckBox).Checked == true)
                            IsCheckedCount++;
                    }
                }

                return;
            }
            catch
            {
                return;
            }
            finally
            {
                // Cleared in finally so the guard cannot stay set after an exception and block
                // later check events.
                AllCheckSkip = false;
            }
        }
        #endregion
        #region フォームのデザインで作られたソース

        /// <summary>
        /// Visual Studioデザイナでのコード
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components before the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region デザイナ作成コード
        /// <summary>
        /// Control names matter to the code: the key handler parses the chklDisp numbers. Only
        /// boxes added to groupBox2 are counted and saved; ckDispAll and the hidden chklDisp999 are
        /// placed in panel1.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMyNumberLogDispSetting));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraLabelSettingTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonNext = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chklDisp999 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chklDisp14 = new System.Windows.Forms.CheckBox();
            this.chklDisp13 = new System.Windows.Forms.CheckBox();
            this.chklDisp19 = new System.Windows.Forms.CheckBox();
            this.chklDisp18 = new System.Windows.Forms.CheckBox();
            this.chklDisp16 = new System.Windows.Forms.CheckBox();
            this.chklDisp21 = new System.Windows.Forms.CheckBox();
            this.chklDisp20 = new System.Windows.Forms.CheckBox();
            this.chklDisp12 = new System.Windows.Forms.CheckBox();
            this.chklDisp11 = new System.Windows.Forms.CheckBox();
            this.chklDisp17 = new System.Windows.Forms.CheckBox();
            this.chklDisp10 = new System.Windows.Forms.CheckBox();
            this.chklDisp9 = new System.Windows.Forms.CheckBox();
            this.chklDisp8 = new System.Windows.Forms.CheckBox();
            this.chklDisp4 = new System.Windows.Forms.CheckBox();
            this.chklDisp7 = new System.Windows.Forms.CheckBox();
            this.chklDisp6 = new System.Windows.Forms.CheckBox();
            this.chklDisp5 = new System.Windows.Forms.CheckBox();
            this.chklDisp15 = new System.Windows.Forms.CheckBox();
            this.chklDisp3 = new System.Windows.Forms.CheckBox();
            this.chklDisp2 = new System.Windows.Forms.CheckBox();
            this.chklDisp1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ckDispAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabelSettingTitle
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.MediumBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithGlassLeft50;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 14F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelSettingTitle.Appearance = appearance1;
            this.ultraLabelSettingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSettingTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelSettingTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelSettingTitle.Name = "ultraLabelSettingTitle";
            this.ultraLabelSettingTitle.Size = new System.Drawing.Size(821, 40);
            this.ultraLabelSettingTitle.TabIndex = 3;
            this.ultraLabelSettingTitle.Text = "表示項目の設定";
            // 
            // ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.DarkGray;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance2;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLine;
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonNext);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 403);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(821, 53);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // buttonHelp
            // 
            appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance3.ImageBackground")));
            this.buttonHelp.Appearance = appearance3;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            this.buttonHelp.HotTrackAppearance = appearance5;
            this.buttonHelp.Location = new System.Drawing.Point(12, 10);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.ShapeImage")));
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 2;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(704, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.Image = "次へ.png";
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.buttonNext.Appearance = appearance6;
            this.buttonNext.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonNext.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonNext.Location = new System.Drawing.Point(593, 12);
            this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(105, 30);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Text = "OK";
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.chklDisp999);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ckDispAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(821, 363);
            this.panel1.TabIndex = 5;
            // 
            // chklDisp999
            // 
            this.chklDisp999.AutoSize = true;
            this.chklDisp999.Location = new System.Drawing.Point(421, 18);
            this.chklDisp999.Name = "chklDisp999";
            this.chklDisp999.Size = new System.Drawing.Size(145, 24);
            this.chklDisp999.TabIndex = 14;
            this.chklDisp999.Text = "ローカル／クラウド";
            this.chklDisp999.UseVisualStyleBackColor = true;
            this.chklDisp999.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chklDisp14);
            this.groupBox2.Controls.Add(this.chklDisp13);
            this.groupBox2.Controls.Add(this.chklDisp19);
            this.groupBox2.Controls.Add(this.chklDisp18);
            this.groupBox2.Controls.Add(this.chklDisp16);
            this.groupBox2.Controls.Add(this.chklDisp21);
            this.groupBox2.Controls.Add(this.chklDisp20);
            this.groupBox2.Controls.Add(this.chklDisp12);
            this.groupBox2.Controls.Add(this.chklDisp11);
            this.groupBox2.Controls.Add(this.chklDisp17);
            this.groupBox2.Controls.Add(this.chklDisp10);
            this.groupBox2.Controls.Add(this.chklDisp9);
            this.groupBox2.Controls.Add(this.chklDisp8);
            this.groupBox2.Controls.Add(this.chklDisp4);
            this.groupBox2.Controls.Add(this.chklDisp7);
            this.groupBox2.Controls.Add(this.chklDisp6);
            this.groupBox2.Controls.Add(this.chklDisp5);
            this.groupBox2.Controls.Add(this.chklDisp15);
            this.groupBox2.Controls.Add(this.chklDisp3);
            this.groupBox2.Controls.Add(this.chklDisp2);
            this.groupBox2.Controls.Add(this.chklDisp1);
            this.groupBox2.Location = new System.Drawing.Point(29, 85);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(769, 259);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // chklDisp14
            // 
            this.chklDisp14.AutoSize = true;
            this.chklDisp14.Location = new System.Drawing.Point(223, 222);
            this.chklDisp14.Name = "chklDisp14";
            this.chklDisp14.Size = new System.Drawing.Size(132, 24);
            this.chklDisp14.TabIndex = 21;
            this.chklDisp14.Text = "直近の削除予定日";
            this.chklDisp14.UseVisualStyleBackColor = true;
            // 
            // chklDisp13
            // 
            this.chklDisp13.AutoSize = true;
            this.chklDisp13.Location = new System.Drawing.Point(223, 190);
            this.chklDisp13.Name = "chklDisp13";
            this.chklDisp13.Size = new System.Drawing.Size(106, 24);
            this.chklDisp13.TabIndex = 20;
            this.chklDisp13.Text = "番号登録者数";
            this.chklDisp13.UseVisualStyleBackColor = true;
            // 
            // chklDisp19
            // 
            this.chklDisp19.AutoSize = true;
            this.chklDisp19.Location = new System.Drawing.Point(479, 158);
            this.chklDisp19.Name = "chklDisp19";
            this.chklDisp19.Size = new System.Drawing.Size(158, 24);
            this.chklDisp19.TabIndex = 19;
            this.chklDisp19.Text = "保存先変更後フォルダ";
            this.chklDisp19.UseVisualStyleBackColor = true;
            // 
            // chklDisp18
            // 
            this.chklDisp18.AutoSize = true;
            this.chklDisp18.Location = new System.Drawing.Point(479, 126);
            this.chklDisp18.Name = "chklDisp18";
            this.chklDisp18.Size = new System.Drawing.Size(158, 24);
            this.chklDisp18.TabIndex = 18;
            this.chklDisp18.Text = "保存先変更前フォルダ";
            this.chklDisp18.UseVisualStyleBackColor = true;
            // 
            // chklDisp16
            // 
            this.chklDisp16.AutoSize = true;
            this.chklDisp16.Location = new System.Drawing.Point(479, 62);
            this.chklDisp16.Name = "chklDisp16";
            this.chklDisp16.Size = new System.Drawing.Size(80, 24);
            this.chklDisp16.TabIndex = 17;
            this.chklDisp16.Text = "処理結果";
            this.chklDisp16.UseVisualStyleBackColor = true;
            // 
            // chklDisp21
            // 
            this.chklDisp21.AutoSize = true;
            this.chklDisp21.Location = new System.Drawing.Point(479, 222);
            this.chklDisp21.Name = "chklDisp21";
            this.chklDisp21.Size = new System.Drawing.Size(235, 24);
            this.chklDisp21.TabIndex = 16;
            this.chklDisp21.Text = "バックアップ(リストア)先フォルダ";
            this.chklDisp21.UseVisualStyleBackColor = true;
            // 
            // chklDisp20
            // 
            this.chklDisp20.AutoSize = true;
            this.chklDisp20.Location = new System.Drawing.Point(479, 190);
            this.chklDisp20.Name = "chklDisp20";
            this.chklDisp20.Size = new System.Drawing.Size(235, 24);
            this.chklDisp20.TabIndex = 15;
            this.chklDisp20.Text = "バックアップ(リストア)元フォルダ";
            this.chklDisp20.UseVisualStyleBackColor = true;
            // 
            // chklDisp12
            // 
            this.chklDisp12.AutoSize = true;
            this.chklDisp12.Location = new System.Drawing.Point(223, 158);
            this.chklDisp12.Name = "chklDisp12";
            this.chklDisp12.Size = new System.Drawing.Size(223, 24);
            this.chklDisp12.TabIndex = 13;
            this.chklDisp12.Text = "マイナンバーデータのファイル名";
            this.chklDisp12.UseVisualStyleBackColor = true;
            // 
            // chklDisp11
            // 
            this.chklDisp11.AutoSize = true;
            this.chklDisp11.Location = new System.Drawing.Point(223, 126);
            this.chklDisp11.Name = "chklDisp11";
            this.chklDisp11.Size = new System.Drawing.Size(184, 24);
            this.chklDisp11.TabIndex = 12;
            this.chklDisp11.Text = "魔法陣データのファイル名";
            this.chklDisp11.UseVisualStyleBackColor = true;
            // 
            // chklDisp17
            // 
            this.chklDisp17.AutoSize = true;
            this.chklDisp17.Location = new System.Drawing.Point(479, 94);
            this.chklDisp17.Name = "chklDisp17";
            this.chklDisp17.Size = new System.Drawing.Size(145, 24);
            this.chklDisp17.TabIndex = 11;
            this.chklDisp17.Text = "取込CSVファイル名";
            this.chklDisp17.UseVisualStyleBackColor = true;
            // 
            // chklDisp10
            // 
            this.chklDisp10.AutoSize = true;
            this.chklDisp10.Location = new System.Drawing.Point(223, 94);
            this.chklDisp10.Name = "chklDisp10";
            this.chklDisp10.Size = new System.Drawing.Size(209, 24);
            this.chklDisp10.TabIndex = 10;
            this.chklDisp10.Text = "帳票名(印刷／印刷プレビュー)";
            this.chklDisp10.UseVisualStyleBackColor = true;
            // 
            // chklDisp9
            // 
            this.chklDisp9.AutoSize = true;
            this.chklDisp9.Location = new System.Drawing.Point(223, 62);
            this.chklDisp9.Name = "chklDisp9";
            this.chklDisp9.Size = new System.Drawing.Size(118, 24);
            this.chklDisp9.TabIndex = 9;
            this.chklDisp9.Text = "申告(提出)区分";
            this.chklDisp9.UseVisualStyleBackColor = true;
            // 
            // chklDisp8
            // 
            this.chklDisp8.AutoSize = true;
            this.chklDisp8.Location = new System.Drawing.Point(223, 30);
            this.chklDisp8.Name = "chklDisp8";
            this.chklDisp8.Size = new System.Drawing.Size(67, 24);
            this.chklDisp8.TabIndex = 8;
            this.chklDisp8.Text = "年分等";
            this.chklDisp8.UseVisualStyleBackColor = true;
            // 
            // chklDisp4
            // 
            this.chklDisp4.AutoSize = true;
            this.chklDisp4.Location = new System.Drawing.Point(24, 126);
            this.chklDisp4.Name = "chklDisp4";
            this.chklDisp4.Size = new System.Drawing.Size(41, 24);
            this.chklDisp4.TabIndex = 7;
            this.chklDisp4.Text = "版";
            this.chklDisp4.UseVisualStyleBackColor = true;
            // 
            // chklDisp7
            // 
            this.chklDisp7.AutoSize = true;
            this.chklDisp7.Location = new System.Drawing.Point(24, 222);
            this.chklDisp7.Name = "chklDisp7";
            this.chklDisp7.Size = new System.Drawing.Size(132, 24);
            this.chklDisp7.TabIndex = 6;
            this.chklDisp7.Text = "氏名又は事業者名";
            this.chklDisp7.UseVisualStyleBackColor = true;
            // 
            // chklDisp6
            // 
            this.chklDisp6.AutoSize = true;
            this.chklDisp6.Location = new System.Drawing.Point(24, 190);
            this.chklDisp6.Name = "chklDisp6";
            this.chklDisp6.Size = new System.Drawing.Size(41, 24);
            this.chklDisp6.TabIndex = 5;
            this.chklDisp6.Text = "№";
            this.chklDisp6.UseVisualStyleBackColor = true;
            // 
            // chklDisp5
            // 
            this.chklDisp5.AutoSize = true;
            this.chklDisp5.Location = new System.Drawing.Point(24, 158);
            this.chklDisp5.Name = "chklDisp5";
            this.chklDisp5.Size = new System.Drawing.Size(54, 24);
            this.chklDisp5.TabIndex = 4;
            this.chklDisp5.Text = "税目";
            this.chklDisp5.UseVisualStyleBackColor = true;
            // 
            // chklDisp15
            // 
            this.chklDisp15.AutoSize = true;
            this.chklDisp15.Location = new System.Drawing.Point(479, 30);
            this.chklDisp15.Name = "chklDisp15";
            this.chklDisp15.Size = new System.Drawing.Size(80, 24);
            this.chklDisp15.TabIndex = 3;
            this.chklDisp15.Text = "処理区分";
            this.chklDisp15.UseVisualStyleBackColor = true;
            // 
            // chklDisp3
            // 
            this.chklDisp3.AutoSize = true;
            this.chklDisp3.Location = new System.Drawing.Point(24, 94);
            this.chklDisp3.Name = "chklDisp3";
            this.chklDisp3.Size = new System.Drawing.Size(67, 24);
            this.chklDisp3.TabIndex = 2;
            this.chklDisp3.Text = "製品名";
            this.chklDisp3.UseVisualStyleBackColor = true;
            // 
            // chklDisp2
            // 
            this.chklDisp2.AutoSize = true;
            this.chklDisp2.Location = new System.Drawing.Point(24, 62);
            this.chklDisp2.Name = "chklDisp2";
            this.chklDisp2.Size = new System.Drawing.Size(93, 24);
            this.chklDisp2.TabIndex = 1;
            this.chklDisp2.Text = "ユーザー名";
            this.chklDisp2.UseVisualStyleBackColor = true;
            // 
            // chklDisp1
            // 
            this.chklDisp1.AutoSize = true;
            this.chklDisp1.Location = new System.Drawing.Point(24, 30);
            this.chklDisp1.Name = "chklDisp1";
            this.chklDisp1.Size = new System.Drawing.Size(132, 24);
            this.chklDisp1.TabIndex = 0;
            this.chklDisp1.Text = "処理年月日・時刻";
            this.chklDisp1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "ログ一覧に表示する項目を選択してください。";
            // 
            // ckDispAll
            // 
            this.ckDispAll.AutoSize = true;
            this.ckDispAll.Location = new System.Drawing.Point(47, 56);
            this.ckDispAll.Name = "ckDispAll";
            this.ckDispAll.Size = new System.Drawing.Size(67, 24);
            this.ckDispAll.TabIndex = 0;
            this.ckDispAll.Text = "すべて";
            this.ckDispAll.UseVisualStyleBackColor = true;
            this.ckDispAll.CheckedChanged += new System.EventHandler(this.ckDispAll_CheckedChanged);
            // 
            // FormMyNumberLogDispSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(821, 456);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraLabelSettingTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(837, 469);
            this.Name = "FormMyNumberLogDispSetting";
            this.Text = "ログの確認";
            this.Load += new System.EventHandler(this.FormMyNumberLogDispSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds designer components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSettingTitle;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonNext;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ckDispAll;
        private System.Windows.Forms.CheckBox chklDisp14;
        private System.Windows.Forms.CheckBox chklDisp13;
        private System.Windows.Forms.CheckBox chklDisp19;
        private System.Windows.Forms.CheckBox chklDisp18;
        private System.Windows.Forms.CheckBox chklDisp16;
        private System.Windows.Forms.CheckBox chklDisp21;
        private System.Windows.Forms.CheckBox chklDisp20;
        private System.Windows.Forms.CheckBox chklDisp12;
        private System.Windows.Forms.CheckBox chklDisp11;
        private System.Windows.Forms.CheckBox chklDisp17;
        private System.Windows.Forms.CheckBox chklDisp10;
        private System.Windows.Forms.CheckBox chklDisp9;
        private System.Windows.Forms.CheckBox chklDisp8;
        private System.Windows.Forms.CheckBox chklDisp4;
        private System.Windows.Forms.CheckBox chklDisp7;
        private System.Windows.Forms.CheckBox chklDisp6;
        private System.Windows.Forms.CheckBox chklDisp5;
        private System.Windows.Forms.CheckBox chklDisp15;
        private System.Windows.Forms.CheckBox chklDisp3;
        private System.Windows.Forms.CheckBox chklDisp2;
        private System.Windows.Forms.CheckBox chklDisp1;
        /// <summary>
        /// Hidden and outside groupBox2; its Text marks the IsLogListItems entry that
        /// buttonNext_Click skips.
        /// </summary>
        private System.Windows.Forms.CheckBox chklDisp999;
        #endregion
    }
}
