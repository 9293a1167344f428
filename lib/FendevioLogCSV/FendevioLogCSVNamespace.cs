namespace Hand.Fendevio.FendevioLogCSV
{
    /// <summary>
    /// 名前空間 Hand.Fendevio.FendevioLogCSV（プロジェクトからは using されるだけ）
    /// </summary>
    public static class LogCsvNamespace
    {
    }
}
