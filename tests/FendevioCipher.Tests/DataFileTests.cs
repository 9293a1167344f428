/*
 * Tests for the cipher library's data-file version check and its progress dialog, each run in a
 * fresh temporary folder that the constructor creates and Dispose removes. Answer starts a
 * WinForms timer that polls the open forms for a visible dialog of a given type and hands it to an
 * action, which lets a test drive a modal ShowDialog call from the same UI thread. Click presses a
 * named button found anywhere in a form's control tree. Test parallelization is switched off for
 * the assembly because these tests share Application.OpenForms and the message loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FendevioCipher.Tests
{
    public class DataFileTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format makes the folder unique to each test instance, so separate runs do
        /// not share files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cipher-tests-" + Guid.NewGuid().ToString("N"));

        public DataFileTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// Failures to delete are swallowed, so a file still locked after a failed test does not
        /// hide that test's own result.
        /// </summary>
        public void Dispose() { try { Directory.Delete(dir, true); } catch { } }

        /// <summary>表示中のモーダルダイアログを操作するタイマー</summary>
        internal static Timer Answer<T>(Action<T> action_) where T : Form
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only visible forms count, so a dialog that has been built but not yet shown is
                // skipped until a later tick.
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dlg == null) return;
                // The timer stops before the action runs, so the action runs at most once even if
                // it opens another modal loop that keeps ticks coming.
                timer.Stop();
                action_(dlg);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Nested controls are searched too and the first match is taken; a missing name throws
        /// IndexOutOfRangeException, and a control that is not a Button throws
        /// InvalidCastException.
        /// </summary>
        internal static void Click(Form form_, string name_)
        {
            ((Button)form_.Controls.Find(name_, true)[0]).PerformClick();
        }

        [Fact]
        public void IsNewVersion_ZipIsNew_BrokenFileThrows()
        {
            string zip = Path.Combine(dir, "a.mhotei");
            // The first file must be recognized from its leading bytes. The second file holds XML
            // instead and must throw, and so must a path that does not exist.
            File.WriteAllBytes(zip, new byte[] { 0x50, 0x4B, 0x03, 0x04, 0, 0 });
            string broken = Path.Combine(dir, "b.mhotei");
            File.WriteAllText(broken, "<x/>");
            CipherDataManager m = new CipherDataManager();
            Assert.True(m.IsNewVersion(zip));
            Assert.ThrowsAny<Exception>(() => m.IsNewVersion(broken));
            Assert.ThrowsAny<Exception>(() => m.IsNewVersion(Path.Combine(dir, "none.mhotei")));
        }

        [Fact]
        public void ProgressDialog_HandsBackTheWorkersException()
        {
            DialogResult result;
            using (DialogProgressMynumber dlg = new DialogProgressMynumber())
            {
                // The worker stores the caught exception wrapped in a LambdaException and sets
                // DialogResult itself, which is what ends ShowDialog here.
                dlg.Worker = o =>
                {
                    try { throw new IOException("disk"); }
                    catch (Exception ex)
                    {
                        dlg.Threadexception = new Hand.Fendevio.FendevioCommon2.LambdaException("", ex);
                        dlg.DialogResult = DialogResult.OK;
                    }
                };
                result = dlg.ShowDialog();
                Assert.Equal(DialogResult.OK, result);
                // Message must surface the inner IOException's text, even though the wrapper was
                // built with an empty message.
                Assert.Equal("disk", dlg.Threadexception.Message);
            }

            // キャンセルボタンは作業スレッドを中断し、ShowDialog は Cancel を返す
            using (DialogProgressMynumber dlg = new DialogProgressMynumber())
            using (Answer<DialogProgressMynumber>(d => Click(d, "buttonCancel")))
            {
                bool aborted = false;
                dlg.Worker = o =>
                {
                    // The 30-second sleep ends early only if the thread is aborted. The cancel
                    // button, pressed by the timer from Answer, has to abort it so that the catch
                    // sets Cancel and records the abort.
                    try { System.Threading.Thread.Sleep(30000); dlg.DialogResult = DialogResult.OK; }
                    catch (System.Threading.ThreadAbortException) { aborted = true; dlg.DialogResult = DialogResult.Cancel; }
                };
                Assert.Equal(DialogResult.Cancel, dlg.ShowDialog());
                Assert.True(aborted);
            }
        }
    }
}
