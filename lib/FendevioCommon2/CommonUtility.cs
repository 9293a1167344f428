/*
 * Two independent helpers: one shrinks a form to fit its screen's working area, the other switches
 * an Infragistics tooltip on or off without changing its text.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>フォーム・コントロールの共通処理</summary>
    public static class CommonUtility
    {
        /// <summary>フォームの大きさをディスプレイのワークエリアに収める</summary>
        /// <param name="form_">フォーム</param>
        public static void FormSizeAdjust(Form form_)
        {
            try
            {
                // Only shrinks: a form that is already smaller keeps its size, its position is not
                // changed, and any exception is swallowed.
                System.Drawing.Rectangle area = Screen.GetWorkingArea(form_);
                if (form_.Height > area.Height)
                {
                    form_.Height = area.Height;
                }
                if (form_.Width > area.Width)
                {
                    form_.Width = area.Width;
                }
            }
            catch (Exception) { }
        }

        /// <summary>コントロールのツールチップの有効・無効を切替える(文字はそのまま)</summary>
        /// <param name="tooltipMan_">ツールチップマネージャー</param>
        /// <param name="control_">コントロール</param>
        /// <param name="enable_">有効</param>
        public static void SetTooltipEnable(UltraToolTipManager tooltipMan_, Control control_, bool enable_)
        {
            // Reads the control's current tooltip info, changes only Enabled and stores it back.
            UltraToolTipInfo tooltipinfo = tooltipMan_.GetUltraToolTip(control_);
            tooltipinfo.Enabled = enable_ ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
            tooltipMan_.SetUltraToolTip(control_, tooltipinfo);
        }
    }
}
