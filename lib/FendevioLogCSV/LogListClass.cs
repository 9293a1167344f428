namespace Hand.Fendevio.FendevioLog
{
    /// <summary>
    /// マイナンバーログフォルダの ユーザー名\PC名 の組
    /// </summary>
    public class LogListClass
    {
        /// <summary>ユーザー名（ログフォルダの1階層目）</summary>
        public string camelUserName { get; set; }
        /// <summary>PC名（ログフォルダの2階層目）</summary>
        public string camelPCName { get; set; }
        /// <summary>バックアップ対象として選択されているか</summary>
        public bool camelCheck { get; set; }
    }
}
