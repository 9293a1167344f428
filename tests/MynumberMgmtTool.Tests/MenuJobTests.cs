using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.MynumberAdminTool;
using Xunit;

namespace MynumberMgmtTool.Tests
{
    /// <summary>J3, J4, J21, J22, J23, J24 through FormMenu as Program.Main builds it.</summary>
    public class MenuJobTests
    {
        private static readonly string[] MenuButtons =
        {
            "マイナンバーデータの確認", "マイナンバーデータの削除", "バックアップ・リストア", "ログの確認", "各種設定",
            "終了(&X)", "バージョン情報(&A)", "更新プログラムのチェック(&U)"
        };

        // J3: on a fresh install the start-up checks pass without a message and the menu shows its buttons.
        [Fact]
        public void J3_Start_ChecksPassAndMenuShowsButtons()
        {
            using (var env = new TestEnv())
            using (var ans = new ModalAnswerer(f => { f.Close(); return true; }))
            {
                FormMenu menu = TestEnv.StartMenu();
                Assert.Empty(ans.Seen);
                Assert.True(menu.Visible);
                string text = TestEnv.AllText(menu);
                foreach (string b in MenuButtons)
                {
                    Assert.Contains(b, text);
                }
                menu.Close();
            }
        }

        // J3: an unreachable log folder gives N72; キャンセル closes the tool.
        [Fact]
        public void J3_Start_UnreachableLogFolderGivesN72()
        {
            using (var env = new TestEnv())
            {
                env.WriteMynumberConfig("<?xml version=\"1.0\" encoding=\"utf-8\"?><Setting><DataDirectory>" + env.DataDir
                    + "</DataDirectory><LogDirectory>/nonexistent_" + Guid.NewGuid().ToString("N") + "/ログ</LogDirectory></Setting>");
                using (var ans = new ModalAnswerer(f => ModalAnswerer.Press(f, "キャンセル")))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    Assert.Contains(ans.Seen, s => s.Contains("マイナンバーログ保存先フォルダにアクセスできませんでした"));
                    Assert.False(menu.Visible);
                }
            }
        }

        // J4: a start-up password puts FormPasswordStart first; a wrong one is refused (N38), the right one opens the menu.
        [Fact]
        public void J4_Password_WrongRefusedRightOpensMenu()
        {
            using (var env = new TestEnv())
            {
                env.WriteCommonConfig("<Setting><Password>ab12</Password></Setting>");
                int step = 0;
                using (var ans = new ModalAnswerer(f =>
                {
                    if (f is FormPasswordStart)
                    {
                        TextBox box = TestEnv.Find<TextBox>(f, "textBoxPassword");
                        box.Text = step == 0 ? "zz99" : "ab12";
                        step++;
                        ModalAnswerer.Press(f, "OK");
                        // the same dialog stays after a wrong password: handle it again next tick
                        return false;
                    }
                    ModalAnswerer.Press(f, "OK");
                    return true;
                }))
                {
                    FormMenu menu = TestEnv.StartMenu(3000);
                    Assert.Equal(2, step);
                    Assert.Contains(ans.Seen, s => s.Contains("入力されたパスワードが間違っています"));
                    Assert.True(menu.Visible && !menu.IsDisposed);
                    menu.Close();
                }
            }
        }

        // J4: Cancel on the password dialog closes the tool.
        [Fact]
        public void J4_Password_CancelClosesTool()
        {
            using (var env = new TestEnv())
            {
                env.WriteCommonConfig("<Setting><Password>ab12</Password></Setting>");
                using (var ans = new ModalAnswerer(f => ModalAnswerer.Press(f, "キャンセル")))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    Assert.Single(ans.Seen);
                    Assert.False(menu.Visible);
                }
            }
        }

        // J21: バージョン情報 shows product name, version, copyright years and the three DLL versions.
        [Fact]
        public void J21_VersionInfo_ShowsProductAndDllVersions()
        {
            using (var env = new TestEnv())
            using (var ans = new ModalAnswerer(f => { f.Close(); return true; }))
            {
                FormMenu menu = TestEnv.StartMenu();
                TestEnv.Click(TestEnv.Find<Control>(menu, "btnVersion"));
                TestEnv.Pump(500);
                string shown = Assert.Single(ans.Seen);
                foreach (string s in new[] { "魔法陣 マイナンバー管理", "3.3.2", "2015-2026", "FendevioCommon2.dll", "3.0.8.0", "FendevioCipher.dll", "1.0.7.0", "FendevioLogCSV.dll", "2.0.0.0" })
                {
                    Assert.Contains(s, shown);
                }
                menu.Close();
            }
        }

        // J24: 終了 closes the tool and saves the settings (the empty file of a fresh install is written).
        [Fact]
        public void J24_Exit_ClosesAndSavesSettings()
        {
            using (var env = new TestEnv())
            using (var ans = new ModalAnswerer(f => { f.Close(); return true; }))
            {
                FormMenu menu = TestEnv.StartMenu();
                ConfigManager.GetInstance().Setting.IsTooltipShow = false;
                TestEnv.Click(TestEnv.Find<Control>(menu, "btnCancel"));
                TestEnv.Pump(300);
                Assert.False(menu.Visible);
                Assert.Contains("<IsTooltipShow>false</IsTooltipShow>", env.ReadCommonConfig());
            }
        }

        // J22: the help button reaches the user: without Adobe Reader the PDF goes to the system viewer, or a
        // message names the help file that could not be opened.
        [Fact]
        public void J22_Help_OpensPdfOrSaysWhyNot()
        {
            using (var env = new TestEnv())
            using (var ans = new ModalAnswerer(f => { f.Close(); return true; }))
            {
                FormMenu menu = TestEnv.StartMenu();
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(FormMenu).Assembly.Location), "MynumberKanri1.pdf")));
                TestEnv.Click(TestEnv.Find<Control>(menu, "buttonHelp"));
                TestEnv.Pump(1000);
                Assert.Empty(ans.Errors);
                Assert.All(ans.Seen, s => Assert.Contains("MynumberKanri1.pdf", s));
                menu.Close();
            }
        }

        // J23: the debug system report (btnSystem, shown with DEBUGCHU) lists the versions, CPU, resolution and DPI.
        [Fact]
        public void J23_SystemInfo_ReportsVersionsCpuResolutionDpi()
        {
            using (var env = new TestEnv())
            using (var ans = new ModalAnswerer(f => { f.Close(); return true; }))
            {
                FormMenu menu = TestEnv.StartMenu();
                Control btn = TestEnv.Find<Control>(menu, "btnSystem");
                btn.Visible = true; // as the DEBUGCHU argument does
                // the report reads DenshiMaster2.dll beside the running exe, which here is the test host
                string exeDll = Path.Combine(Application.StartupPath, "DenshiMaster2.dll");
                bool copied = !File.Exists(exeDll);
                if (copied) File.Copy(Path.Combine(Path.GetDirectoryName(typeof(FormMenu).Assembly.Location), "DenshiMaster2.dll"), exeDll);
                try
                {
                    TestEnv.Click(btn);
                    TestEnv.Pump(800);
                }
                finally
                {
                    if (copied) File.Delete(exeDll);
                }
                string shown = Assert.Single(ans.Seen);
                string cpu = File.ReadAllLines("/proc/cpuinfo").Where(l => l.StartsWith("model name")).Select(l => l.Substring(l.IndexOf(':') + 1).Trim()).FirstOrDefault();
                foreach (string s in new[] { "MynumberMgmtTool.exe,3.3.2", "DenshiMaster2.dll,2.0.0.0", "FendevioCommon2.dll,3.0.8.0", "Processor Name,", "Resolution,", "DPI," })
                {
                    Assert.Contains(s, shown);
                }
                if (cpu != null) Assert.Contains(cpu, shown);
                menu.Close();
            }
        }
    }
}
