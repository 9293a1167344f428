using System;
using System.Windows.Forms;

using Hand.Fendevio;
using Hand.Fendevio.FendevioCipher;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.MynumberAdminTool {
    partial class FormOpenDetail {

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {

            this.SuspendLayout();
            // 
            // buttonDelete
            // 
            this.buttonDelete.Visible = false;
            // 
            // FormOpenDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(830, 502);
            this.Name = "FormOpenDetail";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOpenDetail_FormClosing);
            this.Load += new System.EventHandler(this.FormOpenDetail_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
