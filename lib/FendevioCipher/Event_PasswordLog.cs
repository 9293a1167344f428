namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// パスワード操作のログ書き込み
    /// DialogPasswordInput : パスワードが違って開けなかった時（FilePath のみ設定、T は null）
    /// DialogPasswordChange : パスワードを変更して保存した時
    /// </summary>
    /// <param name="data">対象のマイナンバーデータ</param>
    public delegate void Event_PasswordLog(CipherDataManager data);

    /// <summary>
    /// パスワード入力ダイアログの呼び出し元
    /// </summary>
    public enum DialogPasswordInvoker
    {
        /// <summary>データを開く</summary>
        DataOpen,
        /// <summary>データの削除（整理）</summary>
        FolderCleanUp,
    }
}
