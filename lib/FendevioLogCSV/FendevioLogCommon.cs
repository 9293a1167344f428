/*
 * Converts between the codes stored in My Number log records and the names used for folders and
 * display. It maps product codes to log folder names and product names, maps log type codes to
 * Japanese labels and back, and maps return category codes through LambdaMainProperty.
 * FendevioLogControl uses GetZeihoFolderName to build each log file path. GetMouseSelectRow finds
 * the Infragistics grid row under a point. The product table is scanned linearly, while log type
 * labels come from a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioLog
{
    /// <summary>
    /// マイナンバーログの共通処理（製品コード・処理区分の変換など）
    /// </summary>
    public static class FendevioLogCommon
    {
        /// <summary>マイナンバー管理ツールの製品コード</summary>
        internal const int KANRI_CODE = 9;

        /// <summary>製品コードとログの製品フォルダ名・製品名</summary>
        private static readonly object[][] ZeihoTable = new object[][]
        {
            new object[] { 1, "Shotoku",  "所得税" },
            new object[] { 2, "Shohi",    "消費税" },
            new object[] { 3, "Hotei",    "法定調書・年末調整" },
            new object[] { 4, "Houjin",   "法人税・地方税" },
            new object[] { 5, "Sozoku",   "相続税" },
            new object[] { 6, "Genka",    "減価償却" },
            new object[] { 7, "Uchiwake", "内訳書・概況書" },
            new object[] { 8, "Denshi",   "電子申告" },
            new object[] { KANRI_CODE, "Kanri", "管理ツール" },
        };

        /// <summary>処理区分コードと表示名</summary>
        private static readonly Dictionary<FendevioMyNumberLogType, string> LogTypeName = new Dictionary<FendevioMyNumberLogType, string>()
        {
            { FendevioMyNumberLogType.SettingDataPath, "データ保存先変更" },
            { FendevioMyNumberLogType.SettingLogPath, "ログ保存先変更" },
            { FendevioMyNumberLogType.申告確認, "申告確認" },
            { FendevioMyNumberLogType.CreateEncryptFile, "暗号化ファイル作成" },
            { FendevioMyNumberLogType.OpenEncryptFile, "データを開く" },
            { FendevioMyNumberLogType.LoadOnlyFile, "データを読み取り専用で開く" },
            { FendevioMyNumberLogType.アナログ添付帳票引渡し, "アナログ添付帳票引渡し" },
            { FendevioMyNumberLogType.筆まめ取込, "筆まめ取込" },
            { FendevioMyNumberLogType.Delete, "マイナンバー削除" },
            { FendevioMyNumberLogType.筆まめ印刷, "筆まめ印刷" },
            { FendevioMyNumberLogType.InPortFile, "データ取込" },
            { FendevioMyNumberLogType.Backup, "バックアップ" },
            { FendevioMyNumberLogType.Restore, "リストア" },
            { FendevioMyNumberLogType.帳票印刷後Acrobat保存, "帳票印刷後Acrobat保存" },
            { FendevioMyNumberLogType.OutCSV, "CSV出力" },
            { FendevioMyNumberLogType.生成帳票HTML紐付け, "生成帳票HTML紐付け" },
            { FendevioMyNumberLogType.生成帳票登録, "生成帳票登録" },
            { FendevioMyNumberLogType.生成帳票新規, "生成帳票新規" },
            { FendevioMyNumberLogType.生成帳票作成開始, "生成帳票作成開始" },
            { FendevioMyNumberLogType.生成帳票HTML作成開始, "生成帳票HTML作成開始" },
            { FendevioMyNumberLogType.添付帳票HTML作成開始, "添付帳票HTML作成開始" },
            { FendevioMyNumberLogType.生成帳票複写, "生成帳票複写" },
            { FendevioMyNumberLogType.生成帳票修正, "生成帳票修正" },
        };

        /// <summary>
        /// ログの製品フォルダ名（Kanri, Shotoku …）から製品コードを返す
        /// </summary>
        /// <returns>製品コード（該当なしは -1）</returns>
        public static int GetZeihoTypeFolderType(string folderName_)
        {
            // Matching is exact and case-sensitive, so "kanri" returns -1 while "Kanri" returns 9.
            foreach (object[] item in ZeihoTable)
            {
                if ((string)item[1] == folderName_) return (int)item[0];
            }
            return -1;
        }

        /// <summary>
        /// 製品コードからログの製品フォルダ名を返す
        /// </summary>
        internal static string GetZeihoFolderName(int code_)
        {
            foreach (object[] item in ZeihoTable)
            {
                if ((int)item[0] == code_) return (string)item[1];
            }
            // Unlike GetZeihoName, an unknown code throws here. So FendevioLogControl.WriteRecord
            // fails for a product code not in the table, such as 10.
            throw new ArgumentException("製品コードが不正です。(" + code_ + ")");
        }

        /// <summary>
        /// 製品コードから製品名を返す（該当なしは空文字）
        /// </summary>
        public static string GetZeihoName(int code_)
        {
            foreach (object[] item in ZeihoTable)
            {
                if ((int)item[0] == code_) return (string)item[2];
            }
            // An unknown code such as 0 or 10 gives an empty string.
            return string.Empty;
        }

        /// <summary>
        /// 処理区分コード（"1"、"17" など）から表示名を返す（該当なしはコードのまま）
        /// </summary>
        public static string IsFendevioMyNumberLogTypeHanteiString(string code_)
        {
            int code;
            string name;
            // Any integer parses, and the cast to the enum succeeds even for undefined values, so
            // only the dictionary decides. "17" yields a label only if 17 is a key, and
            // non-numeric text such as "abc" comes back unchanged.
            if (int.TryParse(code_, out code) && LogTypeName.TryGetValue((FendevioMyNumberLogType)code, out name))
            {
                return name;
            }
            return code_;
        }

        /// <summary>
        /// 処理区分の表示名から処理区分を返す（IsFendevioMyNumberLogTypeHanteiString の逆）
        /// </summary>
        /// <returns>処理区分（該当なしは 0）</returns>
        public static FendevioMyNumberLogType IsFendevioMyNumberLogTypeHantei(object name_)
        {
            // Convert.ToString turns null into an empty string, which matches no label, so null
            // gives 0.
            string name = Convert.ToString(name_);
            // Every label in LogTypeName is different, so the dictionary's enumeration order
            // cannot change the result.
            foreach (KeyValuePair<FendevioMyNumberLogType, string> item in LogTypeName)
            {
                if (item.Value == name) return item.Key;
            }
            return 0;
        }

        /// <summary>
        /// 申告(提出)区分の表示文字列を返す
        /// </summary>
        /// <param name="zeihoName_">製品名（GetZeihoName の値）</param>
        /// <param name="value_">ログに書かれた申告(提出)区分</param>
        public static string ShinkokuKubunString(string zeihoName_, string value_)
        {
            // The lookup is done by LambdaMainProperty, so " 3" gives 修正 and an unknown value is
            // returned as given.
            return LambdaMainProperty.ShinkokuKubunString(value_);
        }

        /// <summary>
        /// マウス位置の行を返す（行以外・例外はnull）
        /// </summary>
        public static UltraGridRow GetMouseSelectRow(UltraGridBase grid_, int X_, int Y_)
        {
            try
            {
                // Any failure along this chain, such as no UI element at the point, is caught and
                // yields null.
                return (UltraGridRow)grid_.DisplayLayout.UIElement.ElementFromPoint(new Point(X_, Y_)).GetContext(typeof(UltraGridRow));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
