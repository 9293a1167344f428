using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.MynumberAdminTool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FendevioCipher.Tests
{
    public class DataFileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cipher-tests-" + Guid.NewGuid().ToString("N"));

        public DataFileTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { try { Directory.Delete(dir, true); } catch { } }

        /// <summary>他の製品が作ったデータファイル（社員2人・扶養親族1人）</summary>
        internal static string MakeFile(string dir_, string password_)
        {
            DataTable t = new DataTable("NUMBER1");
            foreach (string c in new[] { "mynumber_id", "parent_id", "parent_id_invalid", "tablename", "number", "name", "zokugara", "taishoku_date", "delete_date", "memo" })
                t.Columns.Add(c);
            t.Rows.Add("1", "", "", "社員情報", "10", "山田太郎", "", "", "2031/03/31", "");
            t.Rows.Add("2", "1", "", "社員情報", "0", "山田花子", "妻", "", "2029/12/31", "メモ");
            t.Rows.Add("3", "", "", "社員情報", "11", "佐藤次郎", "", "2024/06/30", "", "");
            DataSet ds = new DataSet();
            ds.Tables.Add(t);

            string path = Path.Combine(dir_, "山田商店.mhotei");
            CipherDataManager m = new CipherDataManager();
            m.FilePath = path;
            m.T = ds;
            m.Password = password_;
            m.HeaderItems.Add(new KeyValuePair<string, string>("X_NOZEISHANM", "山田商店"));
            m.HeaderItems.Add(new KeyValuePair<string, string>("X_Number", "0001"));
            m.Save();
            m.TemporaryFileDelete();
            return path;
        }

        /// <summary>一覧（MynumberData）が読むヘッダー</summary>
        internal static MynumberData ReadHeader(string path_)
        {
            MynumberData data = new MynumberData();
            data.SetFileInfo(new FileInfo(path_));
            return data;
        }

        /// <summary>表示中のモーダルダイアログを操作するタイマー</summary>
        internal static Timer Answer<T>(Action<T> action_) where T : Form
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dlg == null) return;
                timer.Stop();
                action_(dlg);
            };
            timer.Start();
            return timer;
        }

        internal static void SetText(Form form_, string name_, string text_)
        {
            form_.Controls.Find(name_, true)[0].Text = text_;
        }

        internal static void Click(Form form_, string name_)
        {
            ((Button)form_.Controls.Find(name_, true)[0]).PerformClick();
        }

        [Fact]
        public void SavedFile_OpensWithItsPassword_AndHeaderIsWhatTheListReads()
        {
            string path = MakeFile(dir, "pass1");

            MynumberData header = ReadHeader(path);
            Assert.Equal("法定調書・年末調整", header.ItItem("Zeimoku"));
            Assert.Equal("山田商店", header.ItItem("X_NOZEISHANM"));
            Assert.Equal("0001", header.ItItem("X_Number"));
            Assert.Equal("3", header.ItItem("X_RegistSum"));
            Assert.Equal("2029/12/31", header.ItItem("X_DeleteYotei"));
            Assert.Equal("1.0", header.ItItem("X_Version"));
            Assert.Equal("ローカル", header.ItItem("X_Cloud"));

            CipherDataManager m = new CipherDataManager { IsKanriTool = true };
            Assert.False(m.IsNewVersion(path));
            DialogResult result;
            using (DialogPasswordInput dlg = new DialogPasswordInput(m, path, false))
            using (Answer<DialogPasswordInput>(d => { SetText(d, "textBoxPassword", "pass1"); Click(d, "buttonOK"); }))
            {
                result = dlg.ShowDialog();
            }
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(path, m.FilePath);
            Assert.Equal(Hand.Fendevio.FendevioCommon2.ProductType.Hotei, m.Procuct);
            Assert.Equal("", m.ReadOnlyCheck(false));
            DataTable t = m.T.Tables["NUMBER1"];
            Assert.Equal(new[] { "山田太郎", "山田花子", "佐藤次郎" }, t.Rows.Cast<DataRow>().Select(r => r["name"].ToString()));
            Assert.Equal("メモ", t.Rows[1]["memo"]);

            // 扶養親族を削除して保存すると、登録数と直近の削除予定日が変わる
            t.Rows.Remove(t.Select("mynumber_id = '2'")[0]);
            m.Save();
            m.TemporaryFileDelete();
            m.Clear();
            header = ReadHeader(path);
            Assert.Equal("2", header.ItItem("X_RegistSum"));
            Assert.Equal("2031/03/31", header.ItItem("X_DeleteYotei"));
            Assert.Equal("山田商店", header.ItItem("X_NOZEISHANM"));
        }

        [Fact]
        public void WrongPassword_IsRefused_AndNothingIsLoaded()
        {
            string path = MakeFile(dir, "pass1");
            CipherDataManager m = new CipherDataManager { IsKanriTool = true };
            int logged = 0;
            string error = null;
            bool stillOpen = false;
            DialogResult result;
            using (DialogPasswordInput dlg = new DialogPasswordInput(m, path, false))
            using (Answer<DialogPasswordInput>(d =>
            {
                SetText(d, "textBoxPassword", "pass2");
                Click(d, "buttonOK");
                error = d.Controls.Find("labelError", true)[0].Text;
                stillOpen = d.Visible && m.T == null;
                Click(d, "buttonCancel");
            }))
            {
                dlg.onEvent_PasswordLog += c => logged++;
                result = dlg.ShowDialog();
            }
            Assert.Equal(DialogResult.Cancel, result);
            Assert.True(stillOpen);
            Assert.Equal("パスワードが違います。", error);
            Assert.Equal(1, logged);
            Assert.Null(m.T);
            Assert.Null(m.FilePath);
        }

        [Fact]
        public void PasswordChange_OnlyTheNewPasswordOpensTheFile()
        {
            string path = MakeFile(dir, "old1");
            CipherDataManager m = new CipherDataManager { IsKanriTool = true };
            Assert.True(m.Open(path, "old1"));
            int logged = 0;
            DialogResult result;
            using (DialogPasswordChange dlg = new DialogPasswordChange(m, false))
            using (Answer<DialogPasswordChange>(d =>
            {
                SetText(d, "textBoxOldPassword", "old1");
                SetText(d, "textBoxNewPassword", "new2");
                SetText(d, "textBoxConfirm", "new2");
                Click(d, "buttonOK");
            }))
            {
                dlg.onEvent_PasswordLog += c => logged++;
                dlg.ExceptionProcAtSave += ex => { throw ex; };
                result = dlg.ShowDialog();
            }
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(1, logged);
            m.Clear();

            Assert.False(m.Open(path, "old1"));
            Assert.True(m.Open(path, "new2"));
            Assert.Equal(3, m.T.Tables["NUMBER1"].Rows.Count);
            m.Clear();
        }

        [Fact]
        public void IsNewVersion_ZipIsNew_BrokenFileThrows()
        {
            string zip = Path.Combine(dir, "a.mhotei");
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
                Assert.Equal("disk", dlg.Threadexception.Message);
            }

            // キャンセルボタンは作業スレッドを中断し、ShowDialog は Cancel を返す
            using (DialogProgressMynumber dlg = new DialogProgressMynumber())
            using (Answer<DialogProgressMynumber>(d => Click(d, "buttonCancel")))
            {
                bool aborted = false;
                dlg.Worker = o =>
                {
                    try { System.Threading.Thread.Sleep(30000); dlg.DialogResult = DialogResult.OK; }
                    catch (System.Threading.ThreadAbortException) { aborted = true; dlg.DialogResult = DialogResult.Cancel; }
                };
                Assert.Equal(DialogResult.Cancel, dlg.ShowDialog());
                Assert.True(aborted);
            }
        }
    }
}
