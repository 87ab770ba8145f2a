/*
 * Holds one load scenario's name, merge type and source CSV files. Each file is kept as a FileInfo
 * so a later request can be matched against the same files by path and modification time. The two
 * string lists start as null and are left for callers to fill.
 */
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace RenbeDex
{
    public class cChartDataScenarioLoadAtts
    {
        public List<string> Th2MuObs = null;
        public List<string> Th1EuObs = null;
        public cChartDataScenarioLoadAtts(string scenName, emLoadScenType scenType, string csvPath)
        {
            this.ScenName = scenName; this.ScenType = scenType; this.CsvPaths = new List<FileInfo>() { new FileInfo(csvPath) };
            this.Th2MuObs = null;
            this.Th1EuObs = null;
        }
        public cChartDataScenarioLoadAtts(string scenName, emLoadScenType scenType, List<string> csvPaths)
        {
            // Each path becomes its own FileInfo. A null list throws here, in Select.
            this.ScenName = scenName; this.ScenType = scenType; this.CsvPaths = csvPaths.Select(x => new FileInfo(x)).ToList();
            this.Th2MuObs = null;
            this.Th1EuObs = null;
        }
        public string ScenName { get; }
        public emLoadScenType ScenType { get; }
        public List<FileInfo> CsvPaths { get; }
        public bool isRegMerg { get { return ScenType == emLoadScenType.RegionalMergeCsvBy3; } }
        public bool isOwnMerg { get { return ScenType == emLoadScenType.OwnerMergeCsvBy2; } }
        /// <summary>
        /// An index past the end returns an empty string instead of throwing, but a negative index
        /// still throws.
        /// </summary>
        public string GetCsv(int i) { if (i < CsvPaths.Count) return CsvPaths[i].FullName; else return ""; }
        /// <summary>
        /// True only when every given file matches a loaded file by full path and last write time;
        /// an empty list on either side gives false.
        /// </summary>
        public bool HasSameInputCsvFiles(List<FileInfo> csvPaths)
        {
            // The match runs one way, so loaded files missing from csvPaths are ignored and a
            // subset of the loaded files still counts as the same input.
            return csvPaths.Count > 0 && csvPaths.All(know => this.CsvPaths.Any(test => know.FullName == test.FullName && know.LastWriteTime == test.LastWriteTime));
        }
    }
}
