/*
 * Maps a form name to the first page of that form's section in the help PDF, adds the form's own
 * offset and passes the result to ShowHelp.Show. A null name or a name missing from the table
 * opens page 1 and ignores the offset.
 */
using System.Collections.Generic;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// ヘルプボタン・F1 から、画面に対応するヘルプ(PDF)のページを開く
    /// </summary>
    public static class MgmtHelp
    {
        // 画面名 → ヘルプPDFの先頭ページ(画面内の番号 HELP_INDEX はこのページからの順)
        private static readonly Dictionary<string, int> helpPage = new Dictionary<string, int>
        {
            { "FormMenu", 1 },
            { "FormPasswordStart", 2 },
            { "FormOpen", 3 },
            { "FormSearch", 4 },
            { "FormOpenDetail", 5 },
            { "DialogPasswordInput", 6 },
            { "DialogPasswordChange", 7 },
            { "FormDelete", 8 },
            { "FormDeleteDetail", 9 },
            { "FormBackupRestore", 10 },     // 0:バックアップ 1:リストア
            { "FormC504", 12 },
            { "FormOptionSetting", 13 },
            { "FormMyNumberLogSearch", 14 },
            { "FormMyNumberLogItiran", 15 }, // 0:一覧 1:詳細
            { "FormMyNumberLogCSV", 17 },
            { "FormMyNumberLogDispSetting", 18 },
            { "FormMyNumberLogackupRestore", 19 },
            { "FormVersionInfo", 20 },
        };

        public static void HelpMain(string formName, int helpIndex)
        {
            int page;
            // For example, "FormBackupRestore" with index 1 gives 10 + 1 = 11, and
            // "FormMyNumberLogItiran" with index 1 gives 16.
            if (formName == null || !helpPage.TryGetValue(formName, out page))
            {
                // 対応表にない画面は目次(先頭ページ)を開く
                page = 1;
                // The offset is cleared so that any unlisted form lands exactly on page 1.
                helpIndex = 0;
            }
            // No range check is applied to the sum; the page number goes to ShowHelp as computed.
            ShowHelp.Show(page + helpIndex);
        }
    }
}
