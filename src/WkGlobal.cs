/*
 * Declares the enumerations the rest of the program shares: scenario load modes, landbase and
 * triad-zone codes, species and product groups, chart and chart-page identifiers, management and
 * ecological units, and PNV codes. There are no methods or fields here; every type is a plain enum
 * whose members take consecutive integer values from 0 in declaration order.
 */
using RenbeDex.Properties;
using System.Windows.Forms;

namespace RenbeDex {
    /// <summary>
    /// Values run 0, 1, 2 in this order, so any code that casts these members to or from int, or
    /// stores them that way, depends on the order; add new members only at the end.
    /// </summary>
    public enum emLoadScenType {
        SingleCsv,
        RegionalMergeCsvBy3,
        OwnerMergeCsvBy2
    }

    /// <summary>
    /// NULL is an ordinary member with value 3, so a field of this type that is never set holds FLB
    /// (0), not NULL; NULL has to be assigned explicitly.
    /// </summary>
    public enum emLandbase {
        FLB,
        WLB,
        RLB,
        NULL
    }

    /// <summary>
    /// As with emLandbase, an unset field holds EM (0) rather than NULL (3).
    /// </summary>
    public enum emTriadZones {
        EM,
        HF,
        CF,
        NULL
    }

    /// <summary>
    /// ALL is value 0, so an unset field of this type already means ALL.
    /// </summary>
    public enum emSpeciesGroupCodes {
        ALL,
        SPBF,
        PIEHTL,
        S,
        H
    }

    /// <summary>
    /// ALL is value 0 here too and is the default of an unset field.
    /// </summary>
    public enum emSpeciesProductGroupCodes {
        ALL,
        PLP,
        STD,
        LOG,
        SLD
    }

    /// <summary>
    /// Blank lines only group members visually and do not restart numbering. For example, twelve
    /// hrv_ members come first, so agcl_AgeclsByStateT0 is 12. Inserting a member anywhere shifts
    /// every later value.
    /// </summary>
    public enum emWkChart {
        hrv_Ageclass,
        hrv_GrowingStockBySpecies,
        hrv_WlbByState,
        hrv_HarvestHwByAction,
        hrv_HarvestSwByAction,
        hrv_HarvestSpbfByAction,
        hrv_HarvestSpbfByState,
        hrv_AreaTreatedByActivity,
        hrv_SilvCostByActivity,
        hrv_AreaPartialVsClearcut,
        hrv_HpfHarvestAvgQmd,
        hrv_FinalHarvestMaiByState,

        agcl_AgeclsByStateT0,
        agcl_AgeclsByStateT1,
        agcl_AgeclsByStateT2,
        agcl_AgeclsByStateT4,
        agcl_AgeclsByStateT6,
        agcl_AgeclsByStateT8,
        agcl_AgeclsByStateT10,
        agcl_AgeclsByStateT12,
        agcl_AgeclsByStateT14,
        agcl_AgeclsByStateT16,
        agcl_AgeclsByStateT18,
        agcl_AgeclsByStateT20,

        hpf_RxOnBySpecies,
        hpf_RxOnByPz,
        hpf_RxInitialBySpecies,
        hpf_RxTransition,
        hpf_WlbAgclassByTriadZone,
        hpf_HarvestSpbfByAction,
        hpf_HarvestSpbfByProduct,

        em_WlbByEmtCodeAll,
        em_WlbByEmtCodePlBased,
        em_WlbByLitClass,

        crb_ForestPools,
        crb_ProductPools,
        crb_ProductPoolsCulmative,
        crb_BioPoolByTriad,
        crb_DomPoolByTriad,
        crb_SoilPoolByTriad,
        crb_AtmosphereFlux,
        crb_AtmosphereBalance,
        crb_AtmosphereBalanceStacked,

        cc_VulnIndexRcp26,
        cc_VulnIndexRcp26ByER,
        cc_VulnIndexRcp26LitByER,
        cc_VulnIndexRcp26NonLitByER,
        cc_VulnIndexRcp26LitReduced,
        cc_sppProportions,

        wld_Moose,
        wld_Deer,
        wld_PhpIndSpp,
        wld_PhpFscSpp,

        ebm_Devcls,
        ebm_SerCls,
        ebm_Forcomm,
        ebm_ForestState,
        ebm_TriadZone,
        ebm_AreaTreatedByActivity,
        ebm_DevclsTargets,
        ebm_SerClsTargets,
        ebm_DevSerClsTargets,
        ebm_NdrFrqTargets,
        ebm_NdrIfrTargets,
        ebm_NdrGapTargets,
        ebm_OldTargets,
        ebm_M2oTargets,
        ebm_MtoTargets,
        ebm_EsyTargets,
        ebm_LatTargets,

        ebm_AgeclsByState,
        ebm_AgeclsByLandbaseT0,
        ebm_AgeclsByLandbaseT10,
        ebm_AgeclsByLandbaseT20,
        ebm_AgeclsByLandbaseByTriadT0,
        ebm_AgeclsByLandbaseByTriadT10,
        ebm_AgeclsByLandbaseByTriadT20,

        pnv_MadrVsHarvLowSeverity,
        pnv_MadrVsHarvMediumSeverity,
        /// <summary>
        /// C# allows the trailing comma after the last member, and it adds no member.
        /// </summary>
        pnv_MadrVsHarvHighSeverity,
    }

    public enum emWkChartPage {
        Harvest,
        AgeclassWlbByState,
        HPF,
        EM,
        Carbon,
        ClimateChange,
        Wildlife,
        EBM,
        NDR,
        PNV
    }

    /// <summary>
    /// Management units in the order of cWkOuputFilterLib.MUdict, which lists their rollups; C is
    /// a unit the filter summary leaves out like NULL.
    /// </summary>
    public enum emWkMUs {
        /// <summary>
        /// MUALL is value 0, so an unset field of this type defaults to the all-units total rather
        /// than NULL.
        /// </summary>
        MUALL,
        EASTALL,
        CENTALL,
        WESTALL,
        CRNALL,
        PRVALL,
        PINALL,
        PNIALL,
        CRNEAST,
        CRNCENT,
        CRNWEST,
        PRVEAST,
        PRVCENT,
        PRVWEST,
        CRNLICPHP,
        CRNUNLICE,
        CRNAILEST,
        CRNLICNPL,
        CRNUNLICC,
        CRNAILBRV,
        CRNAILSTC,
        CRNLICMCF,
        CRNUNLICW,
        INDE,
        INDC,
        INDW,
        PRVE,
        PRVC,
        PRVW,
        C,
        NULL
    }

    /// <summary>
    /// Ecological units: NDRALL, the total over all of them, and NULL for no EU filter.
    /// </summary>
    public enum emWkEUs {
        /// <summary>
        /// An unset field holds NDRALL (0), so selecting no EU filter needs NULL assigned
        /// explicitly.
        /// </summary>
        NDRALL,
        NULL
    }

    /// <summary>
    /// NULL is the last member, value 10, and an unset field holds AAFP (0).
    /// </summary>
    public enum emPNVs {
        AAFP,
        AASP,
        AAWC,
        AZTH,
        AZTM,
        AZTS,
        MAWC,
        MZCH,
        MZCS,
        MZHF,
        NULL
    }
}
