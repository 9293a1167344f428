using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.MynumberAdminTool;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MynumberMgmtTool.Tests
{
    /// <summary>
    /// A fresh install as program 001 leaves it: the settings folder &lt;CommonApplicationData&gt;/魔法陣 with an empty
    /// CommonConfig.setting, MynumberConfig.setting (&lt;Setting/&gt;) and Master.xml, and the document folders. The
    /// former settings files are put back on Dispose.
    /// </summary>
    public sealed class TestEnv : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public string SettingDir { get; }
        public string Home { get; }
        public string DataDir { get; }
        public string LogDir { get; }
        private readonly string backup;
        private readonly HashSet<string> before;

        public TestEnv()
        {
            SettingDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "魔法陣");
            backup = Path.Combine(Path.GetTempPath(), "mgmt_backup_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(backup);
            Directory.CreateDirectory(SettingDir);
            foreach (string f in Directory.GetFiles(SettingDir))
            {
                File.Copy(f, Path.Combine(backup, Path.GetFileName(f)));
                File.Delete(f);
            }
            File.WriteAllText(Path.Combine(SettingDir, "CommonConfig.setting"), "");
            File.WriteAllText(Path.Combine(SettingDir, "MynumberConfig.setting"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Setting />", new UTF8Encoding(false));
            File.WriteAllText(Path.Combine(SettingDir, "Master.xml"), "");
            // Mono caches HOME at start, so the documents stay under the real Personal folder (as 001 falls back to).
            Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string mn = Path.Combine(Path.Combine(Home, "魔法陣"), "マイナンバーデータ");
            DataDir = Path.Combine(mn, "データ");
            LogDir = Path.Combine(mn, "ログ");
            Directory.CreateDirectory(DataDir);
            Directory.CreateDirectory(LogDir);
            before = new HashSet<string>(Directory.GetFiles(mn, "*", SearchOption.AllDirectories));
            ConfigManager.GetInstance().Load();
        }

        /// <summary>Writes ConfigManager's file (CommonConfig.setting) before the form loads.</summary>
        public void WriteCommonConfig(string xml)
        {
            File.WriteAllText(Path.Combine(SettingDir, "CommonConfig.setting"), xml, new UTF8Encoding(false));
            ConfigManager.GetInstance().Load();
        }

        /// <summary>Writes MynumberConfig.setting (FendevioCipher's shared file: &lt;Setting&gt;&lt;DataDirectory/&gt;&lt;LogDirectory/&gt;).</summary>
        public void WriteMynumberConfig(string xml)
        {
            File.WriteAllText(Path.Combine(SettingDir, "MynumberConfig.setting"), xml, new UTF8Encoding(false));
        }

        public string ReadCommonConfig()
        {
            return File.ReadAllText(Path.Combine(SettingDir, "CommonConfig.setting"));
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                try { f.Dispose(); } catch { }
            }
            foreach (string f in Directory.GetFiles(SettingDir))
            {
                File.Delete(f);
            }
            foreach (string f in Directory.GetFiles(backup))
            {
                File.Copy(f, Path.Combine(SettingDir, Path.GetFileName(f)), true);
            }
            Directory.Delete(backup, true);
            // the data files and logs a test made under the documents folder go too
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(DataDir), "*", SearchOption.AllDirectories))
            {
                if (!before.Contains(f)) try { File.Delete(f); } catch { }
            }
            // and the layouts and filters the screens keep beside the exe (here the test host's folder)
            foreach (string f in Directory.GetFiles(Application.StartupPath, "GridSetting*.xml").Concat(Directory.GetFiles(Application.StartupPath, "FilterSetting.xml")))
            {
                try { File.Delete(f); } catch { }
            }
            ConfigManager.GetInstance().Load();
        }

        /// <summary>new FormMenu() as Program.Main builds it, shown, with Load and Shown run.</summary>
        public static FormMenu StartMenu(int ms = 1500)
        {
            FormMenu menu = new FormMenu();
            menu.Show();
            Pump(ms);
            return menu;
        }

        /// <summary>
        /// Starts the menu and clicks a menu button; every modal form is handed to step (false = close it), progress
        /// dialogs are left to their worker. Returns the answerer for its Seen and Errors.
        /// </summary>
        public static ModalAnswerer RunFromMenu(string button, Func<Form, bool> step)
        {
            using (var ans = new ModalAnswerer(f =>
            {
                if (!f.GetType().Name.StartsWith("DialogProgress") && !step(f)) f.Close();
                return true;
            }))
            {
                FormMenu menu = StartMenu();
                Click(Find<Control>(menu, button));
                Pump(300);
                menu.Close();
                return ans;
            }
        }

        /// <summary>
        /// Writes a data file through CipherDataManager.Save. rows: tablename|name|zokugara|delete_date|parent row (1-based).
        /// </summary>
        public static string MakeData(string folder, string file, string password, string name, string number, params string[] rows)
        {
            var c = new CipherDataManager();
            Type t = typeof(CipherDataManager);
            string path = Path.Combine(folder, file);
            t.GetProperty("FilePath", Any).GetSetMethod(true).Invoke(c, new object[] { path });
            t.GetProperty("Password", Any).GetSetMethod(true).Invoke(c, new object[] { password });
            var header = (List<KeyValuePair<string, string>>)t.GetProperty("HeaderItems", Any).GetGetMethod(true).Invoke(c, null);
            header.Add(new KeyValuePair<string, string>("X_NOZEISHANM", name));
            header.Add(new KeyValuePair<string, string>("X_Number", number));
            var ds = new DataSet("MynumberData");
            DataTable tb = ds.Tables.Add("NUMBER1");
            foreach (string col in new[] { "mynumber_id", "parent_id", "parent_id_invalid", "tablename", "number", "name", "zokugara", "taishoku_date", "delete_date", "memo" })
            {
                tb.Columns.Add(col, typeof(string));
            }
            int id = 0;
            foreach (string r in rows)
            {
                string[] f = r.Split('|');
                id++;
                string parent = f.Length > 4 && f[4] != "" ? "ID" + f[4] : "";
                tb.Rows.Add("ID" + id, parent, "", f[0], (100 + id).ToString(), f[1], f[2], "", f[3], "");
            }
            t.GetProperty("T", Any).GetSetMethod(true).Invoke(c, new object[] { ds });
            c.Save();
            c.TemporaryFileDelete();
            return path;
        }

        /// <summary>Log records (decrypted, TAB-separated) of every .mlog under the log folder.</summary>
        public static List<string[]> LogRecords(string logDir)
        {
            var ret = new List<string[]>();
            foreach (string f in Directory.GetFiles(logDir, "*.mlog", SearchOption.AllDirectories))
            {
                var doc = new XmlDocument();
                doc.Load(f);
                byte[] key = CipherUtility.DecryptKey(doc.GetElementsByTagName("Keys")[0].InnerText, "");
                foreach (XmlNode v in doc.GetElementsByTagName("value"))
                {
                    ret.Add(CipherUtility.DecryptDataString(v.InnerText, key).Split('\t'));
                }
            }
            return ret;
        }

        public static void Pump(int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        public static void Click(Control c)
        {
            IButtonControl b = c as IButtonControl;
            if (b != null)
            {
                b.PerformClick();
                return;
            }
            MethodInfo m = c.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(EventArgs) }, null);
            m.Invoke(c, new object[] { EventArgs.Empty });
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            if (root.Name == name && root is T) return (T)root;
            foreach (Control c in root.Controls)
            {
                T r = Find<T>(c, name);
                if (r != null) return r;
            }
            return null;
        }

        public static string AllText(Control root)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(root.Text);
            // Mono's MessageBox draws its text itself: take it from the form
            FieldInfo msg = root.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (msg != null) sb.Append("\n").Append(msg.GetValue(root));
            foreach (Control c in root.Controls)
            {
                sb.Append("\n").Append(AllText(c));
            }
            return sb.ToString();
        }
    }

    /// <summary>A data folder and a log folder of the test's own, written into MynumberConfig.setting.</summary>
    public sealed class Folders : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "h6_" + Guid.NewGuid().ToString("N"));
        public string Data { get { return Path.Combine(Root, "data"); } }
        public string Log { get { return Path.Combine(Root, "log"); } }

        public Folders(TestEnv env)
        {
            Directory.CreateDirectory(Data);
            Directory.CreateDirectory(Log);
            env.WriteMynumberConfig("<?xml version=\"1.0\" encoding=\"utf-8\"?><Setting><DataDirectory>" + Data
                + "</DataDirectory><LogDirectory>" + Log + "</LogDirectory></Setting>");
            UserControlDataList.SettingReset();
            UserControlDataListDetailBase.SettingReset();
        }

        public void Dispose()
        {
            try { Directory.Delete(Root, true); } catch { }
        }
    }

    /// <summary>
    /// Answers modal dialogs: a WinForms timer hands each new modal form to the callback (return true = handled).
    /// </summary>
    public sealed class ModalAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer();
        private readonly Func<Form, bool> answer;
        private readonly HashSet<Form> handled = new HashSet<Form>();
        public List<string> Seen { get; } = new List<string>();
        public List<Exception> Errors { get; } = new List<Exception>();

        public ModalAnswerer(Func<Form, bool> answer)
        {
            this.answer = answer;
            timer.Interval = 100;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            // A click in the callback may open a nested modal dialog, which a later tick answers.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || f.IsDisposed || handled.Contains(f)) continue;
                handled.Add(f);
                Seen.Add(TestEnv.AllText(f));
                Form target = f;
                // Run outside Tick (Mono skips a timer whose handler is still running), from the dialog's own loop
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        if (!answer(target)) handled.Remove(target);
                    }
                    catch (Exception ex)
                    {
                        Errors.Add(ex);
                        target.Close();
                    }
                }));
            }
        }

        /// <summary>Clicks the first button whose Text contains the given text (false if none).</summary>
        public static bool Press(Form form, string text)
        {
            Control b = FindButton(form, text);
            if (b == null) return false;
            TestEnv.Click(b);
            return true;
        }

        private static Control FindButton(Control root, string text)
        {
            foreach (Control c in root.Controls)
            {
                if (c is IButtonControl && c.Text.Contains(text)) return c;
                Control r = FindButton(c, text);
                if (r != null) return r;
            }
            return null;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
