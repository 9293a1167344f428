/*
 * Opens the help PDF from the folder of the running assembly. It first asks AdobeDdeClient to open
 * the file at the given page, and if anything in that step throws, it falls back to the shell's
 * default PDF handler, which opens the file without a page. A missing file shows an error box, and
 * a failed fallback shows a warning with the exception message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// ヘルプ(PDF)をインストールフォルダから開く
    /// </summary>
    public static class ShowHelp
    {
        // ヘルプpdfファイル名(FormMenu の起動時に設定される)
        public static string pdfName = Program.HELP;

        /// <summary>ヘルプPDFの指定ページを開く(page は 1 から)</summary>
        public static void Show(int page)
        {
            // インストールフォルダ(実行ファイルのあるフォルダ)
            string pdfPath = Path.Combine(Path.GetDirectoryName(typeof(ShowHelp).Assembly.Location), pdfName);
            // Checked once before either attempt, so both ways of opening only run when the file
            // exists.
            if (!File.Exists(pdfPath))
            {
                MessageBox.Show("ヘルプファイルが見つかりません。\r\n\r\n" + pdfPath, "ヘルプ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Adobe Acrobat / Reader があれば該当ページを開く
                using (AdobeDdeClient client = new AdobeDdeClient())
                {
                    // Any exception from creating, opening or disposing the client is caught below
                    // and leads to the fallback.
                    client.Open(pdfPath, page);
                }
                // Returning here skips the fallback, so the PDF is not opened a second time.
                return;
            }
            catch (Exception)
            {
                // Adobe が無い・DDE が使えない場合は既定のPDFビューアで開く(ページ指定なし)
            }
            try
            {
                // UseShellExecute = true makes Windows open the file with its associated
                // application instead of trying to run the PDF as a program.
                Process.Start(new ProcessStartInfo(pdfPath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show("ヘルプファイルを開けませんでした。\r\nPDFを表示できるアプリケーション(Adobe Acrobat Reader など)がインストールされていません。\r\n\r\n"
                    + pdfPath + "\r\n(" + ex.Message + ")", "ヘルプ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
