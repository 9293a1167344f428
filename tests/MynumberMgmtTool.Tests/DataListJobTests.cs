/*
 * xUnit tests that drive the admin tool's data-list windows (FormOpen, FormDelete and their detail
 * forms) through TestEnv.RunFromMenu. Each test first writes encrypted data files into a temporary
 * data folder with TestEnv.MakeData. It then passes a callback that is handed the windows that
 * appear, acts on the ones it recognises by type and records what it sees into a list or local
 * variable. After the run, the test checks that list, decrypts the files again through ReadData,
 * and reads the log records. Form handlers are called directly through reflection so that the
 * form's own routing runs without real mouse input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.MynumberAdminTool;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace MynumberMgmtTool.Tests
{
    /// <summary>J6–J11: the data list (FormOpen / FormDelete) and the detail of one file, from the menu.</summary>
    public class DataListJobTests
    {
        /// <summary>
        /// Instance members of any visibility, so reflection reaches handlers and methods such as
        /// Open, ultraToolbarsManager1_ToolClick and ParticularStringChange whatever their access
        /// level.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Decrypts a data file; null when the password is wrong.</summary>
        private static DataTable ReadData(string path, string password)
        {
            var c = new CipherDataManager { IsKanriTool = true };
            // Open is called through reflection and its bool result decides success; a wrong
            // password gives false, and ReadData then returns null instead of a table.
            var ok = (bool)typeof(CipherDataManager).GetMethod("Open", Any).Invoke(c, new object[] { path, password });
            // The NUMBER1 table is copied before Clear runs on the next line, so the returned
            // table is a separate DataTable that does not depend on the manager's DataSet
            // afterwards.
            DataTable ret = ok ? c.T.Tables["NUMBER1"].Copy() : null;
            c.Clear();
            return ret;
        }

        /// <summary>A toolbar tool of FormOpen / FormDelete, as the form routes it (FormOpenBase.cs:353).</summary>
        private static void Tool(FormOpenBase f, string key)
        {
            // Builds the same ToolClickEventArgs the toolbar would raise for the tool with this
            // key and passes the form as sender, so the handler's key dispatch decides what
            // happens.
            typeof(FormOpenBase).GetMethod("ultraToolbarsManager1_ToolClick", Any)
                .Invoke(f, new object[] { f, new ToolClickEventArgs(f.ultraToolbarsManager1.Tools[key], null) });
        }

        private static UltraGridRow Row(UltraGrid grid, string key, string value)
        {
            // First throws when no row has that cell value, so a missing person fails the test at
            // this point rather than later.
            return grid.Rows.First(r => r.GetCellValue(key) == value);
        }

        // J6: one row per data file with the header's columns; the column layout is kept; a saved filter picked
        // in the combo narrows the list; Open hands the selected file to the password dialog.
        [Fact]
        public void J6_DataList_ListsFilesKeepsLayoutAndFilters()
        {
            using (var env = new TestEnv())
            using (var dir = new Folders(env))
            {
                // Arguments are folder, file name, password, company name, corporate number, then
                // one pipe-separated record per person; the expected list below shows this file's
                // date 2020/01/01 as DeleteYotei and one registered person.
                TestEnv.MakeData(dir.Data, "a.mhotei", "pw", "株式会社エー", "0001", "社員情報|甲|本人|2020/01/01|");
                TestEnv.MakeData(dir.Data, "b.mshohi", "pw", "ビー商店", "0002", "取引先|乙|||", "取引先|丙|||");
                // Every step appends in order, and the single Assert.Equal at the end checks the
                // whole sequence, so a missing or extra step shifts every later entry.
                var seen = new List<string>();
                int opened = 0;
                List<Exception> errors = TestEnv.RunFromMenu("btnEdit", f =>
                {
                    var open = f as FormOpen;
                    if (open != null)
                    {
                        UltraGrid grid = open.userControlDataList1.ultraGridDataList;
                        // The counter makes only the first FormOpen of this run do the list,
                        // filter and open steps.
                        if (opened++ == 0)
                        {
                            // Rows are sorted ordinally so file order does not matter; for example
                            // a.mhotei becomes 法定調書・年末調整/0001/株式会社エー/1/2020/01/01, and b.mshohi,
                            // with two people and no date, becomes 消費税/0002/ビー商店/2/.
                            seen.Add(string.Join(",", grid.Rows.Select(r => r.GetCellValue("Zeimoku") + "/" + r.GetCellValue("HojinNo") + "/"
                                + r.GetCellValue("HojinName") + "/" + r.GetCellValue("RegistSum") + "/" + r.GetCellValue("DeleteYotei")).OrderBy(x => x, StringComparer.Ordinal)));
                            // Hiding this column is the layout change that the second run checks
                            // is still in place on a new FormOpen.
                            grid.DisplayLayout.Bands[0].Columns["FileName"].Hidden = true;
                            // 消費税 in the filter combo (FormOpenBase.FilterComboSet)
                            var combo = (ComboBoxTool)open.ultraToolbarsManager1.Tools["フィルタ選択"];
                            combo.SelectedIndex = 4;
                            // The value-changed handler is run directly after the index is set, so
                            // the filter is applied before the rows are read; only ビー商店 is
                            // expected to remain.
                            typeof(FormOpenBase).GetMethod("ultraToolbarsManager1_ToolValueChanged", Any).Invoke(open, new object[] { open, new ToolEventArgs(combo) });
                            seen.Add(string.Join(",", grid.Rows.Select(r => r.GetCellValue("HojinName"))));
                            // Index 0 is selected again and the handler rerun, so the filter is
                            // reset before Open.
                            combo.SelectedIndex = 0;
                            typeof(FormOpenBase).GetMethod("ultraToolbarsManager1_ToolValueChanged", Any).Invoke(open, new object[] { open, new ToolEventArgs(combo) });
                            // Open works on the full paths in SelectDatas; the password dialog is
                            // then expected to show a.mhotei in its text.
                            open.userControlDataList1.SelectDatas = new List<string> { Path.Combine(dir.Data, "a.mhotei") };
                            Tool(open, "Open");
                            // Cancel closes FormOpen after the password dialog is done, which ends
                            // this menu run.
                            Tool(open, "Cancel");
                            return true;
                        }
                        seen.Add("hidden=" + grid.DisplayLayout.Bands[0].Columns["FileName"].Hidden);
                        Tool(open, "Cancel");
                        return true;
                    }
                    if (f is DialogPasswordInput)
                    {
                        // Only records whether the selected file's name appears anywhere in the
                        // dialog's text; no password is typed.
                        seen.Add(TestEnv.AllText(f).Contains("a.mhotei") ? "password a" : "password ?");
                        return false;
                    }
                    return false;
                }).Errors;
                Assert.Empty(errors);
                // A second run from the menu makes a fresh FormOpen, so reading Hidden here shows
                // whether the layout from the first run was kept.
                errors = TestEnv.RunFromMenu("btnEdit", f =>
                {
                    var open = f as FormOpen;
                    if (open == null) return false;
                    seen.Add("hidden=" + open.userControlDataList1.ultraGridDataList.DisplayLayout.Bands[0].Columns["FileName"].Hidden);
                    Tool(open, "Cancel");
                    return true;
                }).Errors;
                Assert.Empty(errors);
                Assert.Equal(new[]
                {
                    "法定調書・年末調整/0001/株式会社エー/1/2020/01/01,消費税/0002/ビー商店/2/",
                    "ビー商店",
                    "password a",
                    "hidden=True"
                }, seen);
            }
        }

        // J7: フィルタ → 設定の追加, a name condition with the * wildcard, OK: the filter file is saved and the list
        // shows only the matching files.
        [Fact]
        public void J7_Filter_AddedConditionNarrowsListAndIsSaved()
        {
            using (var env = new TestEnv())
            using (var dir = new Folders(env))
            {
                // Two names start with 山田 and one does not, and the extensions differ, so the name
                // condition alone decides which rows stay.
                TestEnv.MakeData(dir.Data, "a.mhotei", "pw", "山田商店", "0001", "社員情報|甲|本人||");
                TestEnv.MakeData(dir.Data, "b.mhotei", "pw", "山田工業", "0002", "社員情報|乙|本人||");
                TestEnv.MakeData(dir.Data, "c.mshohi", "pw", "佐藤商店", "0003", "取引先|丙|||");
                string shown = null;
                List<Exception> errors = TestEnv.RunFromMenu("btnEdit", f =>
                {
                    var open = f as FormOpen;
                    if (open != null)
                    {
                        // Search opens FormSearch, handled below; the rows are read only after
                        // that window has closed.
                        Tool(open, "Search");
                        // Only rows that are not Hidden count as shown, because this test treats
                        // filtered-out rows as hidden, not removed.
                        shown = string.Join(",", open.userControlDataList1.ultraGridDataList.Rows.Where(r => !r.Hidden)
                            .Select(r => r.GetCellValue("HojinName")).OrderBy(x => x, StringComparer.Ordinal));
                        Tool(open, "Cancel");
                        return true;
                    }
                    if (f is FormSearch)
                    {
                        // Adding a setting comes first so the condition is entered into a new
                        // setting, saved under the name 新しい設定1 per the assertion.
                        TestEnv.Click(TestEnv.Find<Control>(f, "buttonFilterAdd"));
                        TestEnv.Find<CheckBox>(f, "checkGroupHojinName").Checked = true;
                        TestEnv.Find<ComboBox>(f, "comboHojinName").Text = "次の値に一致する";
                        TestEnv.Find<TextBox>(f, "textHojinName").Text = "山田*";
                        TestEnv.Click(TestEnv.Find<Control>(f, "buttonOK"));
                        return true;
                    }
                    return false;
                }).Errors;
                Assert.Empty(errors);
                Assert.Equal("山田商店,山田工業", shown);
                string saved = File.ReadAllText(Path.Combine(Application.StartupPath, "FilterSetting.xml"));
                Assert.Contains("新しい設定1", saved);
                // The saved pattern is 山田.*, so the input conversion turned the typed * into .*
                // before the setting was written.
                Assert.Contains("山田.*", saved);
            }
        }

        // J8: Open → a wrong password is refused, the right one lists the people; an edited 削除予定日 is saved (N59)
        // into the file and its header, and the open is logged.
        [Fact]
        public void J8_Detail_ListsPeopleAndSavesDeleteDate()
        {
            using (var env = new TestEnv())
            using (var dir = new Folders(env))
            {
                // Two people share the date 2020/01/01; the second record's last field is 1.
                string path = TestEnv.MakeData(dir.Data, "a.mhotei", "pw1", "株式会社エー", "0001",
                    "社員情報|山田太郎|本人|2020/01/01|", "社員情報|山田花子|妻|2020/01/01|1");
                var seen = new List<string>();
                List<Exception> errors = TestEnv.RunFromMenu("btnEdit", f =>
                {
                    var open = f as FormOpen;
                    if (open != null)
                    {
                        Tool(open, "Open");
                        Tool(open, "Cancel");
                        return true;
                    }
                    if (f is DialogPasswordInput)
                    {
                        // A wrong password must leave the dialog visible ("after wrong: True") and
                        // produce a パスワードエラー record in the log.
                        TestEnv.Find<TextBox>(f, "textBoxPassword").Text = "wrong";
                        ModalAnswerer.Press(f, "OK");
                        seen.Add("after wrong: " + f.Visible);
                        TestEnv.Find<TextBox>(f, "textBoxPassword").Text = "pw1";
                        // The right password replaces the wrong one in the same dialog instance,
                        // which then leads on to FormOpenDetail.
                        ModalAnswerer.Press(f, "OK");
                        return true;
                    }
                    var detail = f as FormOpenDetail;
                    if (detail != null)
                    {
                        UltraGrid grid = TestEnv.Find<UltraGrid>(detail, "ultraGridDataList");
                        // People appear in file order as name/relation: 山田太郎/本人,山田花子/妻.
                        seen.Add(string.Join(",", grid.Rows.Select(r => r.GetCellValue("Shimei") + "/" + r.GetCellValue("Zokugara"))));
                        // row 1 shows its first column (no stray editor emptied it); leaving the editor unchanged changes nothing
                        seen.Add(((DataGridView)grid).Rows[0].Cells["Tyohyo"].Value + "/" + grid.Rows[0].GetCellValue("Tyohyo"));
                        // UpdateData with nothing edited must leave the save button disabled,
                        // which is recorded as "save False".
                        grid.UpdateData();
                        seen.Add("save " + TestEnv.Find<Control>(detail, "buttonSave").Enabled);
                        // the first row's 削除予定日 is the active cell (FormOpenDetailBase_Shown): type into its editor
                        grid.PerformAction(UltraGridAction.EnterEditMode);
                        // Text typed into the active editor has to reach the first person, 山田太郎;
                        // the file check below expects 2031/01/31 as his delete_date.
                        grid.EditingControl.Text = "2031/01/31";
                        // A cell value set directly on the second person, using the valid leap day
                        // 2032/02/29, is part of the same save.
                        Row(grid, "Shimei", "山田花子").Cells["DeleteDate"].Value = "2032/02/29";
                        // Saving is expected to show a message containing 保存完了, which the fallback
                        // branch records as N59.
                        TestEnv.Click(TestEnv.Find<Control>(detail, "buttonSave"));
                        TestEnv.Click(TestEnv.Find<Control>(detail, "buttonCancel"));
                        return true;
                    }
                    // Any other window is a message box; it is recorded as N59 when its text
                    // contains 保存完了, otherwise as its title, and then answered with OK.
                    seen.Add(TestEnv.AllText(f).Contains("保存完了") ? "N59" : f.Text);
                    ModalAnswerer.Press(f, "OK");
                    return true;
                }).Errors;
                Assert.Empty(errors);
                Assert.Equal(new[] { "after wrong: True", "山田太郎/本人,山田花子/妻", "社員情報/社員情報", "save False", "N59" }, seen);
                // The file is decrypted again with the unchanged password to confirm the edit was
                // written into the encrypted data.
                DataTable t = ReadData(path, "pw1");
                Assert.Equal("2031/01/31", t.Select("name = '山田太郎'")[0]["delete_date"]);
                // The header element appears as plain text in the raw file, so the new date has to
                // be written there too, not only inside the encrypted table.
                Assert.Contains("<X_DeleteYotei>2031/01/31</X_DeleteYotei>", File.ReadAllText(path));
                List<string[]> log = TestEnv.LogRecords(dir.Log);
                // Field 0 is the record type ("5" for these open records), field 10 holds the file
                // name and field 17 the quoted result, so both the failed and the successful open
                // must be logged.
                Assert.Contains(log, r => r[0] == "5" && r[10].Contains("a.mhotei") && r[17] == "\"成功\"");
                Assert.Contains(log, r => r[0] == "5" && r[17] == "\"パスワードエラー\"");
            }
        }

        // J9: パスワード変更 re-encrypts the file: afterwards only the new password opens it, and it is logged.
        [Fact]
        public void J9_PasswordChange_OnlyNewPasswordOpens()
        {
            using (var env = new TestEnv())
            using (var dir = new Folders(env))
            {
                string path = TestEnv.MakeData(dir.Data, "b.mshohi", "old1", "ビー商店", "0002", "取引先|乙|||");
                List<Exception> errors = TestEnv.RunFromMenu("btnEdit", f =>
                {
                    var open = f as FormOpen;
                    if (open != null)
                    {
                        Tool(open, "Open");
                        Tool(open, "Cancel");
                        return true;
                    }
                    if (f is DialogPasswordInput)
                    {
                        TestEnv.Find<TextBox>(f, "textBoxPassword").Text = "old1";
                        ModalAnswerer.Press(f, "OK");
                        return true;
                    }
                    if (f is DialogPasswordChange)
                    {
                        TestEnv.Find<TextBox>(f, "textBoxOldPassword").Text = "old1";
                        TestEnv.Find<TextBox>(f, "textBoxNewPassword").Text = "new2";
                        TestEnv.Find<TextBox>(f, "textBoxConfirm").Text = "new2";
                        ModalAnswerer.Press(f, "OK");
                        return true;
                    }
                    if (f is FormOpenDetail)
                    {
                        // buttonPassword opens DialogPasswordChange, handled above; Cancel then
                        // closes the detail form once the change has been confirmed.
                        TestEnv.Click(TestEnv.Find<Control>(f, "buttonPassword"));
                        TestEnv.Click(TestEnv.Find<Control>(f, "buttonCancel"));
                        return true;
                    }
                    ModalAnswerer.Press(f, "OK");
                    return true;
                }).Errors;
                Assert.Empty(errors);
                // After re-encryption Open must fail with the old password, so ReadData returns
                // null; it must succeed with the new one.
                Assert.Null(ReadData(path, "old1"));
                Assert.NotNull(ReadData(path, "new2"));
                Assert.Contains(TestEnv.LogRecords(dir.Log), r => r[17] == "\"パスワード変更\"");
            }
        }

        // J10: 削除予定日が到来している者を含むデータのみ表示 leaves the due file; 全てチェックON, データ毎削除, N32 はい: the file
        // is deleted (N59), the other stays, and a delete log entry is written.
        [Fact]
        public void J10_DeleteFiles_DueFilterCheckAllDelete()
        {
            using (var env = new TestEnv())
            using (var dir = new Folders(env))
            {
                // One file's delete date is in the past and the other's is far in the future, so
                // only the first is due.
                string due = TestEnv.MakeData(dir.Data, "due.mhotei", "pw", "期限到来", "0001", "社員情報|甲|本人|2020/01/01|");
                string later = TestEnv.MakeData(dir.Data, "later.mhotei", "pw", "期限未到来", "0002", "社員情報|乙|本人|2099/01/01|");
                var seen = new List<string>();
                List<Exception> errors = TestEnv.RunFromMenu("btnDel", f =>
                {
                    var del = f as FormDelete;
                    if (del != null)
                    {
                        // Checking this box applies the due-date filter, so only 期限到来 is expected
                        // among the visible rows.
                        TestEnv.Find<CheckBox>(del, "checkBox1").Checked = true;
                        UltraGrid grid = del.userControlDataList1.ultraGridDataList;
                        seen.Add(string.Join(",", grid.Rows.Where(r => !r.Hidden).Select(r => r.GetCellValue("HojinName"))));
                        // Check-all followed by Delete must still leave the hidden, not-yet-due
                        // file on disk, which File.Exists(later) confirms.
                        Tool(del, "全てチェックON");
                        Tool(del, "Delete");
                        // All rows are read, hidden or not, so the deleted file's row must be gone
                        // from the grid, not just hidden.
                        seen.Add(string.Join(",", grid.Rows.Select(r => r.GetCellValue("HojinName"))));
                        Tool(del, "Cancel");
                        return true;
                    }
                    seen.Add("message");
                    // Press returns false when the window has no はい button; the confirmation is
                    // answered with はい and the completion message with OK, and each adds one
                    // "message" entry.
                    if (!ModalAnswerer.Press(f, "はい")) ModalAnswerer.Press(f, "OK");
                    return true;
                }).Errors;
                Assert.Empty(errors);
                Assert.Equal(new[] { "期限到来", "message", "message", "期限未到来" }, seen);
                Assert.False(File.Exists(due));
                Assert.True(File.Exists(later));
                // a whole file's deletion names the file but no deleted people (fields 17 and 18 of a Delete record)
                Assert.Contains(TestEnv.LogRecords(dir.Log), r => r[0] == "11" && r[10].Contains("due.mhotei") && r.Length == 17);
            }
        }

        // J11: 各人別に削除 on a .mhotei: ticking an employee takes the dependants along; after N53 the people are
        // removed from the file, the deletion is logged with their names, and the list shows the new count.
        [Fact]
        public void J11_DeletePeople_EmployeeTakesDependants()
        {
            using (var env = new TestEnv())
            using (var dir = new Folders(env))
            {
                // The second record's last field is 1 and follows 山田太郎; 鈴木一郎 is a separate
                // employee who must survive the deletion.
                string path = TestEnv.MakeData(dir.Data, "a.mhotei", "pw", "株式会社エー", "0001",
                    "社員情報|山田太郎|本人||", "社員情報|山田花子|妻||1", "社員情報|鈴木一郎|本人||");
                string count = null;
                List<Exception> errors = TestEnv.RunFromMenu("btnDel", f =>
                {
                    var del = f as FormDelete;
                    if (del != null)
                    {
                        // Only one file exists, so row 0 is that file; ticking its check cell
                        // makes Open work on it.
                        del.userControlDataList1.ultraGridDataList.Rows[0].Cells["check"].Value = true;
                        Tool(del, "Open");
                        // RegistSum is read after the detail form has closed, so it reflects the
                        // count after deletion: 3 people minus 2 gives "1".
                        count = del.userControlDataList1.ultraGridDataList.Rows[0].GetCellValue("RegistSum");
                        Tool(del, "Cancel");
                        return true;
                    }
                    if (f is DialogPasswordInput)
                    {
                        TestEnv.Find<TextBox>(f, "textBoxPassword").Text = "pw";
                        ModalAnswerer.Press(f, "OK");
                        return true;
                    }
                    if (f is FormDeleteDetail)
                    {
                        UltraGrid grid = TestEnv.Find<UltraGrid>(f, "ultraGridDataList");
                        // sorted by form (descending), the dependant stands above the employee and still follows the tick
                        ((DataGridView)grid).Sort(((DataGridView)grid).Columns["Tyohyo"], System.ComponentModel.ListSortDirection.Descending);
                        Assert.True(Row(grid, "Shimei", "山田花子").Index < Row(grid, "Shimei", "山田太郎").Index);
                        // Ticking only the employee is expected to tick the dependant as well,
                        // checked on the next line.
                        Row(grid, "Shimei", "山田太郎").Cells["Check"].Value = true;
                        Assert.True((bool)Row(grid, "Shimei", "山田花子").Cells["Check"].Value);
                        TestEnv.Click(TestEnv.Find<Control>(f, "buttonDelete"));
                        TestEnv.Click(TestEnv.Find<Control>(f, "buttonCancel"));
                        return true;
                    }
                    // The delete confirmation is answered with はい; any window without that button,
                    // such as the completion message, is answered with OK.
                    if (!ModalAnswerer.Press(f, "はい")) ModalAnswerer.Press(f, "OK");
                    return true;
                }).Errors;
                Assert.Empty(errors);
                DataTable t = ReadData(path, "pw");
                // Only 鈴木一郎 remains in the decrypted table, so both the employee and the dependant
                // ticked with him were removed.
                Assert.Equal(new[] { "鈴木一郎" }, t.Rows.Cast<DataRow>().Select(r => (string)r["name"]));
                Assert.Equal("1", count);
                string[] rec = TestEnv.LogRecords(dir.Log).First(r => r[0] == "11");
                // Field 18 of the delete record lists the removed names in tick order, quoted and
                // separated by the character 0xFFDC.
                Assert.Equal("\"山田太郎" + (char)0xFFDC + "山田花子\"", rec[18]);
            }
        }

        // StringFilterType with FormSearch's input conversion: * is the only wildcard, other characters are literal.
        [Theory]
        [InlineData(StringFilterType.次の値で始まる, "山田*", "小山田", false)]
        [InlineData(StringFilterType.次の値に一致する, "a.b", "axb", false)]
        [InlineData(StringFilterType.次の値を含まない, "(株)", "(株)エー", false)]
        public void Filter_StringFilterTypeWildcard(StringFilterType type, string input, string name, bool match)
        {
            string pattern;
            using (var form = new FormSearch())
            {
                // Converts the raw input the way FormSearch does before saving, so the pattern
                // here matches what a saved filter would hold.
                pattern = (string)typeof(FormSearch).GetMethod("ParticularStringChange", Any).Invoke(form, new object[] { input });
            }
            var md = new MynumberData();
            // The filter reads the name from ItItems under the tag X_NOZEISHANM, the same tag
            // given to the FilterDetail.
            md.ItItems["X_NOZEISHANM"] = name;
            // Enabled is set so this detail takes part in the check; for example "a.b" with
            // 次の値に一致する must not match "axb", so the dot stays literal.
            var detail = new FilterDetail { Enabled = true, ITTagName = "X_NOZEISHANM", FilterType = type, CheckString = pattern };
            var item = new FilterItem();
            item.FilterDetails.Add(detail);
            // Check applies the item's details to the data; every case here expects false.
            Assert.Equal(match, item.Check(md));
        }

        // An impossible 削除予定日 is refused on close with N68 and cleared; the window stays open.
        [Fact]
        public void Detail_ImpossibleDateClearedWithN68()
        {
            using (var env = new TestEnv())
            using (var dir = new Folders(env))
            {
                // A .msozok file whose single person has no delete date, so the date is entered
                // fresh in the detail form.
                TestEnv.MakeData(dir.Data, "s.msozok", "pw", "相続", "0004", "相続人|相続一郎|長男||");
                var seen = new List<string>();
                List<Exception> errors = TestEnv.RunFromMenu("btnEdit", f =>
                {
                    var open = f as FormOpen;
                    if (open != null)
                    {
                        Tool(open, "Open");
                        Tool(open, "Cancel");
                        return true;
                    }
                    if (f is DialogPasswordInput)
                    {
                        TestEnv.Find<TextBox>(f, "textBoxPassword").Text = "pw";
                        ModalAnswerer.Press(f, "OK");
                        return true;
                    }
                    if (f is FormOpenDetail)
                    {
                        UltraGrid grid = TestEnv.Find<UltraGrid>(f, "ultraGridDataList");
                        // February 30 does not exist, so this value has to be refused when the
                        // form closes.
                        grid.Rows[0].Cells["DeleteDate"].Value = "2025/02/30";
                        // Closing runs the date check, which shows N68, answered below; after that
                        // the form must still be visible and the date cell empty.
                        f.Close();
                        seen.Add("open=" + f.Visible + " date=" + grid.Rows[0].GetCellValue("DeleteDate"));
                        TestEnv.Click(TestEnv.Find<Control>(f, "buttonCancel"));
                        return true;
                    }
                    seen.Add(TestEnv.AllText(f).Contains("存在しない日付") ? "N68" : f.Text);
                    // いいえ is pressed when the message offers it, otherwise OK, so both a question
                    // and a plain notice close.
                    if (!ModalAnswerer.Press(f, "いいえ")) ModalAnswerer.Press(f, "OK");
                    return true;
                }).Errors;
                Assert.Empty(errors);
                Assert.Equal("N68", seen[0]);
                // The second entry comes from after Close returns: the window is still open and
                // the invalid date has been cleared to an empty value.
                Assert.Equal("open=True date=", seen[1]);
            }
        }
    }
}
