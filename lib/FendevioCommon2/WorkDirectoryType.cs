namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>作業フォルダの種類</summary>
    public enum WorkDirectoryType
    {
        /// <summary>マイナンバーデータの保存先</summary>
        MynumberData,
        /// <summary>マイナンバー作業ログの保存先</summary>
        MynumberLog,
    }
}
