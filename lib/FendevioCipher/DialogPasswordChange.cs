/*
 * Changes the open data's password after checking the inputs in order: the current password must
 * be correct, and the new one must be non-empty, letters and digits only, and equal to the
 * confirmation. An optional handler can then veto the save folder. The save runs on a worker
 * thread inside a progress dialog. After that dialog closes, the temporary file is deleted, any
 * captured exception goes to ExceptionProcAtSave, and this dialog closes with OK only if the save
 * finished.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// パスワード変更ダイアログ
    /// 開いているマイナンバーデータを新しいパスワードで暗号化し直して保存する
    /// </summary>
    public partial class DialogPasswordChange : FormDialogPasswordBase
    {
        /// <summary>保存時の例外処理のデリゲート</summary>
        public delegate void InvokeExceptionProcAtSave(LambdaException ex);
        /// <summary>保存時に例外が起きた</summary>
        public event InvokeExceptionProcAtSave ExceptionProcAtSave;

        /// <summary>保存先フォルダのチェックのデリゲート</summary>
        public delegate bool InvokeCheckMynumberWorkDirectory(string directory, WorkDirectoryType type, MessageManager messageMan, bool isNew, bool isLocal);
        /// <summary>保存前に保存先フォルダをチェックする（false で中止）</summary>
        public event InvokeCheckMynumberWorkDirectory CheckMynumberWorkDirectory;

        /// <summary>メッセージ表示</summary>
        public MessageManager MessageManagerLambda { get; set; }

        /// <summary>
        /// The label shows only the name part of data.FilePath, not its folder.
        /// </summary>
        public DialogPasswordChange(CipherDataManager data, bool isTooltipShow)
            : base(data, isTooltipShow)
        {
            InitializeComponent();
            labelFileName.Text = "ファイル名：" + Path.GetFileName(data.FilePath);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Clears the previous round's error before the checks run again.
            ShowError("");

            // Each failed check focuses the field at fault and returns, so the dialog stays open
            // for another try.
            if (!cipherData.CheckPassword(textBoxOldPassword.Text))
            {
                ShowError("現在のパスワードが違います。");
                textBoxOldPassword.Focus();
                textBoxOldPassword.SelectAll();
                return;
            }
            if (textBoxNewPassword.Text == "")
            {
                ShowError("新しいパスワードを入力して下さい。");
                textBoxNewPassword.Focus();
                return;
            }
            // パスワードに使用できるのは英数字のみ
            if (!Regex.IsMatch(textBoxNewPassword.Text, "^[a-zA-Z0-9]+$"))
            {
                // The pattern needs at least one character, and the empty case is already caught
                // above. For example, "abc-1" fails because of the hyphen.
                MessageManagerLambda.MessageShow("N36");
                textBoxNewPassword.Focus();
                textBoxNewPassword.SelectAll();
                return;
            }
            // Plain string comparison, so "Abc1" and "abc1" do not match.
            if (textBoxNewPassword.Text != textBoxConfirm.Text)
            {
                MessageManagerLambda.MessageShow("N37");
                textBoxConfirm.Focus();
                textBoxConfirm.SelectAll();
                return;
            }

            // The check is skipped when no handler is attached. A false result closes the dialog
            // as Cancel and saves nothing.
            if (CheckMynumberWorkDirectory != null
                && !CheckMynumberWorkDirectory(Path.GetDirectoryName(cipherData.FilePath), WorkDirectoryType.MynumberData, MessageManagerLambda, false, true))
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // The text is read here on the UI thread because the worker must not touch the text
            // box. The worker sets saved through the closure.
            string newPassword = textBoxNewPassword.Text;
            bool saved = false;
            using (DialogProgressMynumber dialog = new DialogProgressMynumber())
            {
                dialog.Text = "パスワードを変更しています";
                // The timer moves the bar one percent per tick up to 80 while the save runs.
                // SetPosition(100) then jumps it to the end.
                dialog.AutoProgress = 100;
                dialog.SetNextStopPosition(80);
                dialog.Worker = (ParameterizedThreadStart)delegate (object arg)
                {
                    try
                    {
                        dialog.SetFileName("データ保存中・・・");
                        // Runs on the worker thread started by the progress dialog, so this window
                        // stays responsive.
                        cipherData.ChangePassword(newPassword);
                        saved = true;
                        dialog.SetPosition(100);
                        dialog.DialogResult = DialogResult.OK;
                    }
                    catch (ThreadAbortException)
                    {
                        // The progress dialog's cancel button aborts this thread. saved stays
                        // false, so nothing is marked as saved.
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (LambdaException ex)
                    {
                        // The exception is kept for the UI thread, and the result is still OK so
                        // the progress dialog closes.
                        dialog.Threadexception = ex;
                        dialog.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        // Other exceptions are wrapped with an empty message so that one event
                        // type carries every failure.
                        dialog.Threadexception = new LambdaException("", ex);
                        dialog.DialogResult = DialogResult.OK;
                    }
                };
                dialog.Icon = this.Icon;
                dialog.ShowDialog(this);

                // Runs after the progress dialog closes, whether the save succeeded, failed or was
                // cancelled.
                cipherData.TemporaryFileDelete();

                // The exception is reported only when a handler is attached.
                if (dialog.Threadexception != null && ExceptionProcAtSave != null)
                {
                    ExceptionProcAtSave(dialog.Threadexception);
                }
            }

            // When the save did not finish, the dialog stays open and its result is not changed.
            if (saved)
            {
                // 変更中だった内容も一緒に保存されている
                cipherData.Modified = false;
                // Logs the change through the base class, then closes with OK.
                RaisePasswordLog();
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
