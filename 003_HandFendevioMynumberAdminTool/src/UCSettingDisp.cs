/*
 * Settings page with three check boxes for tooltip display, automatic update and proxy use. Each
 * property reads or writes its check box directly, so the boxes are the only holders of these
 * values. The constructor registers one tooltip per box through the base class. It then sets their
 * enabled state once from the configured IsTooltipShow.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;


namespace Hand.Fendevio.MynumberAdminTool
{
    public class UCSettingDisp : SettingUserControlBase
    {
        private System.ComponentModel.IContainer components;
        private UltraGroupBox ultraGroupBoxTooltip;
        private CheckBox checkBoxTooltip;
        private UltraGroupBox ultraGroupBoxUpdate;
        private Label label1;
        private CheckBox checkBoxProxy;
        private CheckBox checkBoxUpdate;

        public UCSettingDisp()
        {
            InitializeComponent();

            SetTooltip(checkBoxTooltip, "ツールチップのON/OFFを切り替えます", "ツールチップの表示");
            SetTooltip(checkBoxUpdate, "起動時にインターネットで更新プログラムのチェックを行い、" + Environment.NewLine +
                        "自動的にバージョンアップを行う場合はチェックを入れてください", "自動バージョンアップ");
            SetTooltip(checkBoxProxy, "インターネットの接続にプロキシサーバーを" + Environment.NewLine +
                        "使用する場合はチェックを入れてください", "プロキシサーバー");

            // Ticking checkBoxTooltip later does not change the tooltips here; a caller must
            // invoke SetTooltipEnable.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// ツールチップを表示するかを取得・設定します
        /// </summary>
        public bool IsTooltipShow
        {
            get
            {
                return checkBoxTooltip.Checked;
            }
            set
            {
                checkBoxTooltip.Checked = value;
            }
        }

        /// <summary>
        /// 更新ページを表示するかを取得・設定します
        /// </summary>
        public bool IsUpdatePageShow
        {
            get
            {
                return checkBoxUpdate.Checked;
            }
            set
            {
                checkBoxUpdate.Checked = value;
            }
        }

        /// <summary>
        /// プロキシサーバーを使用するかを取得・設定します
        /// </summary>
        public bool IsUseProxyServer
        {
            get { return checkBoxProxy.Checked; }
            set { checkBoxProxy.Checked = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Tooltip box docks Top and the Update box fills the rest. WinForms docks from the
        /// last-added control, so adding Tooltip after Update puts it on top at 120 pixels, with
        /// Update filling the remaining 162 of 282.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxTooltip = new UltraGroupBox();
            this.checkBoxTooltip = new System.Windows.Forms.CheckBox();
            this.ultraGroupBoxUpdate = new UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxProxy = new System.Windows.Forms.CheckBox();
            this.checkBoxUpdate = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTooltip)).BeginInit();
            this.ultraGroupBoxTooltip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxUpdate)).BeginInit();
            this.ultraGroupBoxUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBoxTooltip
            // 
            this.ultraGroupBoxTooltip.BorderStyle = GroupBoxBorderStyle.RectangularSolid;
            appearance1.AlphaLevel = ((short)(1));
            this.ultraGroupBoxTooltip.ContentAreaAppearance = appearance1;
            this.ultraGroupBoxTooltip.Controls.Add(this.checkBoxTooltip);
            this.ultraGroupBoxTooltip.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance2.BackColor2 = System.Drawing.Color.LightBlue;
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 11F;
            appearance2.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBoxTooltip.HeaderAppearance = appearance2;
            this.ultraGroupBoxTooltip.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxTooltip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBoxTooltip.Name = "ultraGroupBoxTooltip";
            this.ultraGroupBoxTooltip.Size = new System.Drawing.Size(566, 120);
            this.ultraGroupBoxTooltip.TabIndex = 9;
            this.ultraGroupBoxTooltip.Text = "ツールチップ";
            this.ultraGroupBoxTooltip.ViewStyle = GroupBoxViewStyle.Office2007;
            // 
            // checkBoxTooltip
            // 
            this.checkBoxTooltip.AutoSize = true;
            this.checkBoxTooltip.Checked = true;
            this.checkBoxTooltip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTooltip.Location = new System.Drawing.Point(27, 65);
            this.checkBoxTooltip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxTooltip.Name = "checkBoxTooltip";
            this.checkBoxTooltip.Size = new System.Drawing.Size(176, 22);
            this.checkBoxTooltip.TabIndex = 0;
            this.checkBoxTooltip.Text = "ツールチップを表示する(&P)";
            this.checkBoxTooltip.UseVisualStyleBackColor = true;
            // 
            // ultraGroupBoxUpdate
            // 
            this.ultraGroupBoxUpdate.BorderStyle = GroupBoxBorderStyle.RectangularSolid;
            appearance3.AlphaLevel = ((short)(1));
            this.ultraGroupBoxUpdate.ContentAreaAppearance = appearance3;
            this.ultraGroupBoxUpdate.Controls.Add(this.label1);
            this.ultraGroupBoxUpdate.Controls.Add(this.checkBoxProxy);
            this.ultraGroupBoxUpdate.Controls.Add(this.checkBoxUpdate);
            this.ultraGroupBoxUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxUpdate.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            appearance4.BackColor2 = System.Drawing.Color.LightBlue;
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.SizeInPoints = 11F;
            appearance4.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBoxUpdate.HeaderAppearance = appearance4;
            this.ultraGroupBoxUpdate.Location = new System.Drawing.Point(0, 120);
            this.ultraGroupBoxUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBoxUpdate.Name = "ultraGroupBoxUpdate";
            this.ultraGroupBoxUpdate.Size = new System.Drawing.Size(566, 162);
            this.ultraGroupBoxUpdate.TabIndex = 19;
            this.ultraGroupBoxUpdate.Text = "魔法陣Update";
            this.ultraGroupBoxUpdate.ViewStyle = GroupBoxViewStyle.Office2007;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(69, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(409, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "（プロキシ設定はOSの設定（インターネットオプション）を使用します）";
            // 
            // checkBoxProxy
            // 
            this.checkBoxProxy.AutoSize = true;
            this.checkBoxProxy.Location = new System.Drawing.Point(30, 93);
            this.checkBoxProxy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxProxy.Name = "checkBoxProxy";
            this.checkBoxProxy.Size = new System.Drawing.Size(201, 22);
            this.checkBoxProxy.TabIndex = 3;
            this.checkBoxProxy.Text = "プロキシサーバーを使用する(&X)";
            this.checkBoxProxy.UseVisualStyleBackColor = true;
            // 
            // checkBoxUpdate
            // 
            this.checkBoxUpdate.AutoSize = true;
            this.checkBoxUpdate.Checked = true;
            this.checkBoxUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUpdate.Location = new System.Drawing.Point(30, 58);
            this.checkBoxUpdate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxUpdate.Name = "checkBoxUpdate";
            this.checkBoxUpdate.Size = new System.Drawing.Size(273, 22);
            this.checkBoxUpdate.TabIndex = 1;
            this.checkBoxUpdate.Text = "起動時に自動的にバージョンアップを行う(&V)";
            this.checkBoxUpdate.UseVisualStyleBackColor = true;
            // 
            // UCSettingDisp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.ultraGroupBoxUpdate);
            this.Controls.Add(this.ultraGroupBoxTooltip);
            this.Name = "UCSettingDisp";
            this.Size = new System.Drawing.Size(566, 282);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTooltip)).EndInit();
            this.ultraGroupBoxTooltip.ResumeLayout(false);
            this.ultraGroupBoxTooltip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxUpdate)).EndInit();
            this.ultraGroupBoxUpdate.ResumeLayout(false);
            this.ultraGroupBoxUpdate.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
