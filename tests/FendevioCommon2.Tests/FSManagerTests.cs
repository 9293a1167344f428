/*
 * Tests FSManager.FolderCheck on real folders under a unique temporary root, which the constructor
 * makes and Dispose removes. The results are flag values. A missing path or a plain file must give
 * an error with the lowest bit clear and the matching flags set. A folder without write access
 * must give exactly ERR_FOLDER_READONLY. A good folder must give NO_ERROR and leave no probe
 * entries behind. CanWrite tests writability by creating and deleting a file, and Run starts an
 * external command and ignores any failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using Hand.Fendevio.FendevioCommon2;
using Xunit;

namespace FendevioCommon2.Tests
{
    public class FSManagerTests : IDisposable
    {
        private readonly string root;

        public FSManagerTests()
        {
            root = Path.Combine(Path.GetTempPath(), "fc2test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
        }

        public void Dispose()
        {
            try { Directory.Delete(root, true); } catch (Exception) { }
        }

        [Fact]
        public void FolderCheck_MissingFolderOrFile_IsError()
        {
            FileSystemError e = FSManager.FolderCheck(Path.Combine(root, "nothing"));
            // The lowest bit is expected to be clear in each error case; the assertions rely only
            // on that bit and the named flags, not on the whole value.
            Assert.Equal(0, (int)e & 1);
            Assert.NotEqual((FileSystemError)0, e & FileSystemError.NONEXISTENCE);
            Assert.NotEqual((FileSystemError)0, e & FileSystemError.ERR_ERROR_MASK);

            string file = Path.Combine(root, "a.txt");
            File.WriteAllText(file, "x");
            e = FSManager.FolderCheck(file);
            Assert.Equal(0, (int)e & 1);
            Assert.NotEqual((FileSystemError)0, e & FileSystemError.ERR_NOT_DIRECTORY);
        }

        [Fact]
        public void FolderCheck_NotWritableFolder_IsReadOnly()
        {
            string dir = Path.Combine(root, "ro");
            Directory.CreateDirectory(dir);
            // chmod 555 removes write permission for everyone. This command and chattr are Unix
            // commands, and Run ignores them if they cannot be started.
            Run("chmod", "555 \"" + dir + "\"");
            bool immutable = false;
            // If the process can still write, as it can when running as root, chattr +i is used to
            // make the folder immutable instead.
            if (CanWrite(dir))
            {
                // root ignores the mode bits
                Run("chattr", "+i \"" + dir + "\"");
                immutable = true;
            }
            try
            {
                // This checks the test's own premise: if neither step removed write access, the
                // test fails here instead of giving a misleading result from FolderCheck.
                Assert.False(CanWrite(dir), "the test could not make a folder without write access");
                FileSystemError e = FSManager.FolderCheck(dir);
                Assert.Equal(FileSystemError.ERR_FOLDER_READONLY, e);
            }
            finally
            {
                // The immutable flag has to be cleared here, or neither the chmod back to 755 nor
                // Dispose's recursive delete can change the folder.
                if (immutable) Run("chattr", "-i \"" + dir + "\"");
                Run("chmod", "755 \"" + dir + "\"");
            }
        }

        [Fact]
        public void FolderCheck_GoodFolder_IsExactlyNoError_AndLeavesNothing()
        {
            File.WriteAllText(Path.Combine(root, "a.txt"), "x");
            Assert.Equal(FileSystemError.NO_ERROR, FSManager.FolderCheck(root));
            Assert.Equal(FileSystemError.NoError, FSManager.FolderCheck_MyNumberLog(root));
            // The two checks return zero values of different enum types, and the directory listing
            // shows that neither check leaves an extra file or folder in root.
            Assert.Equal(new[] { Path.Combine(root, "a.txt") }, Directory.GetFileSystemEntries(root));
        }

        private static bool CanWrite(string dir_)
        {
            try
            {
                string p = Path.Combine(dir_, "probe");
                File.WriteAllText(p, "x");
                // The probe is deleted at once, so the check leaves the folder as it found it.
                File.Delete(p);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void Run(string file_, string args_)
        {
            try
            {
                using (Process p = Process.Start(new ProcessStartInfo(file_, args_) { UseShellExecute = false }))
                {
                    p.WaitForExit();
                }
            }
            catch (Exception) { }
        }
    }
}
