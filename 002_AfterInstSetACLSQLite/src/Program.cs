using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace AfterInstSetACL_SQLite {
    static class Program {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Any exception ends the whole loop, so later folders are left unchanged.
            try {
                String[] dirs = { Path.Combine(Application.StartupPath, "x86"), Path.Combine(Application.StartupPath, "x64") };
                String from, to;
                OperatingSystem os = Environment.OSVersion;
                // Major*10+Minor packs the version into one number: 6.1 gives 61 and takes the
                // dotNET20 build, while 6.2 gives 62 and 10.0 gives 100, both taking dotNET40.
                if (os.Platform == PlatformID.Win32NT && (os.Version.Major * 10 + os.Version.Minor >= 62)) {
                    from = "dotNET40";
                    to = "dotNET20";
                }else{
                    from = "dotNET20";
                    to = "dotNET40";
                }
                foreach (String dir in dirs) {
                    String srcNet = Path.Combine(dir, from + "_SQLite.Interop.dll");
                    String dstNet = Path.Combine(dir, "SQLite.Interop.dll");
                    // When a replacement exists, a stale copy under the other variant's name is
                    // removed, so the active library can be renamed to it below; a folder without
                    // the source file keeps its current library.
                    if (File.Exists(dstNet) && File.Exists(srcNet)) {
                        File.Delete(Path.Combine(dir, to + "_SQLite.Interop.dll"));
                    }
                    if (File.Exists(srcNet)) {
                        if (File.Exists(dstNet)) {
                            File.Move(dstNet, Path.Combine(dir, to + "_SQLite.Interop.dll"));
                        }
                        File.Move(srcNet, Path.Combine(dir, "SQLite.Interop.dll"));
                    }
                }
            } catch {
                //nix
            }
        }
    }
}
