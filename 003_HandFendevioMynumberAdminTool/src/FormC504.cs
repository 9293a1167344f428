/*
 * Dialog that edits either the backup or the restore overwrite option, chosen by the kind string
 * passed to the constructor; any kind other than "バックアップ" means restore. The constructor turns the
 * stored code into a checked radio button and sets the titles and tooltips, and OK writes the code
 * back and saves the configuration. The codes are "1" always overwrite, "2" never overwrite and
 * "3" ask each time.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.MynumberAdminTool
{
    public partial class FormC504 : Form
    {
        private ConfigManager configManager;
        /// <summary>
        /// Also inserted into each tooltip text through {0}.
        /// </summary>
        private string camelKind;

        public FormC504(ConfigManager configManager_, string kind_)
        {
            InitializeComponent();
            configManager = configManager_;
            camelKind = kind_;
            if (camelKind == "バックアップ")
            {
                titleLabel.Text = "バックアップオプション";
                labelOption.Text = "バックアップ先に同じファイル名のマイナンバーデータがある場合";
                this.Text = "バックアップオプション";
                // "1" checks overwrite and "2" no overwrite; anything else, including an empty or
                // null value, falls back to asking each time.
                if (configManager.Setting.BackOption == "1")
                {
                    rbtnReplace.Checked = true;
                }
                else if (configManager.Setting.BackOption == "2")
                {
                    rbtnNoReplace.Checked = true;
                }
                else
                {
                    rbtnConfirm.Checked = true;
                }
            }
            else
            {
                titleLabel.Text = "リストアオプション";
                labelOption.Text = "作業フォルダに同じファイル名のマイナンバーデータがある場合";
                this.Text = "リストアオプション";
                if (configManager.Setting.RestoreOption == "1")
                {
                    rbtnReplace.Checked = true;
                }
                else if (configManager.Setting.RestoreOption == "2")
                {
                    rbtnNoReplace.Checked = true;
                }
                else
                {
                    rbtnConfirm.Checked = true;
                }
            }
            Utility.SetTooltip(ultraToolTipManager1, rbtnReplace, string.Format("{0}先に同じファイル名のデータがあった場合、常に上書きします\r\n{0}先の方が新しいファイルの場合でも上書きしますので、ご注意ください", camelKind), "常に上書き");
            Utility.SetTooltip(ultraToolTipManager1, rbtnNoReplace, string.Format("{0}先に同じファイル名のデータがあった場合、上書きはしません", camelKind), "上書きしない");
            Utility.SetTooltip(ultraToolTipManager1, rbtnConfirm, string.Format("{0}先に同じファイル名のデータがあった場合、\r\n都度上書きするかどうかの確認の画面が表示されます", camelKind), "毎回確認する");
            // Applies the current IsTooltipShow setting right after the tooltips are registered.
            SetTooltipEnabled();
        }

        /// <summary>
        /// Public so a caller can reapply the tooltip setting after it changes; IsTooltipShow is
        /// read again on each call.
        /// </summary>
        public void SetTooltipEnabled()
        {
            Utility.SetTooltipEnable(ultraToolTipManager1, rbtnReplace, configManager.Setting.IsTooltipShow);
            Utility.SetTooltipEnable(ultraToolTipManager1, rbtnNoReplace, configManager.Setting.IsTooltipShow);
            Utility.SetTooltipEnable(ultraToolTipManager1, rbtnConfirm, configManager.Setting.IsTooltipShow);
        }

        /// <summary>
        /// The button also has DialogResult OK, so a modal caller sees OK after Close.
        /// </summary>
        private void btnRegist_Click(object sender, EventArgs e)
        {
            if (camelKind == "バックアップ")
            {
                if (rbtnReplace.Checked)
                {
                    configManager.Setting.BackOption = "1";
                }
                else if (rbtnNoReplace.Checked)
                {
                    configManager.Setting.BackOption = "2";
                }
                else
                {
                    // Reached when the confirm button is checked, or when no button is.
                    configManager.Setting.BackOption = "3";
                }
            }
            else if (rbtnReplace.Checked)
            {
                configManager.Setting.RestoreOption = "1";
            }
            else if (rbtnNoReplace.Checked)
            {
                configManager.Setting.RestoreOption = "2";
            }
            else
            {
                configManager.Setting.RestoreOption = "3";
            }
            // Only OK saves; Cancel closes without touching the settings, so any radio changes are
            // discarded.
            configManager.Save();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
