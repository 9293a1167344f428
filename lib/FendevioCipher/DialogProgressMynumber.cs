/*
 * Adds to the progress dialog a property through which the worker hands its exception back to the
 * code that called ShowDialog.
 */
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// マイナンバーデータの保存・削除の進捗ダイアログ
    /// 作業スレッドで起きた例外は Threadexception で呼び出し元に返す
    /// </summary>
    public class DialogProgressMynumber : DialogProgress
    {
        /// <summary>作業スレッドで起きた例外</summary>
        public LambdaException Threadexception { get; set; }

        public DialogProgressMynumber()
        {
            this.Name = "DialogProgressMynumber";
        }
    }
}
