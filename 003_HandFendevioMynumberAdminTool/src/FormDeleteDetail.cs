/*
 * Shows the detail list from FormOpenDetailBase in a delete mode. In this mode the save and
 * password buttons are hidden, grid rows can be multi-selected, and the DeleteDate and Memo cells
 * cannot be activated. The constructors switch on the delete flags before the form loads. The Load
 * handler then adjusts the grid and calls FirstSetting, which routes PreviewKeyDown from the grid,
 * the list control's check box, combo box and check buttons, and the form buttons into one
 * handler. That handler replaces Tab and Shift+Tab movement with a fixed cycle that skips controls
 * which are hidden or disabled.
 */
using Hand.Fendevio.Common;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Utility;
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// Delete-mode variant of the detail form. The controls it touches, such as
    /// userControlDataListDetailBase1, buttonSave and buttonDelete, are not declared here and come
    /// from FormOpenDetailBase.
    /// </summary>
    public class FormDeleteDetail : FormOpenDetailBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sets isDeleteMode only, and unlike the other constructor leaves the list control's
        /// isDelete flag untouched.
        /// </summary>
        public FormDeleteDetail()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the base constructor and the layout code run while
            // isDeleteMode still holds its earlier value.
            isDeleteMode = true;
        }

        /// <summary>
        /// Passes the cipher data manager and two fixed flags to the base constructor, which runs
        /// before InitializeComponent here.
        /// </summary>
        public FormDeleteDetail(CipherDataManager cipherD_)
            : base(cipherD_, true, false)
        {
            InitializeComponent();
            isDeleteMode = true;

            // Puts the embedded list control itself into delete mode as well, separately from the
            // form's own isDeleteMode.
            userControlDataListDetailBase1.isDelete = true;
        }

        private void FormDeleteDetail_Load(object sender, EventArgs e)
        {
            // Turns on multi-select on the list control and turns off cell selection in the grid,
            // so selection cannot be made at the level of single cells.
            userControlDataListDetailBase1.MultiSelect = true;
            userControlDataListDetailBase1.ultraGridDataList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;

            // Columns are looked up by key in band 0, so DeleteDate and Memo have to exist in the
            // grid layout by the time Load runs. Disabling them keeps both cells from being
            // activated or edited in this form.
            userControlDataListDetailBase1.ultraGridDataList.DisplayLayout.Bands[0].Columns["DeleteDate"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            userControlDataListDetailBase1.ultraGridDataList.DisplayLayout.Bands[0].Columns["Memo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

            // Called from Load, after the grid adjustments, so the key handlers are attached once
            // the controls exist.
            FirstSetting();
        }

        /// <summary>
        /// Attaches the same onPreviewKeyDown handler to nine controls: the grid, checkBox1,
        /// cmbForm, the two check buttons, and the password, delete, cancel and help buttons.
        /// buttonSave gets no handler.
        /// </summary>
        private void FirstSetting()
        {
            // Any exception here is swallowed, so the handlers after a failing line stay
            // unattached without notice.
            try
            {
                //キーダウンでのタブ移動情報のセット
                userControlDataListDetailBase1.ultraGridDataList.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                userControlDataListDetailBase1.checkBox1.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                userControlDataListDetailBase1.cmbForm.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                userControlDataListDetailBase1.buttonAllCheck.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                userControlDataListDetailBase1.buttonAllCheckOFF.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                buttonPassword.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                buttonDelete.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                buttonCancel.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                buttonHelp.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                
            }
            catch
            {
            }
        }

        //タブ移動での次にアクティブにするコントロール設定
        private void onPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Stays null unless a case below picks a target. A null target leaves the key to
            // normal processing.
            Control ctlNextActive = null;

            try
            {
                // Only Tab is handled here, and holding Shift reverses the direction. Other keys
                // skip the switch with ctlNextActive still null.
                if(e.KeyCode == System.Windows.Forms.Keys.Tab)
                {
                    // Dispatches on the sender's Name string, so a renamed control no longer
                    // matches any case and gets default Tab handling. With every control
                    // available, Tab goes from buttonHelp to cmbForm, checkBox1, buttonAllCheck,
                    // buttonAllCheckOFF, the grid, buttonDelete, buttonCancel and back to
                    // buttonHelp, and Shift+Tab walks this order in reverse.
                    switch ((sender as System.Windows.Forms.Control).Name)
                    {
                        // Shift+Tab from the grid tries buttonAllCheckOFF, buttonAllCheck,
                        // checkBox1 and cmbForm in that order, taking the first that is visible
                        // and enabled. If none qualifies, it falls back to buttonHelp.
                        case "ultraGridDataList":
                            if (e.Shift)
                            {
                                if (userControlDataListDetailBase1.buttonAllCheckOFF.Visible && userControlDataListDetailBase1.buttonAllCheckOFF.Enabled)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.buttonAllCheckOFF;
                                }
                                else if (userControlDataListDetailBase1.buttonAllCheck.Visible && userControlDataListDetailBase1.buttonAllCheck.Enabled)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.buttonAllCheck;
                                }
                                else if (userControlDataListDetailBase1.checkBox1.Visible && userControlDataListDetailBase1.checkBox1.Enabled)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.checkBox1;
                                }
                                else if (userControlDataListDetailBase1.cmbForm.Visible && userControlDataListDetailBase1.cmbForm.Enabled)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.cmbForm;
                                }
                                else
                                {
                                    ctlNextActive = buttonHelp;
                                }
                            }
                            else //Shift押されていないとき
                            {
                                // Forward Tab goes to buttonDelete, or straight to buttonCancel
                                // when deleting is disabled.
                                if (buttonDelete.Enabled)
                                {
                                    ctlNextActive = buttonDelete;
                                }
                                else
                                {
                                    ctlNextActive = buttonCancel;
                                }
                            }
                            break;
                        case "checkBox1":
                            if (e.Shift)
                            {
                                // Only the combo box's visibility is checked here; a hidden
                                // cmbForm sends focus back to buttonHelp.
                                if (userControlDataListDetailBase1.cmbForm.Visible)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.cmbForm;
                                }
                                else
                                {
                                    ctlNextActive = buttonHelp;
                                }
                            }
                            else
                            {
                                // Forward from checkBox1 takes the first visible and enabled check
                                // button, or the grid when neither qualifies.
                                if (userControlDataListDetailBase1.buttonAllCheck.Visible && userControlDataListDetailBase1.buttonAllCheck.Enabled)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.buttonAllCheck;
                                }
                                else if (userControlDataListDetailBase1.buttonAllCheckOFF.Visible && userControlDataListDetailBase1.buttonAllCheckOFF.Enabled)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.buttonAllCheckOFF;
                                }
                                else
                                {
                                    ctlNextActive = userControlDataListDetailBase1.ultraGridDataList;
                                }
                            }
                            break;
                        // cmbForm sits at the start of the cycle, so Shift+Tab wraps back to
                        // buttonHelp.
                        case "cmbForm":
                            if (e.Shift)
                            {
                                ctlNextActive = buttonHelp;
                            }
                            else
                            {
                                ctlNextActive = userControlDataListDetailBase1.checkBox1;
                            }
                            break;
                        case "buttonAllCheck":
                            // Backwards, checkBox1 is preferred, then cmbForm, then buttonHelp,
                            // judged on visibility alone.
                            if (e.Shift)
                            {
                                if (userControlDataListDetailBase1.checkBox1.Visible)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.checkBox1;
                                }
                                else if (userControlDataListDetailBase1.cmbForm.Visible)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.cmbForm;
                                }
                                else
                                {
                                    ctlNextActive = buttonHelp;
                                }
                            }
                            else
                            {
                                ctlNextActive = userControlDataListDetailBase1.buttonAllCheckOFF;
                            }
                            break;
                        case "buttonAllCheckOFF":
                            // Shift+Tab goes to buttonAllCheck when it is enabled, else to a
                            // visible checkBox1. If neither holds, no target is set and the key
                            // gets the default handling.
                            if (e.Shift)
                            {
                                if (userControlDataListDetailBase1.buttonAllCheck.Enabled)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.buttonAllCheck;
                                }
                                else if (userControlDataListDetailBase1.checkBox1.Visible)
                                {
                                    ctlNextActive = userControlDataListDetailBase1.checkBox1;
                                }
                            }
                            else
                            {
                                ctlNextActive = userControlDataListDetailBase1.ultraGridDataList;
                            }
                            break;
                        // buttonPassword is hidden by InitializeComponent, so this case applies
                        // only when it is shown and focused. Shift+Tab then goes to buttonSave
                        // when enabled, else to buttonCancel.
                        case "buttonPassword":
                            if (e.Shift)
                            {
                                if (buttonSave.Enabled)
                                {
                                    ctlNextActive = buttonSave;
                                }
                                else
                                {
                                    ctlNextActive = buttonCancel;
                                }
                            }
                            else
                            {
                                ctlNextActive = buttonHelp;
                            }
                            break;
                        // From buttonDelete, Shift+Tab returns to the grid and Tab goes on to
                        // buttonCancel.
                        case "buttonDelete":
                            if (e.Shift)
                            {
                                ctlNextActive = userControlDataListDetailBase1.ultraGridDataList;
                            }
                            else
                            {
                                ctlNextActive = buttonCancel;
                            }
                            break;
                        case "buttonCancel":
                            // Shift+Tab from buttonCancel skips a disabled buttonDelete and
                            // returns to the grid.
                            if (e.Shift)
                            {
                                if (buttonDelete.Enabled)
                                {
                                    ctlNextActive = buttonDelete;
                                }
                                else
                                {
                                    ctlNextActive = userControlDataListDetailBase1.ultraGridDataList;
                                }
                            }
                            else
                            {
                                ctlNextActive = buttonHelp;
                            }
                            break;
                        // Forward from buttonHelp wraps to the start of the cycle: cmbForm, else
                        // checkBox1, each of which must be visible and enabled, else the grid.
                        case "buttonHelp":
                            if (e.Shift)
                            {
                                ctlNextActive = buttonCancel;
                            }
                            else if (userControlDataListDetailBase1.cmbForm.Visible && userControlDataListDetailBase1.cmbForm.Enabled)
                            {
                                ctlNextActive = userControlDataListDetailBase1.cmbForm;
                            }
                            else if (userControlDataListDetailBase1.checkBox1.Visible && userControlDataListDetailBase1.checkBox1.Enabled)
                            {
                                ctlNextActive = userControlDataListDetailBase1.checkBox1;
                            }
                            else
                            {
                                ctlNextActive = userControlDataListDetailBase1.ultraGridDataList;
                            }
                            break;
                    }


                }

                if (ctlNextActive != null)
                {
                    // Marks Tab as an input key for the sender, so it is not also run through
                    // dialog-key navigation after focus has been moved here.
                    e.IsInputKey = true;
                    // Sets ActiveControl, then calls Select and Focus on the target, which moves
                    // the keyboard focus to the chosen control.
                    this.ActiveControl = ctlNextActive;
                    ctlNextActive.Select();
                    ctlNextActive.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the components container when managed resources are being released and the
        /// container exists, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 保存、パスワードボタン非表示
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // buttonSave
            //
            this.buttonSave.Visible = false;
            // 
            // buttonPassword
            //
            this.buttonPassword.Visible = false;

            // 
            // buttonDelete
            //
            this.buttonDelete.Location = new System.Drawing.Point(603, 12);

            // 
            // FormDeleteDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(830, 502);
            this.Name = "FormDeleteDetail";
            this.Load += new System.EventHandler(this.FormDeleteDetail_Load);
            this.ResumeLayout(false);

        }
    }
}
