/*
 * Runs two post-install executables as child processes and checks what they leave on disk. Each
 * test gets a fresh temp folder. The first test points HOME and windir at that folder and also
 * checks the machine's CommonApplicationData. The second copies its executable beside seeded x86
 * and x64 interop files. The assembly attribute runs the tests one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AfterInstSetACL.Tests
{
    public class PostInstallTests
    {
        /// <summary>
        /// The N format gives 32 hex digits without hyphens, so each call makes a new, empty
        /// folder.
        /// </summary>
        static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "acltest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static void RunExe(string exe, string home, string windir)
        {
            // On Unix the executable's path goes to mono as one quoted argument, and elsewhere the
            // executable starts directly. UseShellExecute must be false for the environment
            // overrides to apply, and a null home or windir keeps the inherited value.
            var psi = new ProcessStartInfo(Environment.OSVersion.Platform == PlatformID.Unix ? "mono" : exe,
                Environment.OSVersion.Platform == PlatformID.Unix ? "\"" + exe + "\"" : "");
            psi.UseShellExecute = false;
            if (home != null) psi.EnvironmentVariables["HOME"] = home;
            if (windir != null) psi.EnvironmentVariables["windir"] = windir;
            using (var p = Process.Start(psi))
            {
                // A run longer than 60 seconds fails here rather than hanging the test.
                Assert.True(p.WaitForExit(60000));
                Assert.Equal(0, p.ExitCode);
            }
        }

        // J1: 001 creates the settings files and the document folders that program 003 uses.
        [Fact]
        public void AfterInstSetACL_CreatesSettingsAndDocumentFolders()
        {
            string root = NewTempDir();
            string windir = Path.Combine(root, "win");
            Directory.CreateDirectory(Path.Combine(windir, "Temp"));
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AfterInstSetACL.exe");
            RunExe(exe, root, windir);

            // The settings files are checked in the machine's shared CommonApplicationData, not
            // under the temp root.
            string common = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "魔法陣");
            Assert.True(File.Exists(Path.Combine(common, "CommonConfig.setting")));
            Assert.True(File.Exists(Path.Combine(common, "Master.xml")));
            var doc = new XmlDocument();
            // Load throws on a missing or malformed file, so this line also requires well-formed
            // XML.
            doc.Load(Path.Combine(common, "MynumberConfig.setting"));
            Assert.Equal("Setting", doc.DocumentElement.Name);

            string docs = Path.Combine(root, "魔法陣");
            // The subfolder name doubles as the failure message, so a failure names the folder
            // that is missing.
            foreach (string sub in new[] { "魔法陣データ", "電子申告データ", Path.Combine("マイナンバーデータ", "データ"), Path.Combine("マイナンバーデータ", "ログ") })
                Assert.True(Directory.Exists(Path.Combine(docs, sub)), sub);
            Assert.False(File.Exists(Path.Combine(windir, "Temp", "fendevio.tmp")));
        }

        // J2: 002 makes the dotNET20 build the active SQLite.Interop.dll and keeps the old one as dotNET40; a folder without it keeps its own.
        [Fact]
        public void AfterInstSetACLSQLite_ActivatesDotNet20Interop()
        {
            string dir = NewTempDir();
            string exeSrc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AfterInstSetACL_SQLite.exe");
            string exe = Path.Combine(dir, Path.GetFileName(exeSrc));
            // The executable is copied next to the seeded x86 and x64 folders, and the assertions
            // expect it to act on the folders beside it.
            File.Copy(exeSrc, exe);
            Directory.CreateDirectory(Path.Combine(dir, "x86"));
            Directory.CreateDirectory(Path.Combine(dir, "x64"));
            File.WriteAllText(Path.Combine(dir, "x86", "dotNET20_SQLite.Interop.dll"), "net20-x86");
            File.WriteAllText(Path.Combine(dir, "x86", "SQLite.Interop.dll"), "old-x86");
            File.WriteAllText(Path.Combine(dir, "x64", "SQLite.Interop.dll"), "old-x64");
            RunExe(exe, null, null);

            // The dotNET20 file must have been moved into the active name rather than copied, so
            // its old name no longer exists.
            Assert.Equal("net20-x86", File.ReadAllText(Path.Combine(dir, "x86", "SQLite.Interop.dll")));
            Assert.False(File.Exists(Path.Combine(dir, "x86", "dotNET20_SQLite.Interop.dll")));
            // the library it replaced is kept under the other variant's name
            Assert.Equal("old-x86", File.ReadAllText(Path.Combine(dir, "x86", "dotNET40_SQLite.Interop.dll")));
            Assert.Equal("old-x64", File.ReadAllText(Path.Combine(dir, "x64", "SQLite.Interop.dll")));
        }
    }
}
