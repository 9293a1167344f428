/*
 * Base window for the tool's forms. Outside the designer, Load runs the BeforeLoadFormSetting
 * hook, centers the form, takes the ConfigManager singleton and can append the product name to the
 * title once. On Shown, a form with a resizable border gets its saved settings restored, and on
 * close they are saved again, both through configManager, so Load must run before either. F1 opens
 * help for the form's Name and HELP_INDEX. Tooltips added through SetTooltip are kept in a list so
 * they can be switched on or off together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.MynumberAdminTool
{
    public partial class FormBase : Form
    {
        /// <summary>
        /// Setting MessageMan stores the value first and then calls MessageManagerSet, so an
        /// override already sees the new manager.
        /// </summary>
        private Hand.Fendevio.FendevioCommon2.MessageManager messageMan;
        private ConfigManager configManager;
        /// <summary>
        /// Stops the product name from being appended a second time if Load runs again.
        /// </summary>
        private bool productNameTitleAdded;
        private bool isAddProductNameInTitle;
        /// <summary>
        /// Passed with the form's Name to MgmtHelp.HelpMain when F1 is pressed; derived forms set
        /// it.
        /// </summary>
        protected int HELP_INDEX;
        private bool isShown;
        /// <summary>
        /// Holds every info created by SetTooltip; tooltips put on ultraToolTipManagerBase any
        /// other way are not switched by SetTooltipEnable.
        /// </summary>
        private List<UltraToolTipInfo> tooltipInfoList = new List<UltraToolTipInfo>();
        private bool isLocationMemory = true;

        [Category("Lambda Original")]
        public Hand.Fendevio.FendevioCommon2.MessageManager MessageMan
        {
            get { return messageMan; }
            set
            {
                messageMan = value;
                MessageManagerSet();
            }
        }

        protected virtual void MessageManagerSet()
        {
        }

        protected void SetTooltip(Control control_, string tooltipText_, string tooltipTitle_)
        {
            if (!this.DesignMode)
            {
                UltraToolTipInfo info = new UltraToolTipInfo(tooltipText_, Infragistics.Win.ToolTipImage.Default, tooltipTitle_, Infragistics.Win.DefaultableBoolean.Default);
                ultraToolTipManagerBase.SetUltraToolTip(control_, info);
                tooltipInfoList.Add(info);
            }
        }

        protected void SetTooltipEnable(bool enabled_)
        {
            foreach (UltraToolTipInfo info in tooltipInfoList)
            {
                info.Enabled = enabled_ ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
            }
        }

        public FormBase()
        {
            InitializeComponent();
        }

        public ConfigManager ConfigManager
        {
            get { return configManager; }
            set { configManager = value; }
        }

        [Category("Lambda Original")]
        public bool IsLocationMemory
        {
            get { return isLocationMemory; }
            set { isLocationMemory = value; }
        }

        /// <summary>
        /// Fixed3D, FixedDialog, FixedSingle and FixedToolWindow count as fixed, and such forms
        /// neither load nor save form settings.
        /// </summary>
        private bool IsFixedSize()
        {
            return FormBorderStyle == FormBorderStyle.Fixed3D
                || FormBorderStyle == FormBorderStyle.FixedDialog
                || FormBorderStyle == FormBorderStyle.FixedSingle
                || FormBorderStyle == FormBorderStyle.FixedToolWindow;
        }

        private void FormBase_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                BeforeLoadFormSetting();
                CenterToScreen();
                // Replaces any value given through the ConfigManager property; Shown and
                // FormClosed use this one.
                configManager = Hand.Fendevio.MynumberAdminTool.ConfigManager.GetInstance();
                if (!productNameTitleAdded && isAddProductNameInTitle)
                {
                    // Example: a title "Edit" becomes "Edit", two ideographic spaces, then the
                    // product name in parentheses with its fixed prefix removed.
                    this.Text = this.Text + "\u3000\u3000(" + Application.ProductName.Replace("魔法陣 ", "") + ")";
                    productNameTitleAdded = true;
                }
            }
        }

        public bool IsAddProductNameInTitle
        {
            get { return isAddProductNameInTitle; }
            set { isAddProductNameInTitle = value; }
        }

        private void FormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!IsFixedSize())
            {
                configManager.Setting.SaveFormSetting(this);
            }
        }

        private void FormBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // KeyPreview is set in the designer, so F1 reaches the form even when a child
                // control has focus.
                MgmtHelp.HelpMain(this.Name, HELP_INDEX);
            }
        }

        protected virtual void BeforeLoadFormSetting()
        {
        }

        private void FormBase_Resize(object sender, EventArgs e)
        {
            Utility.FormSizeAdjust(this);
        }

        private void FormBase_Shown(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (!IsFixedSize())
                {
                    configManager.Setting.LoadFormSetting(this, isLocationMemory);
                }
                // Runs after the saved settings are applied, so centering overrides any stored
                // location.
                if (!isLocationMemory)
                {
                    CenterToScreen();
                }
            }
            isShown = true;
        }

        public bool IsShown
        {
            get { return isShown; }
        }

        /// <summary>
        /// Removes every occurrence of the print marker, e.g. "List(印刷／印刷プレビュー)" becomes "List"; a
        /// name without the marker is returned unchanged.
        /// </summary>
        protected string ReplaceSettingName(string name_)
        {
            if (name_.IndexOf("(印刷／印刷プレビュー)") >= 0)
            {
                return name_.Replace("(印刷／印刷プレビュー)", string.Empty);
            }
            return name_;
        }
    }
}
