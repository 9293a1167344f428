/*
 * Keeps one shared settings object for the tool. The object is read from an XML file under the
 * machine-wide application data folder and written back on request. GetInstance creates the single
 * ConfigManager on its first call, and the constructor loads the file at once, so Setting is never
 * null afterwards. Load falls back to a fresh ConfigSetting when the file is missing, empty or
 * fails to deserialize, while Save lets I/O errors reach the caller. Forms record and restore
 * their bounds through FormSettings, and those changes stay in memory until Save runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// マイナンバー管理ツールの設定ファイル(CommonConfig.setting)を管理する。
    /// インストール時に空のファイルが作られるため、空・無し・読めない場合は既定値で動作する。
    /// </summary>
    public class ConfigManager
    {
        // 設定ファイル名
        private const string FILE_NAME = "CommonConfig.setting";

        private static ConfigManager instance;

        /// <summary>
        /// Load and SettingReset replace this object as a whole, so a caller that kept an earlier
        /// Setting reference keeps the stale object.
        /// </summary>
        private ConfigSetting setting;

        private ConfigManager()
        {
            // Main から Load より前に参照されるため、生成時に一度読み込む
            Load();
        }

        public static ConfigManager GetInstance()
        {
            if (instance == null)
            {
                instance = new ConfigManager();
            }
            return instance;
        }

        /// <summary>設定ファイルのパス(<CommonApplicationData>\魔法陣\CommonConfig.setting)</summary>
        private static string FilePath
        {
            get
            {
                // The common application data folder is shared by all users of the machine, so
                // every user reads and writes the same file.
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "魔法陣"), FILE_NAME);
            }
        }

        public ConfigSetting Setting
        {
            get { return setting; }
        }

        public void Load()
        {
            ConfigSetting loaded = null;
            try
            {
                FileInfo fi = new FileInfo(FilePath);
                // A zero-length file is skipped rather than parsed, because deserializing it would
                // throw.
                if (fi.Exists && fi.Length > 0)
                {
                    using (FileStream fs = fi.OpenRead())
                    {
                        // Elements missing from the file keep the property initializers of
                        // ConfigSetting, so a file that lacks some settings still yields defaults
                        // for them.
                        loaded = (ConfigSetting)new XmlSerializer(typeof(ConfigSetting)).Deserialize(fs);
                    }
                }
            }
            catch
            {
                // Any failure, such as malformed XML or an access error, ends with a fresh default
                // object.
                loaded = null;
            }
            setting = loaded ?? new ConfigSetting();
        }

        public void Save()
        {
            string path = FilePath;
            // The folder is created if needed, and FileMode.Create truncates an existing file so
            // that no old bytes remain after a shorter document.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(ConfigSetting)).Serialize(fs, setting);
            }
        }

        /// <summary>全ての設定を出荷状態に戻して保存する</summary>
        public void SettingReset()
        {
            // Memory is reset before writing, so the defaults stay in use even if Save throws.
            setting = new ConfigSetting();
            Save();
        }
    }

    /// <summary>
    /// マイナンバー管理ツールの設定値
    /// </summary>
    [XmlRoot("Setting")]
    public class ConfigSetting
    {
        public bool IsDebugMode { get; set; } = false;
        // ツールチップを表示する
        public bool IsTooltipShow { get; set; } = true;
        // 起動時に自動的にバージョンアップを行う
        public bool IsUpdatePageShow { get; set; } = false;
        // プロキシサーバーを使用する
        public bool IsUseProxyServer { get; set; } = false;
        // 起動用パスワード(""はパスワード無し)
        public string Password { get; set; } = "";
        // バックアップ先・リストア元
        public string BackUpDirectory { get; set; } = "";
        public string RestoreDirectory { get; set; } = "";
        // 上書き確認 "1":常に上書き "2":上書きしない "3":確認する
        public string BackOption { get; set; } = "3";
        public string RestoreOption { get; set; } = "3";
        // マイナンバーログのバックアップ先(""はマイドキュメント)
        public string IsMyNumberBackupPath { get; set; } = "";
        // マイナンバーログCSVの出力先
        public string LogCsvDirectory { get; set; } = DefaultLogCsvDirectory();
        // マイナンバーログCSVの出力項目(空は全項目)
        public List<string> LogCsvOut { get; set; } = new List<string>();
        // 画面の位置・大きさ
        public List<FormSetting> FormSettings { get; set; } = new List<FormSetting>();

        private static string DefaultLogCsvDirectory()
        {
            // If the platform returns an empty string for the shared Documents folder, the user's
            // own Documents folder is used instead, with three fixed subfolders below it.
            string docs = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
            if (string.IsNullOrEmpty(docs))
            {
                docs = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            return Path.Combine(Path.Combine(Path.Combine(docs, "魔法陣"), "マイナンバーデータ"), "ログ");
        }

        /// <summary>保存した大きさ(位置記憶時は位置も)を画面に戻す</summary>
        public void LoadFormSetting(Form form, bool isLocationMemory)
        {
            // Entries are matched by Form.Name and the first match wins. A form with no entry
            // keeps its designer size and position.
            FormSetting fs = FormSettings.Find(x => x.Name == form.Name);
            if (fs == null)
            {
                return;
            }
            // A zero or negative stored size is ignored.
            if (fs.Width > 0 && fs.Height > 0)
            {
                form.Size = new System.Drawing.Size(fs.Width, fs.Height);
            }
            if (isLocationMemory)
            {
                // Location only takes effect with StartPosition set to Manual; otherwise the form
                // places itself when it is shown.
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new System.Drawing.Point(fs.Left, fs.Top);
            }
            if (fs.Maximized)
            {
                form.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>画面の大きさと位置を記憶する</summary>
        public void SaveFormSetting(Form form)
        {
            FormSetting fs = FormSettings.Find(x => x.Name == form.Name);
            if (fs == null)
            {
                fs = new FormSetting { Name = form.Name };
                FormSettings.Add(fs);
            }
            // When the form is maximized or minimized, Bounds holds the enlarged or iconic
            // rectangle, so RestoreBounds is stored instead. For example, a window maximized from
            // 800x600 saves 800x600 with Maximized set to true.
            System.Drawing.Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            fs.Left = r.Left;
            fs.Top = r.Top;
            fs.Width = r.Width;
            fs.Height = r.Height;
            fs.Maximized = form.WindowState == FormWindowState.Maximized;
        }
    }

    /// <summary>
    /// 画面ごとの位置・大きさ
    /// </summary>
    public class FormSetting
    {
        public string Name { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public bool Maximized { get; set; }
    }
}
