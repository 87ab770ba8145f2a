using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace RenbeDex.Tests
{
    public class cUpdateTests
    {
        /// <summary>
        /// Starts a copy of the program in a folder of its own, where the update check at start
        /// finds no newer file: it removes the old backup folder beside the program and nothing
        /// else, above all not the folder that holds the program's folder.
        /// </summary>
        [Fact]
        public void UpdateCheckWithNoNewerFileDeletesNothing()
        {
            string root = Path.Combine(Path.GetTempPath(), "renbedex" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(root, "bin", "net48");
            Directory.CreateDirectory(Path.Combine(bin, "RenbeDex_old"));
            Directory.CreateDirectory(Path.Combine(root, "empty"));
            File.WriteAllText(Path.Combine(root, "bin", "keep.txt"), "");
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(f, Path.Combine(bin, Path.GetFileName(f)));
            int files = Directory.GetFiles(bin).Length;

            Process p = Process.Start(new ProcessStartInfo("mono", Path.Combine(bin, "RenbeDex.exe")) { WorkingDirectory = Path.Combine(root, "empty"), UseShellExecute = false });
            try
            {
                for (int i = 0; i < 600 && Directory.Exists(Path.Combine(bin, "RenbeDex_old")); i++) Thread.Sleep(100);
                Assert.False(Directory.Exists(Path.Combine(bin, "RenbeDex_old")));
                Assert.True(File.Exists(Path.Combine(root, "bin", "keep.txt")));
                Assert.Equal(files, Directory.GetFiles(bin).Length);
            }
            finally
            {
                if (!p.HasExited) p.Kill();
                Directory.Delete(root, true);
            }
        }
    }
}
