/*
 * These tests drive the log screens (search, list, detail, display setting, CSV output and backup)
 * from the menu, answering each modal form from a ModalAnswerer callback. WriteOpenLogs puts log
 * records into the test's own log folder, a menu button opens the modal search, and SearchFlow
 * routes each form that appears: it submits the search, passes the list to the test, and answers
 * the confirm and not-found messages. A click that opens a modal form returns only after that form
 * closes, so work on an open form is queued with Later to run from that form's own message loop.
 * Results are gathered into locals inside the callbacks and asserted once the menu has closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioLog;
using Hand.Fendevio.MynumberAdminTool;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace MynumberMgmtTool.Tests
{
    /// <summary>
    /// ログの確認（J14～J18）：メニューのボタンから、FendevioLogControl が書いたログで
    /// </summary>
    public class LogJobsTests
    {
        /// <summary>データを開いたときと同じ形のログ（管理ツール、詳細15項目）を書く</summary>
        private static void WriteOpenLogs(int count, string name)
        {
            // Each record gets the suffix i, so count 2 with "山田商事" gives 山田商事0 and 山田商事1; the
            // list tests look for these exact names.
            for (int i = 0; i < count; i++)
            {
                // Only slots 6 to 10 and 12 to 14 are filled; slots 0 to 5 and 11 stay null.
                string[] detail = new string[15];
                detail[6] = "/data/" + name + i + ".mhotei";
                detail[7] = "法定調書";
                // A one-based sequence padded to three digits: i = 0 gives "001" and i = 500 gives
                // "501".
                detail[8] = (i + 1).ToString("000");
                detail[9] = name + i;
                detail[10] = "2";
                detail[12] = "3.0";
                detail[13] = "正常";
                detail[14] = "ローカル";
                FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.OpenEncryptFile, string.Empty, detail);
            }
        }

        /// <summary>タイマー処理の外でクリックする（モーダルの入れ子を避ける）</summary>
        private static void Later(Control c, Action a)
        {
            // BeginInvoke queues the action and returns at once, so it runs only after the current
            // callback has returned to the control's message loop.
            c.BeginInvoke((MethodInvoker)delegate { a(); });
        }

        private static void ClickLater(Form f, string name)
        {
            // The control is looked up when the queued action runs, not when it is queued.
            Later(f, () => TestEnv.Click(TestEnv.Find<Control>(f, name)));
        }

        private static bool Message(Form f, string text, string button)
        {
            // Returns false when the text is absent, so a SearchFlow chain of Message calls falls
            // through to the next expected message.
            if (!TestEnv.AllText(f).Contains(text)) return false;
            ModalAnswerer.Press(f, button);
            return true;
        }

        /// <summary>メニュー→ログの確認→検索→一覧（onList）→閉じる、の流れを応答する</summary>
        private static Func<Form, bool> SearchFlow(Action<FormMyNumberLogSearch> onSearch, Func<FormMyNumberLogItiran, bool> onList, Func<Form, bool> other = null)
        {
            // True tells ModalAnswerer the form is handled. False makes it hand the same form over
            // again on a later tick.
            return f =>
            {
                // The search text is set before the Search click is queued, so onSearch sees the
                // form before any search runs.
                if (f is FormMyNumberLogSearch)
                {
                    onSearch?.Invoke((FormMyNumberLogSearch)f);
                    ClickLater(f, "buttonSearch");
                    return true;
                }
                if (f is FormMyNumberLogItiran)
                {
                    // Returning false from onList leaves closing to the test's own queued steps;
                    // true closes the list with buttonCancel.
                    if (onList((FormMyNumberLogItiran)f)) ClickLater(f, "buttonCancel");
                    return true;
                }
                // Progress dialogs are left alone and close when their work ends.
                if (f is DialogProgress) return true;
                // The test's extra handler runs before the shared messages, so it can take over
                // forms and messages that SearchFlow does not know.
                if (other != null && other(f)) return true;
                if (Message(f, "見つかりませんでした", "OK"))
                {
                    // After the not-found message the search screen stays open, so it is closed
                    // from its own loop; otherwise the btnlog click would not return.
                    Form search = Application.OpenForms.OfType<FormMyNumberLogSearch>().First();
                    Later(search, () => search.Close());
                    return true;
                }
                // Answers the confirm before searching and the confirm before closing a screen;
                // any other form returns false and is offered again.
                return Message(f, "マイナンバーログを検索します", "はい")
                    || Message(f, "画面を閉じますがよろしいですか", "はい");
            };
        }

        private static UltraGrid Grid(Form f)
        {
            return TestEnv.Find<UltraGrid>(f, "ultraGrid1");
        }

        [Fact]
        public void J14_SearchFromMenu_ShowsFoundLogsInList()
        {
            using (var env = new TestEnv())
            using (var own = new Folders(env))
            {
                // -1 means the list was never shown, and the assertion then fails.
                int rows = -1;
                string firstName = null;
                using (var ans = new ModalAnswerer(SearchFlow(null, list =>
                {
                    rows = Grid(list).Rows.Count;
                    firstName = Grid(list).Rows[0].GetCellValue("JigyoshaName");
                    return true;
                })))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    WriteOpenLogs(3, "山田商事");
                    // Blocks inside the modal search until SearchFlow closes it, so rows and
                    // firstName are set by the next line.
                    TestEnv.Click(TestEnv.Find<Control>(menu, "btnlog"));
                    menu.Close();
                }
                Assert.Equal(3, rows);
                // The first grid row is the first record written.
                Assert.Equal("山田商事0", firstName);
            }
        }

        [Fact]
        public void J14_NameThatMatchesNothing_ShowsN83()
        {
            using (var env = new TestEnv())
            using (var own = new Folders(env))
            {
                bool listShown = false;
                // The name filter is set to text that no record holds; the assignment inside the
                // list lambda also returns true.
                using (var ans = new ModalAnswerer(SearchFlow(s => TestEnv.Find<TextBox>(s, "textName").Text = "該当なし", list => listShown = true)))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    WriteOpenLogs(2, "山田商事");
                    TestEnv.Click(TestEnv.Find<Control>(menu, "btnlog"));
                    Assert.Contains(ans.Seen, t => t.Contains("見つかりませんでした"));
                    menu.Close();
                }
                // The not-found path closes the search without showing the list.
                Assert.False(listShown);
            }
        }

        [Fact]
        public void J15_DetailView_MovesBetweenLogsAndBack()
        {
            using (var env = new TestEnv())
            using (var own = new Folders(env))
            {
                // The list keeps its grid layout in this file next to the executable. It is
                // deleted first so the final File.Exists check shows that this run wrote it.
                string gridSetting = Path.Combine(Application.StartupPath, "GridSettingLog.xml");
                File.Delete(gridSetting);
                var titles = new List<string>();
                // Starts true so that the assertion on it can pass only if the button was read as
                // disabled.
                bool backEnabledAtLast = true;
                using (var ans = new ModalAnswerer(SearchFlow(null, list =>
                {
                    Later(list, () =>
                    {
                        var title = TestEnv.Find<Control>(list, "ultraLabelSettingTitle");
                        // Recorded last in titles, which shows the list closed only on the second
                        // buttonCancel.
                        list.FormClosing += (s, e) => titles.Add("closing");
                        // Row index 1 is the second and last of the two records, so the detail
                        // opens on 山田商事1.
                        Grid(list).Rows[1].Activated = true;                          // 2行目を選んで詳細
                        TestEnv.Click(TestEnv.Find<Control>(list, "btnDetail"));
                        titles.Add(title.Text + ":" + TestEnv.AllText(TestEnv.Find<Control>(list, "panel2")).Contains("山田商事1"));
                        // At the last record the next button is disabled.
                        backEnabledAtLast = TestEnv.Find<Control>(list, "buttonBack").Enabled;
                        TestEnv.Click(TestEnv.Find<Control>(list, "buttonBefore"));   // 前のログ
                        titles.Add(title.Text + ":" + TestEnv.AllText(TestEnv.Find<Control>(list, "panel2")).Contains("山田商事0"));
                        TestEnv.Click(TestEnv.Find<Control>(list, "buttonBack"));     // 次のログ
                        titles.Add(title.Text + ":" + TestEnv.AllText(TestEnv.Find<Control>(list, "panel2")).Contains("山田商事1"));
                        // In the detail view buttonCancel goes back to the list; the title is then
                        // expected to be the list title and the form stays open.
                        TestEnv.Click(TestEnv.Find<Control>(list, "buttonCancel"));   // 戻る（一覧へ、画面は閉じない）
                        // 画面のメッセージループに戻ってから続ける（閉じていればここは動かない）
                        Later(list, () =>
                        {
                            titles.Add(title.Text);
                            TestEnv.Click(TestEnv.Find<Control>(list, "buttonCancel"));   // 閉じる
                        });
                    });
                    // False keeps SearchFlow from queuing its own close; the steps above close the
                    // list.
                    return false;
                })))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    WriteOpenLogs(2, "山田商事");
                    TestEnv.Click(TestEnv.Find<Control>(menu, "btnlog"));
                    menu.Close();
                }
                // Three detail views (1, then 0, then 1 again), then the list title, then the
                // FormClosing entry.
                Assert.Equal(new[] { "ログ詳細:True", "ログ詳細:True", "ログ詳細:True", "マイナンバーログ一覧", "closing" }, titles);
                Assert.False(backEnabledAtLast);
                Assert.True(File.Exists(gridSetting));
            }
        }

        // An empty log folder finds nothing (N83); a log folder gone at the time of the search is reported as an error.
        [Fact]
        public void J14_EmptyLogFolderN83_MissingLogFolderError()
        {
            using (var env = new TestEnv())
            using (var own = new Folders(env))
            {
                // The first search runs on an empty folder; the flag is set before the second
                // search so that onSearch deletes the folder just before Search is clicked.
                bool remove = false;
                using (var ans = new ModalAnswerer(SearchFlow(s => { if (remove) Directory.Delete(own.Log, true); }, list => true, f =>
                {
                    // Returns false for anything other than the failure message, so SearchFlow
                    // goes on to its own message checks.
                    if (!Message(f, "検索に失敗しました", "OK")) return false;
                    // The folder is created again after the failure, once the error has been
                    // answered.
                    Directory.CreateDirectory(own.Log);
                    Form search = Application.OpenForms.OfType<FormMyNumberLogSearch>().First();
                    Later(search, () => search.Close());
                    return true;
                })))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    TestEnv.Click(TestEnv.Find<Control>(menu, "btnlog"));
                    // With no records written, the first search gives only N83.
                    Assert.Contains(ans.Seen, t => t.Contains("見つかりませんでした"));
                    Assert.DoesNotContain(ans.Seen, t => t.Contains("検索に失敗しました"));
                    remove = true;
                    TestEnv.Click(TestEnv.Find<Control>(menu, "btnlog"));
                    Assert.Contains(ans.Seen, t => t.Contains("検索に失敗しました"));
                    menu.Close();
                }
            }
        }

        // A log file that can't be read is passed over: the other files and tax folders of that year are still searched.
        [Fact]
        public void J14_UnreadableLogFile_OtherLogsStillFound()
        {
            using (var env = new TestEnv())
            using (var own = new Folders(env))
            {
                int rows = -1;
                using (var ans = new ModalAnswerer(SearchFlow(null, list => { rows = Grid(list).Rows.Count; return true; })))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    WriteOpenLogs(2, "山田商事");
                    // The folder that holds the first written log; its parent also takes the Hotei
                    // folder made next.
                    string kanri = Path.GetDirectoryName(Directory.GetFiles(own.Log, "*.mlog", SearchOption.AllDirectories)[0]);
                    string hotei = Path.Combine(Path.GetDirectoryName(kanri), "Hotei");
                    Directory.CreateDirectory(hotei);
                    string broken = null;
                    foreach (string log in Directory.GetFiles(kanri, "*.mlog"))
                    {
                        File.Copy(log, Path.Combine(hotei, Path.GetFileName(log)));
                        // A name made from the first six characters of a real log name plus 998,
                        // so it matches the naming of the real files beside it.
                        broken = Path.GetFileName(log).Substring(0, 6) + "998.mlog";
                    }
                    // One unreadable file in each folder, next to readable ones.
                    File.WriteAllText(Path.Combine(kanri, broken), "broken");
                    File.WriteAllText(Path.Combine(hotei, broken), "broken");
                    TestEnv.Click(TestEnv.Find<Control>(menu, "btnlog"));
                    menu.Close();
                }
                // 2 records in the first folder plus 2 copies in Hotei give 4; the two broken
                // files add no rows.
                Assert.Equal(4, rows);
            }
        }

        [Fact]
        public void J15_Paging_500RowsPerPage()
        {
            using (var env = new TestEnv())
            using (var own = new Folders(env))
            {
                var counts = new List<string>();
                using (var ans = new ModalAnswerer(SearchFlow(null, list =>
                {
                    Later(list, () =>
                    {
                        // These are the list's page buttons, not the detail view's buttonBefore.
                        var before = TestEnv.Find<Control>(list, "btnBefore");
                        var after = TestEnv.Find<Control>(list, "btnAfter");
                        counts.Add(Grid(list).Rows.Count + "," + before.Enabled + "," + after.Enabled);
                        // 501 records at 500 per page: page two holds 1 row, with previous enabled
                        // and next disabled.
                        TestEnv.Click(after);
                        counts.Add(Grid(list).Rows.Count + "," + before.Enabled + "," + after.Enabled);
                        TestEnv.Click(before);
                        counts.Add(Grid(list).Rows.Count + "," + before.Enabled + "," + after.Enabled);
                        TestEnv.Click(TestEnv.Find<Control>(list, "buttonCancel"));
                    });
                    return false;
                })))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    // One more than a page, so exactly one record spills to page two.
                    WriteOpenLogs(501, "商事");
                    TestEnv.Click(TestEnv.Find<Control>(menu, "btnlog"));
                    menu.Close();
                }
                Assert.Equal(new[] { "500,False,True", "1,True,False", "500,False,True" }, counts);
            }
        }

        [Fact]
        public void J16_DisplaySetting_ShowsOnlyTickedColumns()
        {
            using (var env = new TestEnv())
            using (var own = new Folders(env))
            {
                // Called before and after the test so it starts from the reset setting and leaves
                // it reset.
                FormMyNumberLogItiran.SettingReset();
                var shown = new List<string>();
                bool n84 = false;
                using (var ans = new ModalAnswerer(SearchFlow(null, list =>
                {
                    Later(list, () =>
                    {
                        TestEnv.Click(TestEnv.Find<Control>(list, "btnShowSet"));
                        // Reads the columns left visible after the setting form has closed.
                        foreach (UltraGridColumn c in Grid(list).DisplayLayout.Bands[0].Columns)
                            if (!c.Hidden) shown.Add(c.Key);
                        TestEnv.Click(TestEnv.Find<Control>(list, "buttonCancel"));
                    });
                    return false;
                }, f =>
                {
                    if (f is FormMyNumberLogDispSetting)
                    {
                        Later(f, () =>
                        {
                            // Ticking and then unticking makes ckDispAll end unticked through a
                            // change, whatever its starting state. The following Next is expected
                            // to give N84, so no item stays ticked.
                            TestEnv.Find<CheckBox>(f, "ckDispAll").Checked = true;
                            TestEnv.Find<CheckBox>(f, "ckDispAll").Checked = false;
                            TestEnv.Click(TestEnv.Find<Control>(f, "buttonNext"));    // 何も選択なし → N84（画面は閉じない）
                            // Queued again because Next opens the N84 message as a nested modal
                            // form; this part runs after that message has been answered.
                            Later(f, () =>
                            {
                                TestEnv.Find<CheckBox>(f, "chklDisp1").Checked = true;   // 処理年月日・時刻
                                TestEnv.Find<CheckBox>(f, "chklDisp15").Checked = true;  // 処理区分
                                TestEnv.Click(TestEnv.Find<Control>(f, "buttonNext"));
                            });
                        });
                        // True stops the form from being handed over again; the queued steps close
                        // it with Next.
                        return true;
                    }
                    if (Message(f, "表示項目を１つ以上選択してください", "OK")) { n84 = true; return true; }
                    return false;
                })))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    WriteOpenLogs(1, "山田商事");
                    TestEnv.Click(TestEnv.Find<Control>(menu, "btnlog"));
                    menu.Close();
                }
                FormMyNumberLogItiran.SettingReset();
                Assert.True(n84);
                // The one date/time item shows two columns, ProcDate and ProcTime. Ordinal sorting
                // makes the check independent of column order.
                Assert.Equal(new[] { "ProcDate", "ProcKubun", "ProcTime" }, shown.OrderBy(k => k, StringComparer.Ordinal).ToArray());
            }
        }

        [Fact]
        public void J17_CsvOutput_WritesTickedColumnsInListOrder()
        {
            using (var env = new TestEnv())
            using (var own = new Folders(env))
            {
                string outDir = Path.Combine(own.Root, "csv");
                Directory.CreateDirectory(outDir);
                using (var ans = new ModalAnswerer(SearchFlow(null, list =>
                {
                    Later(list, () =>
                    {
                        TestEnv.Click(TestEnv.Find<Control>(list, "btnCSV"));
                        TestEnv.Click(TestEnv.Find<Control>(list, "buttonCancel"));
                    });
                    return false;
                }, f =>
                {
                    if (f is FormMyNumberLogCSV)
                    {
                        Later(f, () =>
                        {
                            // The output folder is set on the label, not through a folder dialog.
                            TestEnv.Find<Label>(f, "label_Directory").Text = outDir;
                            TestEnv.Find<CheckBox>(f, "ckDispAll").Checked = false;
                            // The name is ticked before the date, yet the header below puts date
                            // and time first: columns follow the list order, not the order of
                            // ticking.
                            TestEnv.Find<CheckBox>(f, "chklDisp7").Checked = true;   // 氏名又は事業者名
                            TestEnv.Find<CheckBox>(f, "chklDisp1").Checked = true;   // 処理年月日・時刻
                            TestEnv.Click(TestEnv.Find<Control>(f, "buttonNext"));
                        });
                        return true;
                    }
                    // The save notice is the last message; answering it ends the CSV form's part.
                    return Message(f, "CSVファイルを保存しました", "OK");
                })))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    WriteOpenLogs(2, "山田商事");
                    TestEnv.Click(TestEnv.Find<Control>(menu, "btnlog"));
                    menu.Close();
                }
                string[] files = Directory.GetFiles(outDir, "MyNumberLog_*.csv");
                Assert.Single(files);
                // A fixed prefix plus 14 digits before .csv.
                Assert.Matches(@"MyNumberLog_\d{14}\.csv$", files[0]);
                string[] lines = File.ReadAllLines(files[0], Encoding.UTF8);
                // Each field is quoted and followed by a comma, the last field included.
                Assert.Equal("\"処理年月日\",\"処理時刻\",\"氏名又は事業者名\",", lines[0]);
                // A header plus one line for each of the two records.
                Assert.Equal(3, lines.Length);
                Assert.Contains(lines, l => l.EndsWith("\"山田商事0\","));
                Assert.Contains(lines, l => l.EndsWith("\"山田商事1\","));
                // The chosen folder and the ticked items are stored in the common settings.
                Assert.Equal(outDir, ConfigManager.GetInstance().Setting.LogCsvDirectory);
                Assert.Equal(new[] { "処理年月日・時刻", "氏名又は事業者名" }, ConfigManager.GetInstance().Setting.LogCsvOut.OrderBy(s => s, StringComparer.Ordinal).ToArray());
            }
        }

        [Fact]
        public void J18_LogBackup_CopiesCheckedUsersLogs()
        {
            using (var env = new TestEnv())
            using (var own = new Folders(env))
            {
                string dest = Path.Combine(own.Root, "backup");
                Directory.CreateDirectory(dest);
                using (var ans = new ModalAnswerer(f =>
                {
                    // The form name is used exactly as the type declares it.
                    if (f is FormMyNumberLogackupRestore)
                    {
                        Later(f, () =>
                        {
                            TestEnv.Find<Label>(f, "lblBackUpPath").Text = dest;
                            TestEnv.Click(TestEnv.Find<Control>(f, "btnAllCheckOn"));
                            TestEnv.Click(TestEnv.Find<Control>(f, "btnExec"));
                            // Closed straight after btnExec returns, by which time the confirm and
                            // completion messages have been answered inside that click.
                            f.Close();
                        });
                        return true;
                    }
                    // Yes to start the backup, then OK on the completion notice.
                    return Message(f, "バックアップを実行します", "はい") || Message(f, "バックアップが完了しました", "OK");
                }))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    WriteOpenLogs(1, "山田商事");
                    // ボタンは非表示（FormMenu のコンストラクタ）：クリック処理をそのまま呼ぶ
                    typeof(FormMenu).GetMethod("btnlogBR_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { menu, EventArgs.Empty });
                    menu.Close();
                    Assert.Contains(ans.Seen, t => t.Contains("バックアップが完了しました"));
                }
                string[] copied = Directory.GetFiles(dest, "*.mlog", SearchOption.AllDirectories);
                Assert.Single(copied);
                // The single copied log keeps the user, machine and Kanri folder levels below the
                // backup folder.
                Assert.Contains(Path.Combine(Environment.UserName, Environment.MachineName, "Kanri"), copied[0]);
            }
        }

        /// <summary>
        /// The accepted cases end no later than the day before the same date one year on; the
        /// rejected case ends exactly on that date.
        /// </summary>
        [Theory]
        [InlineData("2023/03/01", "2024/02/29", true)]   // 2/29を含む366日
        [InlineData("2022/03/01", "2023/03/01", false)]  // 2/29を含まない366日
        [InlineData("2024/03/01", "2025/02/28", true)]   // 365日
        public void Search_PeriodIsLimitedToOneYear(string from, string to, bool accepted)
        {
            using (var env = new TestEnv())
            using (var own = new Folders(env))
            {
                // "いいえ" declines the search confirm, so only the period check is tested and no
                // search runs.
                using (var ans = new ModalAnswerer(f => Message(f, "マイナンバーログを検索します", "いいえ") || Message(f, "１年以内", "OK")))
                {
                    FormMenu menu = TestEnv.StartMenu();
                    // Set directly because this test opens the search form itself, without the
                    // menu button.
                    FendevioMyNumberLogSearch.IsMyNumberFolderPath = own.Log;
                    using (var search = new FormMyNumberLogSearch(false, menu) { MessageMan = menu.MessageMan })
                    {
                        // Shown modeless, so the answerer does not pick up the form itself but
                        // does pick up the message boxes it opens; the Pump lets its Load run.
                        search.Show();
                        TestEnv.Pump();
                        TestEnv.Find<DateTimePicker>(search, "dtpStart").Value = DateTime.Parse(from);
                        TestEnv.Find<DateTimePicker>(search, "dtpEnd").Value = DateTime.Parse(to);
                        TestEnv.Click(TestEnv.Find<Control>(search, "buttonSearch"));
                        TestEnv.Pump();
                    }
                    menu.Close();
                    // The confirm appears only when the period passed the check; the one-year
                    // message appears only when it did not.
                    Assert.Equal(accepted, ans.Seen.Any(t => t.Contains("マイナンバーログを検索します")));
                    Assert.Equal(!accepted, ans.Seen.Any(t => t.Contains("１年以内")));
                }
            }
        }
    }
}
