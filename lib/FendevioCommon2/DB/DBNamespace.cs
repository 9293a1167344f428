namespace Hand.Fendevio.FendevioCommon2.DB
{
    /// <summary>名前空間 Hand.Fendevio.FendevioCommon2.DB を成り立たせるための型(メンバーなし)</summary>
    public static class DBNamespace
    {
    }
}
