/*
 * Tests the operation-log writer FendevioLogControl and the search side FendevioMyNumberLogSearch
 * against a temporary log root. NewControl builds the static list and control objects the way the
 * menu does and points the control at root; records land as .mlog files under
 * root/user/machine/Kanri. The tests check that written records are found by a search and copied
 * into a temporary SQLite database, and that nothing is written while logging is off. They also
 * check that a lost and restored folder is reported once each way, that type labels map back to
 * their types, and that backup copies only the checked folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.SQLite;
using System.Xml;
using Hand.Fendevio.MynumberAdminTool;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioLog;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FendevioLogCSV.Tests
{
    public class FendevioLogControlTests : IDisposable
    {
        private readonly string root;

        public FendevioLogControlTests()
        {
            root = Path.Combine(Path.GetTempPath(), "mlogtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
        }

        public void Dispose()
        {
            try { Directory.Delete(root, true); } catch { }
        }

        /// <summary>FormMenu と同じ手順でログ書き込みを用意する</summary>
        private FendevioLogControl NewControl()
        {
            // Both static objects are replaced on each call, so no state from a previous test
            // carries over.
            FendevioLogControl.IsFendevioMyNumberLogList = new FendevioMyNumberLogList(false, 9, string.Empty);
            FendevioLogControl.IsFendevioLogControl = new FendevioLogControl(false, 9, string.Empty);
            FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = root;
            return FendevioLogControl.IsFendevioLogControl;
        }

        private string KanriFolder
        {
            // The per-user, per-machine folder where records written by this process end up.
            get { return Path.Combine(root, Environment.UserName, Environment.MachineName, "Kanri"); }
        }

        /// <summary>FendevioMyNumberLogSearch.ReadLogFile と同じ読み方でレコードを読む</summary>
        private static List<string[]> ReadLikeReader(string path)
        {
            List<string[]> ret = new List<string[]>();
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (XmlReader xr = XmlReader.Create(fs))
            {
                byte[] key = null;
                while (xr.Read())
                {
                    // Each value element is decrypted with the key from the most recent Keys
                    // element, and the decrypted record is split on tabs into its fields.
                    if (xr.Name == "Keys") key = CipherUtility.DecryptKey(xr.ReadString(), "");
                    else if (xr.Name == "value") ret.Add(CipherUtility.DecryptDataString(xr.ReadString(), key).Split('\t'));
                }
            }
            return ret;
        }

        [Fact]
        public void LoggedOperationsAreFoundByTheLogSearch()
        {
            NewControl();
            // 保存先の変更（Utility が書く）と、人の削除（UserControlDataList が書く形）
            MynumberConfigManager mcon = MynumberConfigManager.GetInstance();
            mcon.Setting.DataDirectory = "/new/data";
            mcon.Setting.LogDirectory = root;
            // Writes the data-folder change record from the old folder to the new one. The Delete
            // record below carries a data file path, a business name with an embedded tab, and two
            // lists joined with sep.
            Utility.SettingMyNumberLogFolderChange(root, "/old/data", root, new MessageManager(), mcon);
            // This separator joins the paired values in the last two fields; LogDel is expected to
            // pair each element of the first list with the matching element of the second.
            string sep = Convert.ToChar(0xFFDC).ToString();
            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.Delete, string.Empty,
                new string[] { null, null, null, null, null, null, "/data/a.mhotei", "法定調書・年末調整", "12", "山田\t商店", "3", "2027/01/01", "1.0",
                               "NUMBER1" + sep + "NUMBER1", "甲" + sep + "乙" });

            FendevioMyNumberLogSearch.IsMyNumberFolderPath = root;
            FendevioMyNumberLogSearch.IsLogListItems = new List<FendevioMyNumberLogSearch.LogListItems>();
            foreach (string column in new[] { "UserName", "ProcKubun", "ProcDate", "ProcTime", "PgName", "Ban", "MyNumberDataName", "Zeimoku",
                                              "JigyoshaNo", "JigyoshaName", "MotoFolder", "SakiFolder", "BeforeFolder", "AfterFolder",
                                              "TolokuSu", "DeleteYotei", "Result", "Cloud" })
            {
                FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems(column, column, column, column, true, 0));
            }
            try
            {
                DateTime today = DateTime.Today;
                // The year and month become yyyyMM times 1000, so the range from yyyyMM000 to
                // yyyyMM999 covers every number within the current month.
                int month = (today.Year * 100 + today.Month) * 1000;
                // DATACOUNT is a static field, so it is reset before the search.
                FendevioMyNumberLogSearch.DATACOUNT = 0;
                // Search fills the temporary database named by TEMPDB_FILENAME; both records
                // written above are expected to match the dates and filters given.
                FendevioMyNumberLogSearch.Search(month, month + 999, today, today.AddDays(1), "", "*", new List<string> { "9" },
                                                 new List<string> { "1", "11" }, new DialogProgress());
                Assert.Equal(2L, FendevioMyNumberLogSearch.DATACOUNT);

                using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + FendevioMyNumberLogSearch.TEMPDB_FILENAME + ";"))
                {
                    conn.Open();
                    List<string> rows = new List<string>();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM logMain ORDER BY key", conn))
                    using (SQLiteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            rows.Add(string.Join("|", r["UserName"], r["PcName"], r["ProcKubun"], r["PgName"], r["ProcDate"], r["BeforeFolder"],
                                                 r["AfterFolder"], r["MyNumberDataName"], r["JigyoshaName"], r["Cloud"]));
                        }
                    }
                    string head = Environment.UserName + "|" + Environment.MachineName + "|";
                    // The tab inside the business name is expected to become a space in the
                    // database, and only the file name of the data path is kept.
                    Assert.Equal(new[] {
                        head + "データ保存先変更|マイナンバー管理|" + today.ToString("yyyy/MM/dd") + "|/old/data|/new/data|||",
                        head + "マイナンバー削除|マイナンバー管理|" + today.ToString("yyyy/MM/dd") + "|||a.mhotei|山田 商店|ローカル" }, rows);

                    List<string> deleted = new List<string>();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT tablename, name FROM LogDel", conn))
                    using (SQLiteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read()) deleted.Add(r["tablename"] + ":" + r["name"]);
                    }
                    Assert.Equal(new[] { "NUMBER1:甲", "NUMBER1:乙" }, deleted);
                }
            }
            finally
            {
                // The temporary database is removed even when an assertion fails.
                File.Delete(FendevioMyNumberLogSearch.TEMPDB_FILENAME);
            }
        }

        [Fact]
        public void NothingIsWrittenWhileLogWriteIsOff()
        {
            FendevioLogControl log = NewControl();
            log.IsLogWrite = false;
            log.ExecWriteMLog(FendevioMyNumberLogType.SettingLogPath, string.Empty, new string[11]);
            // The Kanri folder is created only by a write, so its absence shows that no record was
            // written.
            Assert.False(Directory.Exists(KanriFolder));
        }

        [Fact]
        public void LostAndRestoredFolderIsReportedOnce()
        {
            FendevioLogControl log = NewControl();
            List<string> events = new List<string>();
            // Records each access message as its type and first argument, or "null" when no
            // arguments are passed.
            log.ExecAcsessMessage += (m, t) => events.Add(t + ":" + (m == null ? "null" : m[0]));

            Directory.Delete(root, true);
            log.ExecWriteMLog(FendevioMyNumberLogType.SettingLogPath, string.Empty, new string[11]);
            log.ExecWriteMLog(FendevioMyNumberLogType.SettingLogPath, string.Empty, new string[11]);
            // Two failed writes to the missing root raise one event with the root path, so a
            // repeated failure is not reported again.
            Assert.Equal(new[] { "0:" + root }, events);

            Directory.CreateDirectory(root);
            log.ExecWriteMLog(FendevioMyNumberLogType.SettingLogPath, string.Empty, new string[11]);
            // After the root is back, the next write raises a second event with null arguments.
            // Single then shows that exactly one record is in the file, so the two failed writes
            // were not added later.
            Assert.Equal(new[] { "0:" + root, "0:null" }, events);
            Assert.Single(ReadLikeReader(Directory.GetFiles(KanriFolder, "*.mlog")[0]));
        }

        [Fact]
        public void LogTypeLabelsMapBackToTheirType()
        {
            foreach (FendevioMyNumberLogType type in Enum.GetValues(typeof(FendevioMyNumberLogType)))
            {
                // Converts each enum value's number to its label and back again; the loop covers
                // every member, so two types that share a label would fail it.
                string label = FendevioLogCommon.IsFendevioMyNumberLogTypeHanteiString(((int)type).ToString());
                Assert.Equal(type, FendevioLogCommon.IsFendevioMyNumberLogTypeHantei((object)label));
            }
        }

        [Fact]
        public void BackupCopiesOnlyTheCheckedUserPcFolders()
        {
            FendevioLogControl log = NewControl();
            // One write creates this user's folder and a second user/PC folder is made by hand, so
            // the list below has exactly two entries.
            log.ExecWriteMLog(FendevioMyNumberLogType.SettingLogPath, string.Empty, new string[11]);
            Directory.CreateDirectory(Path.Combine(root, "other", "PC2", "Kanri"));
            File.WriteAllText(Path.Combine(root, "other", "PC2", "Kanri", "202601001.mlog"), "x");

            List<LogListClass> list = FendevioLogControl.IsFendevioMyNumberLogList.ReadPCUSERNameLIST();
            Assert.Equal(2, list.Count);
            // Entries start unchecked, and only the hand-made one is checked before the backup.
            Assert.All(list, i => Assert.False(i.camelCheck));
            list.Find(i => i.camelUserName == "other").camelCheck = true;

            string dest = Path.Combine(root, "dest");
            Directory.CreateDirectory(dest);
            FendevioLogControl.IsFendevioMyNumberBackupRestore.Backup(dest, list);
            // Backup creates a new folder directly inside dest and reports it through
            // GetMakeFolderPath. The checked folder's tree is copied under it, and the unchecked
            // user's folder is not.
            string made = FendevioLogControl.IsFendevioMyNumberBackupRestore.GetMakeFolderPath;
            Assert.Equal(dest, Path.GetDirectoryName(made));
            Assert.Equal("x", File.ReadAllText(Path.Combine(made, "other", "PC2", "Kanri", "202601001.mlog")));
            Assert.False(Directory.Exists(Path.Combine(made, Environment.UserName)));
        }
    }
}
