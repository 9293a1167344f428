/*
 * Shows a progress bar while Worker runs on a background thread, which is started when the dialog
 * is first shown and receives the dialog as its argument. A 50 ms timer copies the shared position
 * and status text, guarded by a lock, onto the controls. It also advances the bar one step per
 * tick toward the lower of nextStopPosition and AutoProgress. The dialog closes when a result is
 * set: from the worker through the marshalling DialogResult property, or as Cancel from the button
 * or when the worker ends without one.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// 進捗ダイアログ
    /// 表示されると Worker を別スレッドで実行し、Worker が DialogResult を設定すると閉じる
    /// キャンセルボタンで Worker のスレッドを中断する
    /// </summary>
    public partial class DialogProgress : Form
    {
        #region フィールド

        /// <summary>
        /// Guards position, nextStopPosition and fileName, which the worker writes and the timer
        /// reads.
        /// </summary>
        private readonly object syncObject = new object();
        /// <summary>現在の位置</summary>
        private int position = 0;
        /// <summary>タイマーで進んでよい位置</summary>
        private int nextStopPosition = 0;
        /// <summary>状況の表示文字列</summary>
        private string fileName = "";
        /// <summary>作業スレッド</summary>
        private Thread workerThread = null;
        /// <summary>作業スレッドが終了しているのを見た回数</summary>
        private int deadCount = 0;

        #endregion

        #region プロパティ

        /// <summary>タイマーで自動的に進める上限（％）</summary>
        public int AutoProgress { get; set; }

        /// <summary>別スレッドで実行する処理</summary>
        public ParameterizedThreadStart Worker { get; set; }

        /// <summary>
        /// ダイアログの結果（作業スレッドから設定されても画面のスレッドで閉じる）
        /// </summary>
        public new DialogResult DialogResult
        {
            // Hides Form.DialogResult, so only callers that use this type get the marshalling.
            // Code in this class sets base.DialogResult directly on the UI thread.
            get { return base.DialogResult; }
            set
            {
                if (this.InvokeRequired)
                {
                    try
                    {
                        // Posts the assignment to the UI thread. The catch covers a form whose
                        // handle is already gone.
                        this.BeginInvoke((MethodInvoker)delegate { base.DialogResult = value; });
                    }
                    catch (InvalidOperationException)
                    {
                        // 既に閉じて破棄されている
                    }
                }
                else
                {
                    base.DialogResult = value;
                }
            }
        }

        #endregion

        #region コンストラクタ

        public DialogProgress()
        {
            InitializeComponent();
            AutoProgress = 100;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// タイマーで進んでよい位置を設定する（どのスレッドからでも可）
        /// </summary>
        public void SetNextStopPosition(int percent)
        {
            lock (syncObject)
            {
                // Clamped to 0–100, for example 150 becomes 100 and −5 becomes 0.
                nextStopPosition = Math.Max(0, Math.Min(100, percent));
            }
        }

        /// <summary>
        /// 位置を設定する（どのスレッドからでも可）
        /// </summary>
        public void SetPosition(int percent)
        {
            lock (syncObject)
            {
                position = Math.Max(0, Math.Min(100, percent));
                // Keeps nextStopPosition at or above position.
                if (nextStopPosition < position) nextStopPosition = position;
            }
        }

        /// <summary>
        /// 状況の表示文字列を設定する（どのスレッドからでも可）
        /// </summary>
        public void SetFileName(string text)
        {
            lock (syncObject)
            {
                fileName = text ?? "";
            }
        }

        #endregion

        #region イベント

        private void DialogProgress_Shown(object sender, EventArgs e)
        {
            timerProgress.Start();
            if (Worker != null)
            {
                // A background thread, so it does not keep the process alive on exit.
                workerThread = new Thread(Worker);
                workerThread.IsBackground = true;
                workerThread.Start(this);
            }
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            lock (syncObject)
            {
                // 停止位置と自動進行の上限まで少しずつ進める
                if (position < Math.Min(nextStopPosition, AutoProgress)) position++;
                // For example, with position 79, stop 80 and AutoProgress 100, one tick shows 80
                // and later ticks stay at 80.
                progressBar1.Value = position;
                labelFileName.Text = fileName;
            }

            // 作業スレッドが結果を設定せずに終わった場合は中断扱いで閉じる
            if (workerThread != null && !workerThread.IsAlive && base.DialogResult == DialogResult.None)
            {
                // deadCount is never reset, so the third tick that sees a dead worker with no
                // result closes the dialog, about 150 ms at a 50 ms interval.
                if (++deadCount > 2) base.DialogResult = DialogResult.Cancel;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Disabled so the thread is aborted only once.
            buttonCancel.Enabled = false;
            if (workerThread != null && workerThread.IsAlive)
            {
                // 作業スレッドは ThreadAbortException を受けて DialogResult.Cancel を設定する
                workerThread.Abort();
            }
            else
            {
                // With no live worker there is nothing to abort, so the dialog closes directly.
                base.DialogResult = DialogResult.Cancel;
            }
        }

        private void DialogProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 作業中は閉じない（キャンセルボタンで中断する）
            if (base.DialogResult == DialogResult.None && workerThread != null && workerThread.IsAlive)
            {
                // The form cannot close while the worker runs without a result, so the cancel
                // button is the only way out.
                e.Cancel = true;
            }
            else
            {
                // The timer stops only when the close goes ahead.
                timerProgress.Stop();
            }
        }

        #endregion
    }
}
