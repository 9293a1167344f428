/*
 * Helpers that drive modal WinForms screens from a timer on the UI thread. Answer polls every 100
 * ms for a visible form with the given Name and calls the callback until it returns true. After 20
 * seconds without a visible match, it stops and closes the first modal form, so ShowDialog returns
 * instead of hanging. TextOf and ButtonWithText read a named control's text and find a button by
 * its caption.
 */
using System;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FendevioCommon2.Tests
{
    /// <summary>モーダル画面をタイマーから操作する</summary>
    internal static class DialogHelper
    {
        /// <summary>formName_ の画面が開いたら act_ を呼ぶ(act_ が true を返すまで繰り返す)</summary>
        public static Timer Answer(string formName_, Func<Form, bool> act_)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            DateTime limit = DateTime.Now.AddSeconds(20);
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name == formName_ && f.Visible)
                    {
                        // The callback may return false while the form is not ready, for example
                        // while a button is disabled; ticking then continues and the callback is
                        // called again.
                        if (act_(f)) timer.Stop();
                        return;
                    }
                }
                // The deadline is checked only on ticks where no matching form was visible, so a
                // callback that keeps returning false keeps the timer running past 20 seconds.
                if (DateTime.Now > limit)
                {
                    // 失敗時に残った画面を閉じる
                    timer.Stop();
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Modal) { f.Close(); break; }
                    }
                }
            };
            timer.Start();
            return timer;
        }

        public static string TextOf(Form form_, string controlName_)
        {
            return form_.Controls.Find(controlName_, true)[0].Text;
        }

        public static Button ButtonWithText(Form form_, string text_)
        {
            // Only the direct children of the first control named panelButton are searched. Null
            // is returned when no button has exactly that text, including any ampersand.
            foreach (Control c in form_.Controls.Find("panelButton", true)[0].Controls)
            {
                if (c is Button && c.Text == text_) return (Button)c;
            }
            return null;
        }
    }
}
