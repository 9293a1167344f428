namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>例外が起きた場面</summary>
    public enum ExceptionSituation
    {
        /// <summary>実行中(保存・削除)</summary>
        ExecutionType,
    }
}
