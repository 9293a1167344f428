/*
 * Prepares a machine after installation. It checks that the Windows temp folder is writable, and
 * creates a shared settings folder under the common application-data folder along with its setting
 * files. It builds a tree of data folders under the public documents folder, grants full control
 * on these folders and the program folder, and on Windows NT 6.2 or later rewrites the startup
 * section of one matching .exe.config file. Main runs these steps in sequence and swallows
 * exceptions, so a failure inside its main try block skips every step after it. Permissions are
 * changed by running cacls.exe synchronously through the three SetACL helpers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;
using System.Text;

namespace AfterInstSetACL
{
    static class Program
    {
        /// <summary>
        /// Fills lpszPath with the folder for a CSIDL number; the Environment.SpecialFolder values
        /// match those numbers, which is why Main can cast the enum. The buffer must already have
        /// room before the call, hence the 4096 capacity set in Main.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern bool SHGetSpecialFolderPath(
          IntPtr hwndOwner,
          System.Text.StringBuilder lpszPath,
          int nFolder,
          bool fCreate);
        

        /// <summary>
        /// Grants the Authenticated Users group full control on Path_ and, through /T, on every
        /// file and subfolder beneath it; /E edits the existing access list instead of replacing
        /// it. Waits for cacls to exit, and any failure to start it is ignored, so callers get no
        /// sign of success.
        /// </summary>
        private static void SetACL(string Path_)
        {
            // Outside the NT platform family the method returns without changing anything.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            try
            {
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                psi.FileName = "cacls.exe";
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                // The path is quoted so spaces survive, e.g. C:\Program Files\App becomes
                // "C:\Program Files\App" /T /E /G "Authenticated Users":F.
                psi.Arguments = "\"" + Path_ + "\" /T /E /G \"Authenticated Users\":F";
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo = psi;
                p.Start();
                p.WaitForExit();
            }
            catch (System.Exception)
            {
            }
        }
        private static void SetACLCurrentUser(string Path_)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            try
            {
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                psi.FileName = "cacls.exe";
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                psi.Arguments = "\"" + Path_ + "\" /T /E /G \"" + System.Security.Principal.WindowsIdentity.GetCurrent().Name + "\":F";
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo = psi;
                p.Start();
                p.WaitForExit();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Same as SetACL with the Everyone group; Main calls it only on the fallback path, when
        /// the document folders could not be created.
        /// </summary>
        private static void SetACLEveryOne(string Path_)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return;
            try
            {
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                psi.FileName = "cacls.exe";
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                psi.Arguments = "\"" + Path_ + "\" /T /E /G \"Everyone\":F";
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo = psi;
                p.Start();
                p.WaitForExit();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Deletes a file and ignores any error, so a leftover probe file never turns a successful
        /// write test into a failure.
        /// </summary>
        private static void DeleteFile(string file_)
        {
            try 
            {
                File.Delete(file_);
            }
            catch
            {}
        }
        /// <summary>
        /// Overwrites the named config file in the program folder with a fixed startup section
        /// listing the v4.0 (4.5 profile) and v2.0 runtimes. Unless the full path contains Demo,
        /// the same text also goes to one of two fixed config files, chosen by whether the name
        /// starts with Uchi20.
        /// </summary>
        private static void ApplicationConfigWrite(string file_)
        {
            try 
            {
                OperatingSystem os = Environment.OSVersion;
                // Major*10+Minor folds the version into one number: 6.1 gives 61 and is skipped,
                // 6.2 gives 62 and passes.
                if (os.Platform == PlatformID.Win32NT && (os.Version.Major * 10 + os.Version.Minor) >= 62)//Window8かどうか
                {
                    StringBuilder sb = new StringBuilder();
                    string fullFile_ = Path.Combine(Application.StartupPath, file_);
                    string fullFile2_ = "";
                    if (file_.StartsWith("Uchi20"))
                    {
                        fullFile2_ = Path.Combine(Application.StartupPath, "FendevioUpdate.exe.config");
                    }
                    else
                    {
                        fullFile2_ = Path.Combine(Application.StartupPath, "FendevioUpdate2.exe.config");
                    }
                    sb.AppendLine(@"<?xml version=""1.0"" encoding=""utf-8"" ?>");
                    sb.AppendLine(@"<configuration>");
                    sb.AppendLine(@"<startup>");
                    sb.AppendLine(@"<supportedRuntime version=""v4.0"" sku="".NETFramework,Version=v4.5""/>");
                    sb.AppendLine(@"<supportedRuntime version=""v2.0.50727""/>");
                    sb.AppendLine(@"</startup>");
                    sb.AppendLine(@"</configuration>");
                    // Encoding.UTF8 writes a byte-order mark at the start of the file.
                    StreamWriter str_ = new StreamWriter(fullFile_, false, System.Text.Encoding.UTF8);//ファイルを上書きってかいてある
                    try
                    {
                        str_.Write(sb);
                    }
                    finally
                    {
                        str_.Close();
                    }
                    // The check uses the full path, so Demo in any folder name of the program
                    // folder also suppresses the second write.
                    if (!fullFile_.Contains("Demo"))
                    {
                        str_ = new StreamWriter(fullFile2_, false, System.Text.Encoding.UTF8);//ファイルを上書きってかいてある
                        try
                        {
                            str_.Write(sb);
                        }
                        finally
                        {
                            str_.Close();
                        }
                    }
                }
            }
            catch (System.Exception) 
            {
                
            }
        }

        
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool CurrentUserSetACLFlg = false;
            bool EveryOneSetACLFlg = false;
            // The machine-wide temp folder under the Windows directory, not the user's own temp
            // folder.
            string Temppath_ = Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp");
            try
            {
                // Write test: creating and closing a probe file shows whether this account can
                // write there. Only an exception from creation sets the flag, because DeleteFile
                // swallows its own errors.
                File.Create(System.IO.Path.Combine(Temppath_, "fendevio.tmp")).Close();
                DeleteFile(System.IO.Path.Combine(Temppath_, "fendevio.tmp"));
            }
            catch
            {
                CurrentUserSetACLFlg = true;
            }
            if (CurrentUserSetACLFlg)
            {
                // Grants the current account full control on the temp folder only when the probe
                // failed.
                SetACLCurrentUser(Temppath_);
            }
            System.Text.StringBuilder path = new System.Text.StringBuilder(4096);
            string CreatePath_;
            try
            {
                // A false return does not throw, so the Personal fallback is used only when the
                // call itself raises, for example if the entry point cannot be found.
                SHGetSpecialFolderPath((IntPtr)0, path, (int)System.Environment.SpecialFolder.CommonDocuments, false);
                CreatePath_ = path.ToString();
            }
            catch (System.Exception)
            {
                CreatePath_ = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
        //データ作成フォルダ（共通）作成ここから
            try
                {
                   
                    // Machine-wide application-data folder that holds the shared setting files.
                    string Path_ = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    Path_ = Path.Combine(Path_, "魔法陣");

                    DirectoryInfo di = new DirectoryInfo(Path_);
                    if (!di.Exists)
                    {
                        di.Create();
                    }

                    //設定ファイル作成
                    FileInfo fi = new FileInfo(Path.Combine(Path_, "CommonConfig.setting"));
                    // Setting files are created only when missing, so existing content survives a
                    // rerun; CommonConfig and Master.xml start as zero-byte files.
                    if (!fi.Exists)
                    {
                        fi.Create().Close();
                    }

                    fi = new FileInfo(Path.Combine(Path_, "MynumberConfig.setting"));
                    if (!fi.Exists)
                    {
                        // This file starts as an XML declaration plus an empty Setting root, so it
                        // is a well-formed document rather than empty like the other two.
                        XmlDocument Doc = new XmlDocument();

                        // XML宣言を付加する
                        XmlDeclaration Decl = Doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                        Doc.AppendChild(Decl);

                        XmlElement setting = Doc.CreateElement("Setting");
                        Doc.AppendChild(setting);
                        Doc.Save(Path.Combine(Path_, "MynumberConfig.setting"));
                    }

                    fi = new FileInfo(Path.Combine(Path_, "Master.xml"));
                    if (!fi.Exists)
                    {
                        fi.Create().Close();
                    }

                    string PathData_ = string.Empty;
                    string PathDenshi_ = string.Empty;
                    string PathMynumber_ = string.Empty;
                    string PathMynumberData_ = string.Empty;
                    string PathMynumberCsv_ = string.Empty;
                    try
                    {
                        // CreatePath_ is extended in place, which is why the fallback below
                        // fetches the documents folder again instead of reusing this value.
                        CreatePath_ = Path.Combine(CreatePath_, "魔法陣");
                        PathData_ = Path.Combine(CreatePath_, "魔法陣データ");
                        DirectoryInfo di2_ = new DirectoryInfo(PathData_);
                        if (!di2_.Exists)
                        {
                            di2_.Create();
                        }

                        PathDenshi_ = Path.Combine(CreatePath_, "電子申告データ");
                        di2_ = new DirectoryInfo(PathDenshi_);
                        if (!di2_.Exists)
                        {
                            di2_.Create();
                        }
                        PathMynumber_ = Path.Combine(CreatePath_, "マイナンバーデータ");
                        di2_ = new DirectoryInfo(PathMynumber_);
                        if (!di2_.Exists)
                        {
                            di2_.Create();
                        }
                        // The data and log folders are created under PathMynumber_, not directly
                        // under CreatePath_.
                        PathMynumberData_ = Path.Combine(PathMynumber_, "データ");
                        di2_ = new DirectoryInfo(PathMynumberData_);
                        if (!di2_.Exists)
                        {
                            di2_.Create();
                        }
                        PathMynumberCsv_ = Path.Combine(PathMynumber_, "ログ");
                        di2_ = new DirectoryInfo(PathMynumberCsv_);
                        if (!di2_.Exists)
                        {
                            di2_.Create();
                        }
                    }
                    catch
                    {
                        //通常空間が作成できなかった時にEveoyoneを与える
                        EveryOneSetACLFlg = true;
                    }

                    // Fallback: first grants the current user and Everyone full control on the
                    // documents folder itself, then retries the same five folders. An exception
                    // here reaches the outer catch and skips the grants and the config rewrite.
                    if (EveryOneSetACLFlg)
                    {
                        //通常空間が作成できなかった時にEveoyoneを与える
                        try
                        {
                            // The same buffer is reused; the call overwrites its previous
                            // contents.
                            SHGetSpecialFolderPath((IntPtr)0, path, (int)System.Environment.SpecialFolder.CommonDocuments, false);
                            CreatePath_ = path.ToString();
                        }
                        catch (System.Exception)
                        {
                            CreatePath_ = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        }
                        SetACLCurrentUser(CreatePath_);
                        SetACLEveryOne(CreatePath_);
                        CreatePath_ = Path.Combine(CreatePath_, "魔法陣");
                        PathData_ = Path.Combine(CreatePath_, "魔法陣データ");
                        DirectoryInfo di2_ = new DirectoryInfo(PathData_);
                        if (!di2_.Exists)
                        {
                            di2_.Create();
                        }

                        PathDenshi_ = Path.Combine(CreatePath_, "電子申告データ");
                        di2_ = new DirectoryInfo(PathDenshi_);
                        if (!di2_.Exists)
                        {
                            di2_.Create();
                        }
                        PathMynumber_ = Path.Combine(CreatePath_, "マイナンバーデータ");
                        di2_ = new DirectoryInfo(PathMynumber_);
                        if (!di2_.Exists)
                        {
                            di2_.Create();
                        }
                        PathMynumberData_ = Path.Combine(PathMynumber_, "データ");
                        di2_ = new DirectoryInfo(PathMynumberData_);
                        if (!di2_.Exists)
                        {
                            di2_.Create();
                        }
                        PathMynumberCsv_ = Path.Combine(PathMynumber_, "ログ");
                        di2_ = new DirectoryInfo(PathMynumberCsv_);
                        if (!di2_.Exists)
                        {
                            di2_.Create();
                        }
                    }
                    // Grants run after the folders exist so /T reaches the new subfolders. SetACL
                    // on PathMynumber_ already covers its two subfolders through /T, so the last
                    // two calls repeat the same grant.
                    SetACL(Path_);
                    SetACL(Application.StartupPath);
                    SetACL(PathData_);
                    SetACL(PathDenshi_);
                    SetACL(PathMynumber_);
                    SetACL(PathMynumberData_);
                    SetACL(PathMynumberCsv_);

                    string filename_ = "";
                    // The pattern is not anchored and is case-sensitive, so a prefix anywhere in
                    // the name counts: ShotokuDemo.exe.config matches, while Setup.exe.config does
                    // not.
                    Regex reg_ = new Regex("(Hojin|Shotoku|Hotei|Genka|Shohi|Uchi|Sozok|MynumberMgmtTool).*\\.exe\\.config");//ファイルの先頭を判定
                    // Only the first matching file is rewritten because of the break. GetFiles
                    // does not promise an order, so when several files match, which one is chosen
                    // is not fixed.
                    foreach (string s in System.IO.Directory.GetFiles(Application.StartupPath, "*.exe.config", System.IO.SearchOption.TopDirectoryOnly))
                    {
                        filename_ = Path.GetFileName(s);
                        if (reg_.IsMatch(filename_))
                        {
                            ApplicationConfigWrite(filename_);
                            break;
                        }
                    }
                }
                catch
                {
                }
        }
    }
}
