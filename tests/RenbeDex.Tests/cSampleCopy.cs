using System;
using System.IO;
using Xunit;

// The tests change the working directory and the clipboard, which the whole process shares.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenbeDex.Tests
{
    /// <summary>
    /// A copy of the sample model output of stubs/sample in a new folder, made the working
    /// directory as the program expects when it starts; the folder goes on Dispose. The folder and
    /// the files are spelled with capitals, as the model may write them.
    /// </summary>
    public sealed class cSampleCopy : IDisposable
    {
        private readonly string previous = Directory.GetCurrentDirectory();

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "RenbeDex" + Guid.NewGuid().ToString("N"));

        public cSampleCopy()
        {
            string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample");
            foreach (string f in Directory.GetFiles(sample, "*.csv", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(Folder, f.Substring(sample.Length + 1).Replace("daldevelgraphics", "daldevelGraphics"));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(f, copy);
            }
            Directory.SetCurrentDirectory(Folder);
        }

        /// <summary>
        /// The scenarios found in the working directory, with the single-file one loaded.
        /// </summary>
        public static cChartDataCollectionScenarios lsLoadSingle()
        {
            var cd = new cChartDataCollectionScenarios { ScenAtts = cChartDataHelper.getScenariosToLoad() };
            cd.Add("single", cChartDataHelper.loadData(cd.ScenList[0]));
            return cd;
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(Folder, true);
        }
    }
}
