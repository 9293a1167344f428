/*
 * Tests against the real MynumberConfig settings file, whose path comes from the
 * MynumberConfigManager singleton. The constructor saves the current bytes, or notes that the file
 * is absent, and then writes a minimal Setting document. Dispose puts the saved bytes back or
 * deletes the file, so each test starts from the same content. One test checks which folders may
 * be chosen as a favorite or data folder. The other checks that the data directory lock holds only
 * while a DataLock entry names a live process of another product.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Xunit;

namespace FendevioCipher.Tests
{
    /// <summary>
    /// 実際の設定ファイル（CommonApplicationData\魔法陣\MynumberConfig.setting）を使う。元の内容はテスト後に戻す
    /// </summary>
    public class MynumberConfigTests : IDisposable
    {
        private readonly string file = MynumberConfigManager.GetInstance().GetfileName;
        private readonly byte[] backup;

        public MynumberConfigTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // A null value means the file did not exist, and Dispose then deletes the file instead
            // of restoring it.
            backup = File.Exists(file) ? File.ReadAllBytes(file) : null;
            // プログラム001が作る内容
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<Setting />");
        }

        public void Dispose()
        {
            if (backup != null) File.WriteAllBytes(file, backup);
            else File.Delete(file);
        }

        [Fact]
        public void FolderChoice_RootAndSystemFoldersAreRefused()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            Assert.False(MynumberConfigSettingClass.CheckFavoriteDirectory(Path.GetPathRoot(home)));
            Assert.False(MynumberConfigSettingClass.CheckFavoriteDirectory(Path.Combine(common, "魔法陣")));
            Assert.True(MynumberConfigSettingClass.CheckFavoriteDirectory(Path.Combine(home, "データ")));
            // CheckDirectory is expected to drop the trailing separator, so a path ending in a
            // separator comes back equal to the plain combined path.
            Assert.Equal(Path.Combine(home, "データ"),
                MynumberConfigSettingClass.CheckDirectory(Path.Combine(home, "データ") + Path.DirectorySeparatorChar, ""));
        }

        [Fact]
        public void DataDirectory_IsLockedOnlyWhileAnotherRunningProductHoldsIt()
        {
            MynumberConfigManager m = MynumberConfigManager.GetInstance();
            m.ProductType = ProductType.MynumberManage;
            // After saving, the lock check sees only this process's own registration and must not
            // report a lock.
            m.Save(true);
            Assert.False(m.LockDataDirectory()); // 自分自身の登録では止めない

            // A sleep child process supplies a real, live process id for the hand-written entry of
            // another product; this needs a sleep executable on the path.
            using (Process other = Process.Start(new ProcessStartInfo("sleep", "30") { UseShellExecute = false }))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                XmlElement e = doc.CreateElement("DataLock");
                e.SetAttribute("Product", "Hotei");
                e.SetAttribute("ProcessId", other.Id.ToString());
                doc.DocumentElement.AppendChild(e);
                doc.Save(file);

                Assert.True(m.LockDataDirectory());
                other.Kill();
                other.WaitForExit();
            }
            // After the process has exited, the same DataLock entry is still in the file but is
            // ignored.
            Assert.False(m.LockDataDirectory()); // 終了した製品の登録は無視
        }
    }
}
