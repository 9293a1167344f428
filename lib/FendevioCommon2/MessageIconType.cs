namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>メッセージボックスのアイコン</summary>
    public enum MessageIconType
    {
        /// <summary>エラー</summary>
        Error,
        /// <summary>問い合わせ</summary>
        Question,
        /// <summary>警告を伴う問い合わせ</summary>
        QuestionW,
        /// <summary>警告</summary>
        Warning,
    }
}
