/*
 * End-to-end tests for FormDownload against a local HttpListener. The server thread answers
 * List.xml with a version list that names two files, and answers any other path with "content of "
 * followed by the file name. The test expects only the file whose listed version is newer than the
 * one GetVersion reports to appear in ProgramFiles and in the Update folder beside the executable.
 * A second test points at an unused port and expects an unreachable-server message and null
 * ProgramFiles. DialogHelper.Answer drives both modal dialogs.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Xunit;

namespace FendevioCommon2.Tests
{
    public class FormDownloadTests
    {
        private const string LIST =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><ProgramFiles><AfterUpdateEXEMD5>abc</AfterUpdateEXEMD5><Programs>" +
            "<ProgramFile><FileName>same.dll</FileName><Version>3.0.8.0</Version></ProgramFile>" +
            "<ProgramFile><FileName>new.dll</FileName><Version>1.2.0.0</Version></ProgramFile>" +
            "</Programs></ProgramFiles>";

        [Fact]
        public void DownloadsOnlyNewerFiles_IntoUpdateFolder()
        {
            int port = FreePort();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/srv/");
            listener.Start();
            Thread server = new Thread(() =>
            {
                try
                {
                    // GetContext blocks. listener.Stop in the finally makes it throw, and the
                    // catch ends the thread quietly; the background flag keeps the thread from
                    // holding the process open.
                    while (listener.IsListening)
                    {
                        HttpListenerContext c = listener.GetContext();
                        // The request path without the /srv/ prefix; for example, /srv/new.dll
                        // gives new.dll.
                        string name = c.Request.Url.AbsolutePath.Substring("/srv/".Length);
                        byte[] body = name == "List.xml" ? Encoding.UTF8.GetBytes(LIST) : Encoding.UTF8.GetBytes("content of " + name);
                        c.Response.ContentLength64 = body.Length;
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            });
            server.IsBackground = true;
            server.Start();

            string update = Path.Combine(Application.StartupPath, "Update");
            // An Update folder left over from another run is removed first, so the existence
            // checks below see only what this download wrote.
            if (Directory.Exists(update)) Directory.Delete(update, true);
            string message = null;
            try
            {
                using (FormDownload frm = new FormDownload("http://127.0.0.1:" + port + "/srv", ProductType.MynumberManage, false, false))
                {
                    frm.VersionXMLFileName = "List.xml";
                    // This replaces the real version lookup for a file path: same.dll matches the
                    // list, and every other file reports 1.1.9.9.
                    frm.GetVersion = m => Path.GetFileName(m) == "same.dll" ? "3.0.8.0" : "1.1.9.9";
                    System.Windows.Forms.Timer t = DialogHelper.Answer("FormDownload", f =>
                    {
                        Control b = f.Controls.Find("buttonDownload", true)[0];
                        // Returning false while the button is disabled makes DialogHelper.Answer
                        // try again on the next tick, until the list has been fetched and
                        // compared.
                        if (!b.Enabled) return false;
                        message = DialogHelper.TextOf(f, "labelMessage");
                        ((Button)b).PerformClick();
                        return true;
                    });
                    frm.ShowDialog();
                    // The timer is disposed once ShowDialog returns, so its ticks cannot act on
                    // dialogs opened by later tests.
                    t.Dispose();

                    Assert.NotNull(frm.ProgramFiles);
                    Assert.Single(frm.ProgramFiles.Programs);
                    Assert.Equal("new.dll", frm.ProgramFiles.Programs[0].FileName);
                    Assert.Equal("abc", frm.ProgramFiles.AfterUpdateEXEMD5);
                }
                // The label text was captured before the click, while the dialog was still open.
                Assert.StartsWith("新しいプログラムがあります", message);
                Assert.Equal("content of new.dll", File.ReadAllText(Path.Combine(update, "new.dll")));
                Assert.False(File.Exists(Path.Combine(update, "same.dll")));
            }
            finally
            {
                listener.Stop();
                try { Directory.Delete(update, true); } catch (Exception) { }
            }
        }

        [Fact]
        public void ServerNotReachable_SaysSo_AndReturnsNull()
        {
            string message = null;
            using (FormDownload frm = new FormDownload("http://127.0.0.1:" + FreePort() + "/", ProductType.MynumberManage, false, false))
            {
                frm.VersionXMLFileName = "List.xml";
                System.Windows.Forms.Timer t = DialogHelper.Answer("FormDownload", f =>
                {
                    string text = DialogHelper.TextOf(f, "labelMessage");
                    // While the label still shows the checking text, the callback waits. The first
                    // different text is taken as the result, and the form is closed.
                    if (text.StartsWith("更新プログラムを確認")) return false;
                    message = text;
                    f.Close();
                    return true;
                });
                frm.ShowDialog();
                t.Dispose();
                Assert.Null(frm.ProgramFiles);
            }
            Assert.StartsWith("更新サーバーに接続できませんでした", message);
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the OS choose a free loopback port, which is read back and
            // released for the test to use.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
