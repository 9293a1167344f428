/*
 * Builds the detail form over a CipherDataManager and handles its load and close. On load it turns
 * off multi-select outside debug mode and wires the custom tab order. On closing it validates
 * input and, when there are unsaved changes, asks whether to save. The close is cancelled on
 * Cancel, on an unrecognised answer or when the save fails.
 */
using System;
using System.Windows.Forms;

using System.Data.SQLite;

using Hand.Fendevio;
using Hand.Fendevio.FendevioCipher;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.MynumberAdminTool {
    public partial class FormOpenDetail : FormOpenDetailBase {
        private System.ComponentModel.IContainer components;

        #region Constructors

        public FormOpenDetail() : base() {
            InitializeComponent();
            isDeleteMode = false;
        }
        public FormOpenDetail(CipherDataManager cipherD_) : base(cipherD_) {
            InitializeComponent();
            isDeleteMode = false;
        }
        public FormOpenDetail(CipherDataManager cipherD_, bool Debug_) : base(cipherD_, false, Debug_) {
            InitializeComponent();
            isDebugMode = Debug_;
            isDeleteMode = false;
        }
        #endregion Constructors

        #region Events
        private void FormOpenDetail_Load(object sender, EventArgs e) {
            if (!isDebugMode) {
                userControlDataListDetailBase1.MultiSelect = false;
            }
            FirstSetting();
        }

        private void FormOpenDetail_FormClosing(object sender, FormClosingEventArgs e) {
            if (cipherD.IsReadOnly) {
                return;
            }
            // Validation runs before the unsaved-changes prompt, so invalid input keeps the form
            // open even if the user would have chosen not to save.
            if (!userControlDataListDetailBase1.CheckInputData()) {
                e.Cancel = true;
                return;
            }
            if (cipherD.Modified) {
                string res = MessageMan.MessageShow("N60");
                switch (res) {
                    case "N60Cancel":
                        e.Cancel = true;
                        break;
                    case "N60Yes":
                        if (!SaveProc()) {
                            e.Cancel = true;
                        }
                        break;
                    // Closes the form and leaves the changes unsaved.
                    case "N60No":
                        break;
                    // Any result other than the three known ones keeps the form open, so changes
                    // are not dropped by an unexpected reply.
                    default:
                        e.Cancel = true;
                        break;
                }
            }
        }
        #endregion
    }
}
