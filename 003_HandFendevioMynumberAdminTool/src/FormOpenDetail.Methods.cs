/*
 * Gives the detail form its own Tab and Shift+Tab focus order across the data-list grid, its check
 * box and form combo box, and the Password, Save, Cancel and Help buttons, skipping controls that
 * are hidden or disabled. FirstSetting attaches one shared PreviewKeyDown handler to those seven
 * controls. That handler picks the next control from the sender's Name, marks Tab as an input key
 * and moves focus itself. ChangeSaveState ties the Save button's enabled state to whether the
 * cipher data reports changes, which in turn decides whether the tab path stops at Save.
 */
using System.Windows.Forms;

using System.Data.SQLite;

using Hand.Fendevio;
using Hand.Fendevio.FendevioCipher;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.MynumberAdminTool {
    public partial class FormOpenDetail : FormOpenDetailBase {

        #region Methods

        /// <summary>
        /// Needs the controls to exist, so it runs from the Load handler; calling it again would
        /// attach the handler twice to each control. An exception here is swallowed, and any
        /// handlers attached before it stay attached.
        /// </summary>
        private void FirstSetting() {
            try {
                userControlDataListDetailBase1.ultraGridDataList.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                userControlDataListDetailBase1.checkBox1.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                userControlDataListDetailBase1.cmbForm.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                this.buttonPassword.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                this.buttonSave.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                this.buttonCancel.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
                this.buttonHelp.PreviewKeyDown += new PreviewKeyDownEventHandler(onPreviewKeyDown);
            } catch {
            }
        }

        /// <summary>
        /// Forward (Tab) order is grid, then Save (or Cancel if Save is disabled), then Cancel,
        /// then Password (if enabled), then Help, then the combo box (if visible), then the check
        /// box (if visible), then back to the grid; Shift+Tab walks the same ring backwards with
        /// the same skips.
        /// </summary>
        private void onPreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            Control c = null;
            try {
                if (e.KeyCode == Keys.Tab) {
                    // Matching is on the control's Name string, so a renamed control falls to the
                    // default case and leaves the custom order; a sender that is not a Control
                    // throws and is caught below.
                    switch ((sender as Control).Name) {
                        case "ultraGridDataList":
                            if (e.Shift) {
                                if (userControlDataListDetailBase1.checkBox1.Visible) {
                                    c = userControlDataListDetailBase1.checkBox1;
                                } else if (userControlDataListDetailBase1.cmbForm.Visible) {
                                    c = userControlDataListDetailBase1.cmbForm;
                                } else {
                                    c = this.buttonHelp;
                                }
                            } else {
                                // Example: with no unsaved changes ChangeSaveState leaves Save
                                // disabled, so Tab from the grid goes straight to Cancel, and
                                // Shift+Tab from Cancel returns to the grid.
                                if (this.buttonSave.Enabled) {
                                    c = this.buttonSave;
                                } else {
                                    c = this.buttonCancel;
                                }
                            }
                            break;
                        case "checkBox1":
                            if (e.Shift) {
                                if (userControlDataListDetailBase1.cmbForm.Visible) {
                                    c = userControlDataListDetailBase1.cmbForm;
                                } else {
                                    c = this.buttonHelp;
                                }
                            } else {
                                c = userControlDataListDetailBase1.ultraGridDataList;
                            }
                            break;
                        case "cmbForm":
                            if (e.Shift) {
                                c = this.buttonHelp;
                            } else if (userControlDataListDetailBase1.checkBox1.Visible) {
                                c = userControlDataListDetailBase1.checkBox1;
                            } else {
                                c = userControlDataListDetailBase1.ultraGridDataList;
                            }
                            break;
                        case "buttonPassword":
                            if (e.Shift) {
                                c = this.buttonCancel;
                            } else {
                                c = this.buttonHelp;
                            }
                            break;
                        case "buttonSave":
                            if (e.Shift) {
                                c = userControlDataListDetailBase1.ultraGridDataList;
                            } else {
                                c = this.buttonCancel;
                            }
                            break;
                        case "buttonCancel":
                            if (e.Shift) {
                                if (this.buttonSave.Enabled) {
                                    c = this.buttonSave;
                                } else {
                                    c = userControlDataListDetailBase1.ultraGridDataList;
                                }
                            } else {
                                if (this.buttonPassword.Enabled) {
                                    c = this.buttonPassword;
                                } else {
                                    c = this.buttonHelp;
                                }
                            }
                            break;
                        case "buttonHelp":
                            if (e.Shift) {
                                if (this.buttonPassword.Enabled) {
                                    c = this.buttonPassword;
                                } else {
                                    c = this.buttonCancel;
                                }
                            } else {
                                if (userControlDataListDetailBase1.cmbForm.Visible) {
                                    c = userControlDataListDetailBase1.cmbForm;
                                } else if (userControlDataListDetailBase1.checkBox1.Visible) {
                                    c = userControlDataListDetailBase1.checkBox1;
                                } else {
                                    c = userControlDataListDetailBase1.ultraGridDataList;
                                }
                            }
                            break;
                        // Any other sender leaves c null, so the key gets normal handling.
                        default:
                            break;
                    }
                }
                if (c != null) {
                    // Marking Tab as an input key keeps the form from running its own dialog-key
                    // tab navigation for this press, so the focus set here is not moved again by
                    // the standard tab order.
                    e.IsInputKey = true;
                    this.ActiveControl = c;
                    c.Select();
                    c.Focus();
                }
            } catch {
            }

        }

        /// <summary>
        /// Save is enabled exactly when cipherD reports unsaved changes; this state also steers the
        /// routes through Save in onPreviewKeyDown.
        /// </summary>
        protected override void ChangeSaveState() {
            buttonSave.Enabled = cipherD.Modified;
        }
        #endregion Methods
    }
}
