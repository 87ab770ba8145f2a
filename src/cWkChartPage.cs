/*
 * Defines chart pages and holds one static table of all of them, keyed by page enum. Each page
 * carries a list of chart identifiers, a row and column count, and five Allow…Filter flags. Every
 * member is a public field, so callers look a page up by its emWkChartPage value and read Charts
 * and the flags directly. The table is built the first time cWkChartPageLib is touched.
 */
using System.Collections.Generic;

namespace RenbeDex
{
    public class cWkChartPage
    {
        /// <summary>
        /// Page identifier. Name returns this enum's text, while Description holds separate display
        /// text; for example, Carbon has Name "Carbon" and Description "Forest Carbon".
        /// </summary>
        public emWkChartPage eName;
        public string Description;
        /// <summary>
        /// For each page in the table that lists charts, RowCount × ColCount equals the number of
        /// charts: Harvest 4×3 = 12, Carbon 3×3 = 9, Wildlife 2×2 = 4, PNV 3×1 = 3.
        /// </summary>
        public int RowCount;
        public int ColCount;
        /// <summary>
        /// Each page in the table sets exactly one of AllowMuFilter and AllowEuFilter to true. The
        /// first six pages take the MU flag; Wildlife, EBM, NDR and PNV take the EU flag.
        /// </summary>
        public bool AllowMuFilter;
        public bool AllowEuFilter;
        public bool AllowTriadZoneFilter;
        public bool AllowLandbaseFilter;
        /// <summary>
        /// Only the PNV page sets this flag.
        /// </summary>
        public bool AllowPnvFilter;
        /// <summary>
        /// The constructor stores the list it is given rather than a copy, so changes made through
        /// either reference show up in the page.
        /// </summary>
        public List<emWkChart> Charts;

        /// <summary>
        /// Arguments are stored as given, with no checks. The five booleans are positional, in the
        /// order MU, EU, triad zone, landbase, PNV, and every table row below must follow that
        /// order.
        /// </summary>
        public cWkChartPage(emWkChartPage ename, string desc, int rowcnt, int colcnt, bool muFilter, bool euFilter, bool tzFilter, bool lbFilter, bool pnvFilter, List<emWkChart> iCharts)
        {
            eName = ename;
            Description = desc;
            RowCount = rowcnt;
            ColCount = colcnt;
            Charts = iCharts;
            AllowMuFilter = muFilter;
            AllowEuFilter = euFilter;
            AllowTriadZoneFilter = tzFilter;
            AllowLandbaseFilter = lbFilter;
            AllowPnvFilter = pnvFilter;
        }

        public string Name
        {
            get { return eName.ToString(); }
        }

    }

    public static class cWkChartPageLib
    {
        /// <summary>
        /// Each key matches the eName passed to its page's constructor, but the two are written
        /// separately and nothing checks that they agree. In the Harvest, Carbon and EBM lists,
        /// blank lines split the charts into groups of three, the same as those pages' ColCount of
        /// 3.
        /// </summary>
        public static Dictionary<emWkChartPage, cWkChartPage> dict = new Dictionary<emWkChartPage, cWkChartPage>()
        {
            { emWkChartPage.Harvest,new cWkChartPage(emWkChartPage.Harvest ,"Harvest",4,3,true,false,true,false,false
                ,new List<emWkChart>
                {
                    emWkChart.hrv_GrowingStockBySpecies,

                    emWkChart.hrv_HarvestSwByAction,
                    emWkChart.hrv_WlbByState,

                    emWkChart.hrv_HarvestHwByAction,
                    emWkChart.hrv_HarvestSpbfByAction,
                    emWkChart.hrv_HarvestSpbfByState,

                    emWkChart.hrv_HpfHarvestAvgQmd,
                    emWkChart.hrv_AreaPartialVsClearcut,
                    emWkChart.hrv_FinalHarvestMaiByState,

                    emWkChart.hrv_AreaTreatedByActivity,
                    emWkChart.hrv_SilvCostByActivity,
                    emWkChart.hrv_Ageclass
                } ) },
            { emWkChartPage.AgeclassWlbByState,new cWkChartPage(emWkChartPage.AgeclassWlbByState,"AgeclassWlbByState",3,4,true,false,true,false,false
                ,new List<emWkChart>
                {
                    emWkChart.agcl_AgeclsByStateT0,
                    emWkChart.agcl_AgeclsByStateT1,
                    emWkChart.agcl_AgeclsByStateT2,
                    emWkChart.agcl_AgeclsByStateT4,
                    emWkChart.agcl_AgeclsByStateT6,
                    emWkChart.agcl_AgeclsByStateT8,
                    emWkChart.agcl_AgeclsByStateT10,
                    emWkChart.agcl_AgeclsByStateT12,
                    emWkChart.agcl_AgeclsByStateT14,
                    emWkChart.agcl_AgeclsByStateT16,
                    emWkChart.agcl_AgeclsByStateT18,
                    emWkChart.agcl_AgeclsByStateT20
                } ) },
            { emWkChartPage.Carbon,new cWkChartPage(emWkChartPage.Carbon,"Forest Carbon",3,3,true,false,true,false,false
                ,new List<emWkChart>
                {
                    emWkChart.crb_ForestPools,
                    emWkChart.crb_ProductPools,
                    emWkChart.crb_ProductPoolsCulmative,

                    emWkChart.crb_BioPoolByTriad,
                    emWkChart.crb_DomPoolByTriad,
                    emWkChart.crb_SoilPoolByTriad,

                    emWkChart.crb_AtmosphereFlux,
                    emWkChart.crb_AtmosphereBalance,
                    emWkChart.crb_AtmosphereBalanceStacked
                } ) },
            { emWkChartPage.ClimateChange,new cWkChartPage(emWkChartPage.ClimateChange,"Climate Change",3,1,true,false,true,false,false
                ,new List<emWkChart>
                {
                    emWkChart.cc_VulnIndexRcp26,
                    emWkChart.cc_VulnIndexRcp26ByER,
                    emWkChart.cc_sppProportions
                } ) },
            { emWkChartPage.HPF,new cWkChartPage(emWkChartPage.HPF,"High Production Forestry",3,2,true,false,false,false,false
                ,new List<emWkChart>
                {
                    emWkChart.hpf_RxOnBySpecies,
                    emWkChart.hpf_RxOnByPz,
                    emWkChart.hpf_HarvestSpbfByAction,
                    emWkChart.hpf_RxInitialBySpecies,
                    emWkChart.hpf_HarvestSpbfByProduct,
                    emWkChart.hpf_RxTransition
                } ) },
            { emWkChartPage.EM,new cWkChartPage(emWkChartPage.EM,"Ecological Matrix",3,1,true,false,true,false,false
                ,new List<emWkChart>
                {
                    emWkChart.em_WlbByEmtCodeAll,
                    emWkChart.em_WlbByEmtCodePlBased,
                    emWkChart.em_WlbByLitClass
                } ) },
            { emWkChartPage.Wildlife,new cWkChartPage(emWkChartPage.Wildlife,"Wildlife",2,2,false,true,true,true,false
                ,new List<emWkChart>
                {
                    emWkChart.wld_Moose,
                    emWkChart.wld_Deer,
                    emWkChart.wld_PhpIndSpp,
                    emWkChart.wld_PhpFscSpp
                } ) },
            { emWkChartPage.EBM,new cWkChartPage(emWkChartPage.EBM,"Ecosystem Based Management",4,3,false,true,true,true,false
                ,new List<emWkChart>
                {
                    emWkChart.ebm_Devcls,
                    emWkChart.ebm_SerCls,
                    emWkChart.ebm_Forcomm,

                    emWkChart.ebm_MtoTargets,
                    emWkChart.ebm_LatTargets,
                    emWkChart.ebm_OldTargets,

                    emWkChart.ebm_TriadZone,
                    emWkChart.ebm_ForestState,
                    emWkChart.ebm_AreaTreatedByActivity,

                    emWkChart.ebm_AgeclsByLandbaseByTriadT0,
                    emWkChart.ebm_AgeclsByLandbaseByTriadT10,
                    emWkChart.ebm_AgeclsByLandbaseByTriadT20
                } ) },
            { emWkChartPage.NDR,new cWkChartPage(emWkChartPage.NDR,"Natural Disturbamce Regime",4,3,false,true,true,true,false
                ,new List<emWkChart>
                {
                    
                } ) },
            { emWkChartPage.PNV,new cWkChartPage(emWkChartPage.PNV,"PNV Max Annual Disturbance Rates",3,1,false,true,true,false,true
                ,new List<emWkChart>
                {
                    emWkChart.pnv_MadrVsHarvLowSeverity,
                    emWkChart.pnv_MadrVsHarvMediumSeverity,
                    emWkChart.pnv_MadrVsHarvHighSeverity
                } ) }
        };
    }

}
