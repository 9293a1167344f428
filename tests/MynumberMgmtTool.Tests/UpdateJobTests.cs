/*
 * Runs the update check from FormMenu against a local HTTP server on a free loopback port. The
 * server returns LIST for MynumberMgmtTool.xml and "served <name>" for every other file. The test
 * points the menu's private serverURL at that server and clicks btnUpdate. ModalAnswerer presses
 * the download button on FormDownload and closes any other form. The assertions then check where
 * each file was written and which messages appeared.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.MynumberAdminTool;
using Xunit;

namespace MynumberMgmtTool.Tests
{
    /// <summary>J5 through FormMenu's 更新プログラムのチェック, against an update server run by the test.</summary>
    public class UpdateJobTests
    {
        /// <summary>
        /// Program list returned for MynumberMgmtTool.xml; each FileName listed here is requested
        /// again from the same server and checked below.
        /// </summary>
        private const string LIST =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><ProgramFiles><AfterUpdateEXEMD5></AfterUpdateEXEMD5><Programs>" +
            "<ProgramFile><FileName>FendevioUpdate2.exe</FileName><Version>2.0.0.0</Version></ProgramFile>" +
            "<ProgramFile><FileName>MynumberKanri1.pdf</FileName><Version>1.0.0.1</Version></ProgramFile>" +
            "</Programs></ProgramFiles>";

        // J5: the check downloads the newer files into Update, the updater replaces itself beside the exe,
        // and starting it (shell32, not here) ends in N28 and the tool closes.
        [Fact]
        public void J5_UpdateCheck_DownloadsNewerFilesAndReachesUpdaterStep()
        {
            // Binding to port 0 lets the OS pick a free port, which is then released so
            // HttpListener can take it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            HttpListener listener = new HttpListener();
            // HttpListener needs prefixes that end in '/'.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/newer/");
            listener.Start();
            Thread server = new Thread(() =>
            {
                try
                {
                    while (listener.IsListening)
                    {
                        // GetContext blocks until a request arrives; once listener.Stop runs in
                        // finally, it throws, and the empty catch ends the thread.
                        HttpListenerContext c = listener.GetContext();
                        // Only the last path segment is used, so /newer/MynumberKanri1.pdf is
                        // answered with "served MynumberKanri1.pdf".
                        string name = Path.GetFileName(c.Request.Url.AbsolutePath);
                        byte[] body = Encoding.UTF8.GetBytes(name == "MynumberMgmtTool.xml" ? LIST : "served " + name);
                        c.Response.ContentLength64 = body.Length;
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            // A background thread does not keep the test process alive if the loop never exits.
            server.IsBackground = true;
            server.Start();

            string update = Path.Combine(Application.StartupPath, "Update");
            string updater = Path.Combine(Application.StartupPath, "FendevioUpdate2.exe");
            string listed = null;
            try
            {
                using (var env = new TestEnv())
                using (var ans = new ModalAnswerer(f =>
                {
                    if (f is FormDownload)
                    {
                        Button download = TestEnv.Find<Button>(f, "buttonDownload");
                        // While the list is still loading, the button is disabled, so the handler
                        // returns false and leaves the form alone.
                        if (!download.Enabled) return false;
                        listed = TestEnv.AllText(f);
                        download.PerformClick();
                        return true;
                    }
                    f.Close();
                    return true;
                }))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    // as Program passes ServerURL=http://127.0.0.1:<port>/newer/
                    typeof(FormMenu).GetField("serverURL", BindingFlags.NonPublic | BindingFlags.Instance)
                        .SetValue(menu, "http://127.0.0.1:" + port + "/newer/");
                    TestEnv.Click(TestEnv.Find<Control>(menu, "btnUpdate"));
                    // Gives the UI time to run the download and show its dialogs before the
                    // asserts.
                    TestEnv.Pump(500);

                    Assert.Empty(ans.Errors);
                    Assert.Contains("新しいプログラムがあります", listed);
                    Assert.Equal("served MynumberKanri1.pdf", File.ReadAllText(Path.Combine(update, "MynumberKanri1.pdf")));
                    // the updater updates itself: moved from Update to beside the exe before it is started
                    Assert.Equal("served FendevioUpdate2.exe", File.ReadAllText(updater));
                    // The updater must be moved out of Update, not copied.
                    Assert.False(File.Exists(Path.Combine(update, "FendevioUpdate2.exe")));
                    Assert.Contains(ans.Seen, s => s.Contains("アップデート中にエラーが発生しました"));
                    Assert.False(menu.Visible);
                }
            }
            finally
            {
                listener.Stop();
                // Cleanup errors are swallowed so they do not hide an assertion failure.
                try { Directory.Delete(update, true); } catch (Exception) { }
                try { File.Delete(updater); } catch (Exception) { }
            }
        }
    }
}
