using System.Linq;
using Xunit;

namespace RenbeDex.Tests
{
    public class cChartPageTests
    {
        [Fact]
        public void HarvestPageShowsTheTriadZoneVariantOfEachChart()
        {
            using (new cSampleCopy())
            {
                var cd = cSampleCopy.lsLoadSingle();
                var cc = new cChartCollection();
                var tlp = cc.getChartsInTableLayoutSample(emWkChartPage.Harvest, cd, "single",
                    new cWkOutputFilterSet(emWkMUs.MUALL, emWkEUs.NDRALL, emTriadZones.EM, emLandbase.NULL, emPNVs.NULL));
                Assert.Equal(12, tlp.Controls.Count);

                cChart area = cc.Single(x => x.gChartInputs.WkChart.eName == emWkChart.hrv_AreaPartialVsClearcut);
                Assert.Equal(new[] { "ohvACHVHabyMUtEMsf(MUALL)", "ohvACCCHabyMUtEMsf(MUALL)" }, area.Series.Select(s => s.Name));
                // Period 0 is left out: the first point is period 1 of CRNLICPHP + INDW.
                Assert.Equal(20, area.Series[0].Points.Count);
                Assert.Equal(41 + 21, area.Series[0].Points[0].YValues[0]);
                Assert.Equal("single | Filters: MU[MUALL] TZ[EM]", area.Titles[1].Text);

                // A chart without the triad-zone filter shows its outputs as written, and does
                // not clear the filter of the charts after it.
                Assert.Equal("ohAvTMAIacCCbyMUtEM(MUALL)", cc.Single(x => x.gChartInputs.WkChart.eName == emWkChart.hrv_FinalHarvestMaiByState).Series[0].Name);
                Assert.Equal("ohvACCCHabyMUtEMsf(MUALL)", cc.Single(x => x.gChartInputs.WkChart.eName == emWkChart.hrv_AreaTreatedByActivity).Series[0].Name);

                // Series with no row are left out of the chart and of its template.
                cChart stock = cc.Single(x => x.gChartInputs.WkChart.eName == emWkChart.hrv_GrowingStockBySpecies);
                Assert.Empty(stock.Series);
                Assert.Empty(stock.gChartInputs.WkChart.Series);
            }
        }

        [Fact]
        public void GroupedChartHasASeriesPerGroupAndAPointPerAgeClass()
        {
            using (new cSampleCopy())
            {
                var chart = new cChart(emWkChart.agcl_AgeclsByStateT2, cSampleCopy.lsLoadSingle(), "single",
                    new cWkOutputFilterSet(emWkMUs.CRNLICPHP, emWkEUs.NDRALL, emTriadZones.NULL, emLandbase.NULL, emPNVs.NULL));
                Assert.Equal(new[] { "NAU", "NAE" }, chart.Series.Select(s => s.Name));
                Assert.Equal(new[] { "10", "20", "30", "40", "50" }, chart.Series[0].Points.Select(p => p.AxisLabel));
                Assert.Equal(new[] { 10.0, 20, 30, 40, 50 }, chart.Series[0].Points.Select(p => p.XValue));
                // The value of each age class at period 2.
                Assert.Equal(chart.gChartInputs.WkChart.Series[0].ActiveSeriesData.Data[2], chart.Series[0].Points[0].YValues[0]);
            }
        }
    }
}
