namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>魔法陣の製品(税目)</summary>
    public enum ProductType
    {
        /// <summary>マイナンバー管理ツール</summary>
        MynumberManage,
        /// <summary>法定調書・年末調整</summary>
        Hotei,
        /// <summary>消費税</summary>
        Shohi,
        /// <summary>減価償却</summary>
        Genka,
        /// <summary>相続税</summary>
        Sozok,
        /// <summary>所得税</summary>
        Shotoku,
    }
}
