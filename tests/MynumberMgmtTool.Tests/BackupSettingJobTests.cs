/*
 * UI-level tests that open the menu through TestEnv.RunFromMenu and drive the backup/restore and
 * settings screens with a ModalAnswerer. RunBackupRestore and RunSetting run a test action on the
 * target form and answer any other dialog with a chosen button, falling back to OK. The answerer
 * collects the message texts it saw and any errors, and the tests assert on these after it is
 * disposed. Each test makes its data files with TestEnv.MakeData and writes the settings files it
 * needs. It then checks the copied files, the settings written back and the log records read
 * through TestEnv.LogRecords, whose fields are stored in quotes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.MynumberAdminTool;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace MynumberMgmtTool.Tests
{
    /// <summary>J12, J13 (バックアップ・リストア) and J19, J20 (各種設定) through FormMenu.</summary>
    public class BackupSettingJobTests
    {
        private static string NewDir(TestEnv env, string prefix)
        {
            // The folder is made under env.Home with a GUID suffix, so each call gives a new,
            // empty folder.
            string dir = Path.Combine(env.Home, prefix + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Menu → バックアップ・リストア; the action runs on the open FormBackupRestore, then the form is closed. Other
        /// dialogs: the button given (or OK).
        /// </summary>
        private static ModalAnswerer RunBackupRestore(Action<FormBackupRestore> action, string answer = "OK")
        {
            // The menu button btnBackup opens the backup/restore screen, and the callback is
            // called for each form that appears.
            return TestEnv.RunFromMenu("btnBackup", f =>
            {
                FormBackupRestore br = f as FormBackupRestore;
                if (br != null)
                {
                    action(br);
                    return false;
                }
                // Any other form gets the requested button; if it has no such button, OK is
                // pressed instead.
                if (!ModalAnswerer.Press(f, answer)) ModalAnswerer.Press(f, "OK");
                return true;
            });
        }

        private static void CheckFile(FormBackupRestore br, string fileName)
        {
            // Ticks the Check cell of every row whose FileName matches and leaves the other rows
            // as they were.
            foreach (UltraGridRow r in br.controlDataManage.UcC500.ultraGridDataList.Rows)
            {
                if ((string)r.Cells["FileName"].Value == fileName) r.Cells["Check"].Value = true;
            }
        }

        // J12: 実行 copies the checked data file to the backup folder (option 常に上書き replaces the older copy),
        // reports N63 and writes a backup log (type 17) with the folders and one sub-row per file.
        [Fact]
        public void J12_Backup_CopiesCheckedFileAndLogs()
        {
            using (var env = new TestEnv())
            {
                string bk = NewDir(env, "h8bk_");
                string name = "h8_" + Guid.NewGuid().ToString("N") + ".mhotei";
                // The data-folder copy and the older backup-folder copy differ only in their
                // content, so equal text after the run shows that the backup replaced the old
                // file.
                string src = TestEnv.MakeData(env.DataDir, name, "pw", "山田商店", "0001", "社員情報|new|||");
                TestEnv.MakeData(bk, name, "pw", "山田商店", "0001", "社員情報|old|||");
                // BackOption 1 here, against 2 in the no-overwrite test, decides whether the
                // existing copy in the backup folder is replaced.
                env.WriteCommonConfig("<Setting><BackUpDirectory>" + bk + "</BackUpDirectory><BackOption>1</BackOption></Setting>");

                using (var ans = RunBackupRestore(br =>
                {
                    CheckFile(br, name);
                    TestEnv.Click(TestEnv.Find<Control>(br, "btnJikouBK"));
                }))
                {
                    Assert.Empty(ans.Errors);
                    Assert.Contains(ans.Seen, s => s.Contains("全てのマイナンバーファイルのバックアップが成功しました"));
                }
                Assert.Equal(File.ReadAllText(src), File.ReadAllText(Path.Combine(bk, name)));

                // Single fails when no type 17 record mentions this file, and also when more than
                // one does.
                string[] rec = TestEnv.LogRecords(env.LogDir).Single(r => r[0] == "17" && r.Any(x => x.Contains(name)));
                // Fields 11 and 12 hold the source and backup folders, field 13 the result and
                // field 16 the business name, each in quotes.
                Assert.Equal("\"" + env.DataDir + "\"", rec[11]);
                Assert.Equal("\"" + bk + "\"", rec[12]);
                Assert.Equal("\"成功\"", rec[13]);
                Assert.Equal("\"山田商店\"", rec[16]);
            }
        }

        // J13: on the リストア tab 実行 copies the checked file of the restore folder into the data folder and writes a
        // restore log (type 18: field 11 the work folder, 12 the restore folder).
        [Fact]
        public void J13_Restore_CopiesIntoDataFolderAndLogs()
        {
            using (var env = new TestEnv())
            {
                string rs = NewDir(env, "h8rs_");
                string name = "h8_" + Guid.NewGuid().ToString("N") + ".mhotei";
                string src = TestEnv.MakeData(rs, name, "pw", "田中商会", "0001", "社員情報|restore|||");
                env.WriteCommonConfig("<Setting><RestoreDirectory>" + rs + "</RestoreDirectory></Setting>");

                using (var ans = RunBackupRestore(br =>
                {
                    UltraTabControl tabs = TestEnv.Find<UltraTabControl>(br, "ultraTabControl");
                    // The restore page is the second tab, and btnJikouRS is its run button.
                    tabs.SelectedTab = tabs.Tabs[1];
                    CheckFile(br, name);
                    TestEnv.Click(TestEnv.Find<Control>(br, "btnJikouRS"));
                }))
                {
                    Assert.Empty(ans.Errors);
                    Assert.Contains(ans.Seen, s => s.Contains("全てのマイナンバーファイルのリストアが成功しました"));
                }
                Assert.Equal(File.ReadAllText(src), File.ReadAllText(Path.Combine(env.DataDir, name)));

                string[] rec = TestEnv.LogRecords(env.LogDir).Single(r => r[0] == "18" && r.Any(x => x.Contains(name)));
                // For a restore, field 11 is the data folder that receives the file and field 12
                // is the restore folder it came from.
                Assert.Equal("\"" + env.DataDir + "\"", rec[11]);
                Assert.Equal("\"" + rs + "\"", rec[12]);
            }
        }

        // BackOption 上書きしない: an existing file in the backup folder stays as it was, the row says スキップ and N82 tells.
        [Fact]
        public void Backup_OptionNoOverwrite_SkipsExistingFile()
        {
            using (var env = new TestEnv())
            {
                string bk = NewDir(env, "h8bk_");
                string name = "h8_" + Guid.NewGuid().ToString("N") + ".mhotei";
                TestEnv.MakeData(env.DataDir, name, "pw", "山田商店", "0001", "社員情報|new|||");
                string old = TestEnv.MakeData(bk, name, "pw", "山田商店", "0001", "社員情報|old|||");
                // The old copy's text is captured before the run so it can be compared afterwards.
                string before = File.ReadAllText(old);
                env.WriteCommonConfig("<Setting><BackUpDirectory>" + bk + "</BackUpDirectory><BackOption>2</BackOption></Setting>");
                string result = null;

                using (var ans = RunBackupRestore(br =>
                {
                    CheckFile(br, name);
                    TestEnv.Click(TestEnv.Find<Control>(br, "btnJikouBK"));
                    // The Result cell is read inside the action, while the form and its grid still
                    // exist.
                    result = br.controlDataManage.UcC500.ultraGridDataList.Rows
                        .First(r => (string)r.Cells["FileName"].Value == name).Cells["Result"].Value.ToString();
                }))
                {
                    Assert.Contains(ans.Seen, s => s.Contains("バックアップ先に同じファイルが存在したため"));
                    Assert.DoesNotContain(ans.Seen, s => s.Contains("バックアップが成功しました"));
                }
                Assert.Equal("スキップ", result);
                Assert.Equal(before, File.ReadAllText(old));
            }
        }

        // A backup folder that is the data folder itself is refused with N39 and nothing is logged.
        [Fact]
        public void Backup_SameFolderAsDataFolder_RefusedWithN39()
        {
            using (var env = new TestEnv())
            {
                string name = "h8_" + Guid.NewGuid().ToString("N") + ".mhotei";
                TestEnv.MakeData(env.DataDir, name, "pw", "山田商店", "0001", "社員情報|new|||");
                // The backup folder is set to the data folder itself, which is the case that must
                // be refused.
                env.WriteCommonConfig("<Setting><BackUpDirectory>" + env.DataDir + "</BackUpDirectory><BackOption>1</BackOption></Setting>");

                using (var ans = RunBackupRestore(br =>
                {
                    CheckFile(br, name);
                    TestEnv.Click(TestEnv.Find<Control>(br, "btnJikouBK"));
                }))
                {
                    Assert.Contains(ans.Seen, s => s.Contains("同一フォルダにはバックアップできません"));
                }
                // No type 17 record names the file, which shows the refusal happens before
                // anything is logged.
                Assert.DoesNotContain(TestEnv.LogRecords(env.LogDir), r => r[0] == "17" && r.Any(x => x.Contains(name)));
            }
        }

        /// <summary>
        /// A depth-first search that returns the first control of type T, including the root
        /// itself, or null if there is none.
        /// </summary>
        private static T FindType<T>(Control root) where T : Control
        {
            if (root is T) return (T)root;
            foreach (Control c in root.Controls)
            {
                T r = FindType<T>(c);
                if (r != null) return r;
            }
            return null;
        }

        /// <summary>Menu → 各種設定; the action runs on the open FormOptionSetting; other dialogs get the button given.</summary>
        private static ModalAnswerer RunSetting(Action<FormOptionSetting> action, string answer = "OK")
        {
            return TestEnv.RunFromMenu("btnSetting", f =>
            {
                FormOptionSetting fs = f as FormOptionSetting;
                if (fs != null)
                {
                    action(fs);
                    return true;
                }
                if (!ModalAnswerer.Press(f, answer)) ModalAnswerer.Press(f, "OK");
                return true;
            });
        }

        // J19: OK stores the password and the display choices in CommonConfig.setting, the data folder in
        // MynumberConfig.setting, and logs the folder change (type 1).
        [Fact]
        public void J19_Settings_OkStoresChoicesAndLogsFolderChange()
        {
            using (var env = new TestEnv())
            {
                string data2 = NewDir(env, "h8data_");
                using (var ans = RunSetting(fs =>
                {
                    UCSettingGeneral general = FindType<UCSettingGeneral>(fs);
                    TestEnv.Find<CheckBox>(general, "ultraCheckPassword").Checked = true;
                    TestEnv.Find<Control>(general, "textBoxNewPass").Text = "ab12";
                    TestEnv.Find<Control>(general, "textBoxConfirm").Text = "ab12";
                    general.DataWorkDirectory = data2;
                    TestEnv.Find<CheckBox>(fs, "checkBoxTooltip").Checked = false;
                    TestEnv.Find<CheckBox>(fs, "checkBoxProxy").Checked = true;
                    // OK saves the settings: the password and display options go to CommonConfig
                    // and the data folder goes to MynumberConfig, as checked below.
                    TestEnv.Click(TestEnv.Find<Control>(fs, "btnOK"));
                }))
                {
                    Assert.Empty(ans.Errors);
                }
                string common = env.ReadCommonConfig();
                Assert.Contains("<Password>ab12</Password>", common);
                Assert.Contains("<IsTooltipShow>false</IsTooltipShow>", common);
                Assert.Contains("<IsUseProxyServer>true</IsUseProxyServer>", common);
                Assert.Contains("<DataDirectory>" + data2 + "</DataDirectory>", File.ReadAllText(Path.Combine(env.SettingDir, "MynumberConfig.setting")));
                // A type 1 record whose field 14 is the new data folder shows that the folder
                // change was logged.
                Assert.Contains(TestEnv.LogRecords(env.LogDir), r => r[0] == "1" && r[14] == "\"" + data2 + "\"");
            }
        }

        // Invalid choices are refused: bad characters (N36), then a mismatching confirmation (N37); キャンセル keeps the
        // old settings.
        [Fact]
        public void Settings_InvalidPasswordRefusedAndCancelKeepsSettings()
        {
            using (var env = new TestEnv())
            {
                bool stillOpen = false;
                using (var ans = RunSetting(fs =>
                {
                    UCSettingGeneral general = FindType<UCSettingGeneral>(fs);
                    TestEnv.Find<CheckBox>(general, "ultraCheckPassword").Checked = true;
                    TestEnv.Find<Control>(general, "textBoxNewPass").Text = "ab!1";
                    TestEnv.Find<Control>(general, "textBoxConfirm").Text = "ab!1";
                    // This first OK is expected to be refused because of the ! character, and the
                    // second OK because the confirmation differs. The form stays open through
                    // both, and Cancel then closes it.
                    TestEnv.Click(TestEnv.Find<Control>(fs, "btnOK"));
                    TestEnv.Find<Control>(general, "textBoxNewPass").Text = "ab12";
                    TestEnv.Find<Control>(general, "textBoxConfirm").Text = "ab13";
                    TestEnv.Click(TestEnv.Find<Control>(fs, "btnOK"));
                    stillOpen = fs.Visible;
                    TestEnv.Click(TestEnv.Find<Control>(fs, "btnCancel"));
                }))
                {
                    Assert.Contains(ans.Seen, s => s.Contains("パスワードの文字が不正です"));
                    Assert.Contains(ans.Seen, s => s.Contains("確認用パスワードが間違っています"));
                }
                Assert.True(stillOpen);
                // Password stays empty in the loaded config, and no "ab1" text appears in the
                // file, which covers both attempted passwords.
                Assert.Equal("", ConfigManager.GetInstance().Setting.Password);
                Assert.DoesNotContain("ab1", env.ReadCommonConfig());
            }
        }

        // J20: 全ての設定を出荷状態に戻す asks N06 and, on はい, resets both settings files and the C500 column file;
        // the panels show the factory data folder.
        [Fact]
        public void J20_Reset_RestoresFactorySettings()
        {
            using (var env = new TestEnv())
            {
                string data2 = NewDir(env, "h8data_");
                string bk = NewDir(env, "h8bk_");
                // Non-default values in both settings files and a stub grid column file give the
                // reset something to undo.
                env.WriteCommonConfig("<Setting><IsTooltipShow>false</IsTooltipShow><BackUpDirectory>" + bk + "</BackUpDirectory></Setting>");
                env.WriteMynumberConfig("<?xml version=\"1.0\" encoding=\"utf-8\"?><Setting><DataDirectory>" + data2
                    + "</DataDirectory><LogDirectory>" + env.LogDir + "</LogDirectory></Setting>");
                // The grid column file sits beside the executable, so the test writes it there
                // directly.
                string grid = Path.Combine(Application.StartupPath, "GridSettingC500.xml");
                File.WriteAllText(grid, "<Columns />");
                string shown = null;

                using (var ans = RunSetting(fs =>
                {
                    TestEnv.Click(TestEnv.Find<Control>(fs, "btnReset"));
                    // The value is read right after the reset and before Cancel, so it is what the
                    // panel shows once the reset is done.
                    shown = FindType<UCSettingGeneral>(fs).DataWorkDirectory;
                    TestEnv.Click(TestEnv.Find<Control>(fs, "btnCancel"));
                }, "はい"))
                {
                    Assert.Contains(ans.Seen, s => s.Contains("すべての設定を出荷状態に戻します"));
                }
                Assert.Equal(env.DataDir, shown);
                // Pressing Cancel afterwards does not undo the reset, because the files already
                // hold the factory values.
                Assert.Contains("<DataDirectory>" + env.DataDir + "</DataDirectory>", File.ReadAllText(Path.Combine(env.SettingDir, "MynumberConfig.setting")));
                Assert.Contains("<IsTooltipShow>true</IsTooltipShow>", env.ReadCommonConfig());
                Assert.DoesNotContain(bk, env.ReadCommonConfig());
                // After the reset, the grid column file is expected to be empty rather than
                // deleted.
                Assert.Equal(0, new FileInfo(grid).Length);
            }
        }
    }
}
