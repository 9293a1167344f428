namespace Hand.Fendevio.FendevioLog
{
    /// <summary>
    /// マイナンバーログの処理区分（ログレコードの先頭項目の値）
    /// 英語名と日本語名は同じ番号の別名
    /// </summary>
    public enum FendevioMyNumberLogType : int
    {
        //1
        Login = 1,
        SettingDataPath = 1,
        MyNumber保存先移行 = 1,
        //2
        LoginTry = 2,
        SettingLogPath = 2,
        バックアップデータ保管先移行 = 2,
        //3
        申告確認 = 3,
        //4
        CreateEncryptFile = 4,
        申告完了 = 4,
        //5
        OpenEncryptFile = 5,
        申告添付完了友 = 5,
        //6
        LoadOnlyFile = 6,
        添付帳票作成開始 = 6,
        //7
        アナログ添付帳票引渡し = 7,
        //10
        筆まめ取込 = 10,
        //11
        Delete = 11,
        MyNumber削除 = 11,
        //12
        筆まめ印刷 = 12,
        //14
        InPortFile = 14,
        生成帳票MyNumber登録 = 14,
        //17
        Backup = 17,
        バックアップ = 17,
        //18
        Restore = 18,
        リストア = 18,
        //19
        帳票印刷後Acrobat保存 = 19,
        //20
        OutCSV = 20,
        生成帳票削除 = 20,
        //21
        生成帳票HTML紐付け = 21,
        //22
        生成帳票登録 = 22,
        //24
        生成帳票新規 = 24,
        //25
        ExportFile = 25,
        生成帳票作成開始 = 25,
        //26
        生成帳票HTML作成開始 = 26,
        //27
        添付帳票HTML作成開始 = 27,
        //28
        生成帳票複写 = 28,
        //29
        生成帳票修正 = 29,
    }
}
