using System.Linq;
using Xunit;

namespace RenbeDex.Tests
{
    public class cLoadTests
    {
        [Fact]
        public void LoadsSingleRegionalAndOwnerSetsWithMuTotals()
        {
            using (new cSampleCopy())
            {
                var scens = cChartDataHelper.getScenariosToLoad();
                Assert.Equal("single", scens[emLoadScenType.SingleCsv].Single().ScenName);
                Assert.Equal("regional", scens[emLoadScenType.RegionalMergeCsvBy3].Single().ScenName);
                Assert.Equal("owner", scens[emLoadScenType.OwnerMergeCsvBy2].Single().ScenName);

                // Base MUs roll up their own line: CRNLICPHP into CRNEAST, EASTALL, CRNALL and
                // MUALL; INDW into PRVWEST, WESTALL, PRVALL and MUALL.
                cChartDataCollection single = cChartDataHelper.loadData(scens[emLoadScenType.SingleCsv][0]);
                Assert.Equal(10 + 5, single["ogsvSbyMUgmt(MUALL)"].Data[0]);
                Assert.Equal(10, single["ogsvSbyMUgmt(EASTALL)"].Data[0]);
                Assert.Equal(5 + 20, single["ogsvSbyMUgmt(PRVALL)"].Data[20]);
                Assert.Contains("MUALL", single.ScenAtts.Th2MuObs);
                Assert.Equal(new[] { "NDRALL" }, single.ScenAtts.Th1EuObs);

                // The regional files add up row by row; each holds its region's MUs, the west
                // file INDW and CRNAILBRV, a crown unit of the west.
                cChartDataCollection regional = cChartDataHelper.loadData(scens[emLoadScenType.RegionalMergeCsvBy3][0]);
                Assert.Equal(10 + 20 + 30, regional["oMooseHaFLBCrnSwd(NDRALL)"].Data[0]);
                Assert.Equal(10 + 20 + 30 + 5, regional["ogsvSbyMUgmt(MUALL)"].Data[0]);
                Assert.Equal(20, regional["ogsvSbyMUgmt(CENTALL)"].Data[0]);
                Assert.Equal(10, regional["ogsvSbyMUgmt(EASTALL)"].Data[0]);
                Assert.Equal(30 + 5, regional["ogsvSbyMUgmt(WESTALL)"].Data[0]);
                Assert.Equal(5, regional["ogsvSbyMUgmt(CRNWEST)"].Data[0]);

                cChartDataCollection owner = cChartDataHelper.loadData(scens[emLoadScenType.OwnerMergeCsvBy2][0]);
                Assert.Equal(40, owner["ogsvSbyMUgmt(CRNALL)"].Data[0]);
                Assert.Equal(40 + 50, owner["ogsvSbyMUgmt(MUALL)"].Data[0]);
            }
        }
    }
}
