/*
 * Gives settings pages a shared tooltip manager and a way to fit their height. InitializeComponent
 * runs from the base constructor, so ultraToolTipManagerBase exists before any derived constructor
 * body and derived pages can call SetTooltip there. Every tooltip that is registered is also kept
 * in tooltipInfoList, which is how SetTooltipEnable switches them all at once.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.MynumberAdminTool
{
    public class SettingUserControlBase : UserControl
    {
        protected MessageManager messageManager;

        private System.ComponentModel.IContainer components;
        protected UltraToolTipManager ultraToolTipManagerBase;

        /// <summary>
        /// Validationのエラーフラグを取得・設定します
        /// </summary>
        public bool ValidationError { get; set; }

        /// <summary>
        /// Only grows; calling SetTooltip twice for one control keeps both entries, and both are
        /// toggled.
        /// </summary>
        protected List<UltraToolTipInfo> tooltipInfoList = new List<UltraToolTipInfo>();

        public SettingUserControlBase()
        {
            InitializeComponent();
        }

        protected void SetTooltip(Control control_, string tooltipText_, string tooltipTitle_)
        {
            UltraToolTipInfo info = new UltraToolTipInfo(tooltipText_, Infragistics.Win.ToolTipImage.Default, tooltipTitle_, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraToolTipManagerBase.SetUltraToolTip(control_, info);
            tooltipInfoList.Add(info);
        }

        public void SetTooltipEnable(bool enabled_)
        {
            foreach (UltraToolTipInfo info in tooltipInfoList)
            {
                // Maps to an explicit True or False, never Default.
                info.Enabled = enabled_ ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
            }
        }

        /// <summary>
        /// User Controlのサイズを調整する（グループボックスのサイズのみ）
        /// </summary>
        public void SizeAdjust()
        {
            int bottom = 0;
            foreach (Control control in this.Controls)
            {
                if (control is Infragistics.Win.Misc.UltraGroupBox && control.Visible && bottom < control.Bottom)
                {
                    bottom = control.Bottom;
                }
            }
            // Height is the lowest bottom edge among visible direct-child group boxes plus 20.
            // Boxes ending at 120 and 282 give 302; with none visible, the height becomes 20.
            this.Height = bottom + 20;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraToolTipManagerBase = new UltraToolTipManager(this.components);
            this.SuspendLayout();
            // 
            // ultraToolTipManagerBase
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.PowderBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.Name = "メイリオ";
            this.ultraToolTipManagerBase.Appearance = appearance1;
            this.ultraToolTipManagerBase.ContainingControl = this;
            this.ultraToolTipManagerBase.InitialDelay = 300;
            appearance2.FontData.Name = "メイリオ";
            appearance2.FontData.SizeInPoints = 12F;
            this.ultraToolTipManagerBase.ToolTipTitleAppearance = appearance2;
            // 
            // SettingUserControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SettingUserControlBase";
            this.Size = new System.Drawing.Size(364, 262);
            this.ResumeLayout(false);
        }
    }
}
