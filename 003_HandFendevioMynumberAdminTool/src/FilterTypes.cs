/*
 * Enumerations for filter settings: the string match condition, whose values follow the combo
 * order, and the data type of a filter value.
 */
namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// 文字列フィルタの条件(コンボの並び順と一致させること)
    /// </summary>
    public enum StringFilterType
    {
        次の値に一致する = 0,
        次の値を含む = 1,
        次の値を含まない = 2,
        次の値で始まる = 3,
        次の値で終わる = 4
    }

    /// <summary>
    /// フィルタの値の型(未設定の既定値は String)
    /// </summary>
    public enum FilterDataType
    {
        String = 0,
        DateTimeRaw
    }
}
