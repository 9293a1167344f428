/*
 * Turns a tax return category code from a data file header into its Japanese label, using a fixed
 * six-row code table.
 */
namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>データファイルのヘッダー項目の表示用文字列</summary>
    public static class LambdaMainProperty
    {
        /// <summary>申告区分のコードと表示文字列</summary>
        private static readonly string[,] shinkokuKubun = new string[,]
        {
            { "1", "確定" },
            { "2", "中間" },
            { "3", "修正" },
            { "4", "更正の請求" },
            { "5", "準確定" },
            { "6", "予定" },
        };

        /// <summary>申告区分のコードを表示文字列にする(知らないコードはそのまま返す)</summary>
        /// <param name="code_">X_SHINKOKUKBNkubunCD の値</param>
        public static string ShinkokuKubunString(string code_)
        {
            // A null code gives an empty string instead of an exception.
            if (code_ == null) return "";
            // Trimming lets a padded value such as " 3" match row "3". The table is scanned in
            // order and the first match wins.
            string code = code_.Trim();
            for (int i = 0; i < shinkokuKubun.GetLength(0); i++)
            {
                if (shinkokuKubun[i, 0] == code) return shinkokuKubun[i, 1];
            }
            // An unmatched code is returned exactly as passed in, untrimmed, so " 9" comes back as
            // " 9".
            return code_;
        }
    }
}
