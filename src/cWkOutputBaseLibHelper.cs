/*
 * Builds fixed groupings of output identifiers, and generates carbon and climate-change output
 * catalogues by expanding name templates over every zone filter and option combination. The static
 * helper returns a fresh list of enum members on each property read, and maps strings to members
 * without regard to case. Each generator method in the two library classes runs in one of two
 * modes. With buildEnum true it emits every candidate name, which GetEnumDef formats as enum
 * member text; with buildEnum false it keeps only names that parse to an existing emWkOutputBase
 * member, and AsList collects those. A generated name therefore reaches AsList only after it
 * exists as an emWkOutputBase member.
 */
using System.Collections.Generic;
using System.Linq;

namespace RenbeDex {

    /// <summary>
    /// Holds no state. Every list property builds a new List on each read, so a caller that adds to
    /// or removes from the result changes nothing other callers see, and each read allocates.
    /// </summary>
    public static class cWkOutputBaseLibHelper {

        /// <summary>
        /// Parses with ignoreCase true, so "OACCCVHBYMUSF" matches oacCCvHbyMUsf. A null or
        /// unmatched string yields emWkOutputBase.Unknown instead of throwing. Enum.TryParse also
        /// accepts a numeric string such as "3" and returns that value cast to the enum, so success
        /// here does not prove the string named a defined member.
        /// </summary>
        public static emWkOutputBase GetOutputEnumFromString(string outName) {
            emWkOutputBase outAction;
            if (System.Enum.TryParse(outName, true, out outAction)) 
                return outAction;
            return emWkOutputBase.Unknown;
        }

        /// <summary>
        /// Eighteen members: the nine H-marked entries of getListOfTotalHwHarvVolumeFromAllActions,
        /// then the nine S-marked entries of getListOfTotalSwHarvVolumeFromAllActions, each group
        /// in the same order as its own list. This list therefore equals those two concatenated.
        /// The SPBF-marked members are not included.
        /// </summary>
        public static List<emWkOutputBase> getListOfTotalHarvVolumeFromAllActions { get => new List<emWkOutputBase>() {
            emWkOutputBase.oacCCvHbyMUsf,
            emWkOutputBase.oacHCvHbyMUsf,
            emWkOutputBase.oacSCvHbyMUsf,
            emWkOutputBase.oacORvHbyMUsf,
            emWkOutputBase.oacSLvHbyMUsf,
            emWkOutputBase.oacCTvHbyMUsf,
            emWkOutputBase.oacSHvHbyMUsf,
            emWkOutputBase.oacVRvHbyMUsf,
            emWkOutputBase.oacISvHbyMUsf,

            emWkOutputBase.oacCCvSbyMUsf,
            emWkOutputBase.oacHCvSbyMUsf,
            emWkOutputBase.oacSCvSbyMUsf,
            emWkOutputBase.oacORvSbyMUsf,
            emWkOutputBase.oacSLvSbyMUsf,
            emWkOutputBase.oacCTvSbyMUsf,
            emWkOutputBase.oacSHvSbyMUsf,
            emWkOutputBase.oacVRvSbyMUsf,
            emWkOutputBase.oacISvSbyMUsf
        }; 
        }

        /// <summary>
        /// Nine H-marked volume members, one per action code. The action order matches the S and
        /// SPBF lists, so index i names the same action in all three.
        /// </summary>
        public static List<emWkOutputBase> getListOfTotalHwHarvVolumeFromAllActions { get => new List<emWkOutputBase>() {
            emWkOutputBase.oacCCvHbyMUsf,
            emWkOutputBase.oacHCvHbyMUsf,
            emWkOutputBase.oacSCvHbyMUsf,
            emWkOutputBase.oacORvHbyMUsf,
            emWkOutputBase.oacSLvHbyMUsf,
            emWkOutputBase.oacCTvHbyMUsf,
            emWkOutputBase.oacSHvHbyMUsf,
            emWkOutputBase.oacVRvHbyMUsf,
            emWkOutputBase.oacISvHbyMUsf
        }; 
        }

        /// <summary>
        /// Same action order as the H list, with the S marker. These nine are also the last nine
        /// entries of getListOfTotalHarvVolumeFromAllActions.
        /// </summary>
        public static List<emWkOutputBase> getListOfTotalSwHarvVolumeFromAllActions { get => new List<emWkOutputBase>() {
            emWkOutputBase.oacCCvSbyMUsf,
            emWkOutputBase.oacHCvSbyMUsf,
            emWkOutputBase.oacSCvSbyMUsf,
            emWkOutputBase.oacORvSbyMUsf,
            emWkOutputBase.oacSLvSbyMUsf,
            emWkOutputBase.oacCTvSbyMUsf,
            emWkOutputBase.oacSHvSbyMUsf,
            emWkOutputBase.oacVRvSbyMUsf,
            emWkOutputBase.oacISvSbyMUsf
        }; 
        }

        /// <summary>
        /// Nine SPBF-marked members in the shared action order. No other list in this class
        /// contains any of them.
        /// </summary>
        public static List<emWkOutputBase> getListOfTotalSpbfHarvVolumeFromAllActions { get => new List<emWkOutputBase>() {
            emWkOutputBase.oacCCvSPBFbyMUsf,
            emWkOutputBase.oacHCvSPBFbyMUsf,
            emWkOutputBase.oacSCvSPBFbyMUsf,
            emWkOutputBase.oacORvSPBFbyMUsf,
            emWkOutputBase.oacSLvSPBFbyMUsf,
            emWkOutputBase.oacCTvSPBFbyMUsf,
            emWkOutputBase.oacSHvSPBFbyMUsf,
            emWkOutputBase.oacVRvSPBFbyMUsf,
            emWkOutputBase.oacISvSPBFbyMUsf
        }; }

        /// <summary>
        /// Holds only two members, the CC action's H and S volumes. These are the first entries of
        /// the Hw and Sw lists.
        /// </summary>
        public static List<emWkOutputBase> getListOfTotalCcHarvVolumeOutputs { get => new List<emWkOutputBase>() {
            emWkOutputBase.oacCCvHbyMUsf,
            emWkOutputBase.oacCCvSbyMUsf,
        }; 
        }

        /// <summary>
        /// Eight cost members, without oCTCostbyMUsf. That member appears instead in
        /// getListOfCostedSilvOutputsPlusCt and getListOfCostedHarvOutputs.
        /// </summary>
        public static List<emWkOutputBase> getListOfCostedSilvOutputs { get => new List<emWkOutputBase>() {
            emWkOutputBase.oPLsCostbyMUsf,
            emWkOutputBase.oPLpCostbyMUsf,
            emWkOutputBase.oPLhCostbyMUsf,
            emWkOutputBase.oPLwCostbyMUsf,
            emWkOutputBase.oPLaCostbyMUsf,
            emWkOutputBase.oPLmCostbyMUsf,
            emWkOutputBase.oECCostbyMUsf,
            emWkOutputBase.oPTCostbyMUsf
        }; 
        }

        /// <summary>
        /// Equals getListOfCostedSilvOutputs with oCTCostbyMUsf appended as a ninth entry. A caller
        /// that sums both this list and getListOfCostedHarvOutputs counts oCTCostbyMUsf twice.
        /// </summary>
        public static List<emWkOutputBase> getListOfCostedSilvOutputsPlusCt { get => new List<emWkOutputBase>() {
            emWkOutputBase.oPLsCostbyMUsf,
            emWkOutputBase.oPLpCostbyMUsf,
            emWkOutputBase.oPLhCostbyMUsf,
            emWkOutputBase.oPLwCostbyMUsf,
            emWkOutputBase.oPLaCostbyMUsf,
            emWkOutputBase.oPLmCostbyMUsf,
            emWkOutputBase.oECCostbyMUsf,
            emWkOutputBase.oPTCostbyMUsf,
            emWkOutputBase.oCTCostbyMUsf
        }; 
        }

        /// <summary>
        /// Eleven cost members, starting with oCTCostbyMUsf. The list shares only that member with
        /// getListOfCostedSilvOutputsPlusCt and none with getListOfCostedSilvOutputs.
        /// </summary>
        public static List<emWkOutputBase> getListOfCostedHarvOutputs { get => new List<emWkOutputBase>() {
            emWkOutputBase.oCTCostbyMUsf,
            emWkOutputBase.oSHCostbyMUsf,
            emWkOutputBase.oSLCostbyMUsf,
            emWkOutputBase.oVR10CostbyMUsf,
            emWkOutputBase.oVR20CostbyMUsf,
            emWkOutputBase.oVR30CostbyMUsf,
            emWkOutputBase.oIS50CostbyMUsf,
            emWkOutputBase.oIS70CostbyMUsf,
            emWkOutputBase.oSCCostbyMUsf,
            emWkOutputBase.oORCostbyMUsf,
            emWkOutputBase.oHCCostbyMUsf
        }; 
        }
    }

    /// <summary>
    /// Has only static members and is never instantiated here. AsList returns the parsed carbon
    /// outputs and GetEnumDef the member text they depend on; both are built from the same three
    /// generator methods, so a template change affects both.
    /// </summary>
    class cWkOutputLib_Carbon { //Carbon object "behaves" like a namespace 


        /// <summary>
        /// Generates output lists grouped by carbon type
        /// </summary>
        /// <param name="buildEnum"></param>
        /// <returns></returns>
        static List<cWkOutputBase> oForestCarbon(bool buildEnum = false) { //CITATION: Zier, P.J.; Kershaw Jr, J.A.; van Rees, K.; Woodall, C.W. Guidelines for Inventorying and Monitoring Down Dead Wood for National Reporting of Forest Carbon Stock Changes under the United Nations Framework Convention on Climate Change, and Specifically within US Forests. Article. Can J For Res 2022, 52, 1827-1844, doi:10.1139/cjfr-2022-0126.
            // Expands the template over zone × lb option × carbon term, giving 3 × 4 = 12 names
            // per zone entry, with zone outermost and carbon term innermost. A "NULL" option or
            // zone Name contributes nothing; any other zone appends "t" plus its Name. For a zone
            // whose Name is "NULL", lb "WLB" and "Bioc", o[bc][lb]byMU[tz] becomes oBiocWLBbyMU.
            List<cWkOutputBase> theOpList = new List<cWkOutputBase>();
            string theOPName = "";
            string templete = "o[bc][lb]byMU[tz]";
            string Category = "Carbon - Forest Biomass";
            string UnitsDescription = "";
            UnitsDescription = "(tc)";
            List<string> carbonCars = new List<string> { "Bioc", "DOMNoSoilc", "Soilc", "Forc" };
            List<string> lb_options = new List<string> { "WLB", "RLB", "NULL" };

            // The zone list is read on every call, so both modes produce names in the same order.
            // A zone's Description is used only in parse mode.
            foreach (cWkOutputBaseFilter t in cWkOutputBaseLib.TriadZoneListBase) {
                foreach (string lb in lb_options) {

                    foreach (string carbonCar in carbonCars) {
                        theOPName = templete
                            .Replace("[lb]", (lb == "NULL") ? "" : lb)
                            .Replace("[bc]", carbonCar)
                            .Replace("[tz]", (t.Name == "NULL") ? "" : "t" + t.Name);
                        // Build mode keeps every generated name in Description, with ename Unknown
                        // and empty labels. GetEnumDef reads only that Description, so this branch
                        // must not filter by enum membership.
                        if (buildEnum) {
                            theOpList.Add(new cWkOutputBase(ename: emWkOutputBase.Unknown,
                                                            desc: theOPName,
                                                            leg: "",
                                                            legShort: "",
                                                            units: "",
                                                            aggRule: emWkOutputBaseAggRule.SimpleSum,
                                                            aggOutputWeight: emWkOutputBase.NULL)
                            );
                        } else {
                            emWkOutputBase newOPType;
                            // Names with no matching enum member are skipped with no error, so a
                            // new combination stays out of AsList until it is added to
                            // emWkOutputBase. In the example, desc becomes "Carbon - Forest
                            // Biomass - Bioc (tc)", leg "Biomass-Bioc" and legShort "Bioc". The lb
                            // option appears in none of these labels, so the WLB, RLB and plain
                            // variants share desc and leg.
                            if (System.Enum.TryParse(theOPName, true, out newOPType)) {
                                theOpList.Add(new cWkOutputBase(ename: newOPType,
                                    desc: Category + " - " + carbonCar + (t.Name == "NULL" ? "" : " from " + t.Description) + " " + UnitsDescription,
                                    leg: (t.Name == "NULL" ? "" : t.Name + "-") + "Biomass-" + carbonCar,
                                    legShort: carbonCar,
                                    units: UnitsDescription,
                                    aggRule: emWkOutputBaseAggRule.SimpleSum,
                                    aggOutputWeight: emWkOutputBase.NULL)
                                );
                            }
                        }
                    }
                }
            }

            return theOpList;
        }

        /// <summary>
        /// Follows the same two-mode pattern as oForestCarbon, over 12 product terms (seven, plus
        /// five Culm-prefixed) and three lb options: 36 names per zone entry. For a zone named
        /// "NULL", lb "RLB" and "PulpHW", o[hp]c[lb]byMU[tz] becomes oPulpHWcRLBbyMU, with a
        /// literal c between the product and the lb option.
        /// </summary>
        static List<cWkOutputBase> oHarvestedWoodProducts(bool buildEnum = false) { //CITATION: Zier, P.J.; Kershaw Jr, J.A.; van Rees, K.; Woodall, C.W. Guidelines for Inventorying and Monitoring Down Dead Wood for National Reporting of Forest Carbon Stock Changes under the United Nations Framework Convention on Climate Change, and Specifically within US Forests. Article. Can J For Res 2022, 52, 1827-1844, doi:10.1139/cjfr-2022-0126.
            List<cWkOutputBase> theOpList = new List<cWkOutputBase>();
            string theOPName = "";
            string templete = "o[hp]c[lb]byMU[tz]";
            string Category = "Carbon - Harvested Wood Products";
            string UnitsDescription = "";
            UnitsDescription = "(tc)";

            List<string> products = new List<string> { "SolidSW", "SolidHW", "PulpSW", "PulpHW", "BiomassSW", "BiomassHW", "TotalHWP" };
            // The Culm-prefixed terms are appended after the first seven. Within each lb option
            // they therefore come last, both in generation order and in GetEnumDef's text.
            products.AddRange(new List<string> { "CulmSolidSW", "CulmSolidHW", "CulmPulpSW", "CulmPulpHW", "CulmHWP" });
            List<string> lb_options = new List<string> { "WLB", "RLB", "NULL" };

            foreach (cWkOutputBaseFilter t in cWkOutputBaseLib.TriadZoneListBase) {
                foreach (string lb in lb_options) {
                    foreach (string product in products) {
                        theOPName = templete
                            .Replace("[lb]", (lb == "NULL") ? "" : lb)
                            .Replace("[hp]", product)
                            .Replace("[tz]", (t.Name == "NULL") ? "" : "t" + t.Name);
                        if (buildEnum) {
                            theOpList.Add(new cWkOutputBase(ename: emWkOutputBase.Unknown,
                                                            desc: theOPName,
                                                            leg: "",
                                                            legShort: "",
                                                            units: "",
                                                            aggRule: emWkOutputBaseAggRule.SimpleSum,
                                                            aggOutputWeight: emWkOutputBase.NULL)
                            );
                        } else {
                            emWkOutputBase newOPType;
                            if (System.Enum.TryParse(theOPName, true, out newOPType)) {
                                // Parsed members get a desc such as "Carbon - Harvested Wood
                                // Products - PulpHW (tc)". The leg uses the same "Biomass-" prefix
                                // as the forest outputs, e.g. "Biomass-PulpHW". As there, the lb
                                // option is left out of every label.
                                theOpList.Add(new cWkOutputBase(ename: newOPType,
                                    desc: Category + " - " + product + (t.Name == "NULL" ? "" : " from " + t.Description) + " " + UnitsDescription,
                                    leg: (t.Name == "NULL" ? "" : t.Name + "-") + "Biomass-" + product,
                                    legShort: product,
                                    units: UnitsDescription,
                                    aggRule: emWkOutputBaseAggRule.SimpleSum,
                                    aggOutputWeight: emWkOutputBase.NULL)
                                );
                            }
                        }
                    }
                }
            }

            return theOpList;
        }

        /// <summary>
        /// Here the lb list holds an empty string instead of "NULL" and is substituted directly;
        /// units are "(g)". The flux segment sits between the literal c and the lb option. For a
        /// zone named "NULL", lb "", "For" and "Emissions", oATM[ac]c[fx][lb]byMU[tz] becomes
        /// oATMForcEmissionsbyMU.
        /// </summary>
        static List<cWkOutputBase> oAtmosphere(bool buildEnum = false) { //CITATION: Zier, P.J.; Kershaw Jr, J.A.; van Rees, K.; Woodall, C.W. Guidelines for Inventorying and Monitoring Down Dead Wood for National Reporting of Forest Carbon Stock Changes under the United Nations Framework Convention on Climate Change, and Specifically within US Forests. Article. Can J For Res 2022, 52, 1827-1844, doi:10.1139/cjfr-2022-0126.
            List<cWkOutputBase> theOpList = new List<cWkOutputBase>();
            string theOPName = "";
            string templete = "oATM[ac]c[fx][lb]byMU[tz]";
            string Category = "Carbon - Atmosphere";
            string UnitsDescription = "";
            UnitsDescription = "(g)";

            List<string> classifiers = new List<string> { "HWP", "Bio", "DOM", "Soil", "For", "Total" };
            List<string> fluxes = new List<string> { "Emissions", "Removals", "" };
            List<string> lb_options = new List<string> { "WLB", "RLB", "" };
            List<string> soildfluxes = new List<string> { "" };

            foreach (cWkOutputBaseFilter t in cWkOutputBaseLib.TriadZoneListBase) {
                foreach (string lb in lb_options) {
                    foreach (string classifier in classifiers) {
                        // HWP and Soil take only the empty flux, while the other four classifiers
                        // take Emissions, Removals and empty. That gives 2 × 1 + 4 × 3 = 14 names
                        // per lb option and 42 per zone entry; for HWP the plain name is
                        // oATMHWPcbyMU.
                        foreach (string flux in (((classifier == "HWP") || (classifier == "Soil")) ? soildfluxes : fluxes)) {
                            theOPName = templete
                                .Replace("[lb]", lb)
                                .Replace("[ac]", classifier)
                                .Replace("[fx]", flux)
                                .Replace("[tz]", (t.Name == "NULL") ? "" : "t" + t.Name);
                            if (buildEnum) {
                                theOpList.Add(new cWkOutputBase(ename: emWkOutputBase.Unknown,
                                                                desc: theOPName,
                                                                leg: "",
                                                                legShort: "",
                                                                units: "",
                                                                aggRule: emWkOutputBaseAggRule.SimpleSum,
                                                                aggOutputWeight: emWkOutputBase.NULL)
                                );
                            } else {
                                emWkOutputBase newOPType;
                                if (System.Enum.TryParse(theOPName, true, out newOPType)) {
                                    // desc and leg join classifier and flux with no separator,
                                    // e.g. "Carbon - Atmosphere - ForEmissions (g)" and
                                    // "Biomass-ForEmissions". legShort keeps only the classifier,
                                    // so the three flux variants of "For" all share legShort
                                    // "For".
                                    theOpList.Add(new cWkOutputBase(ename: newOPType,
                                        desc: Category + " - " + classifier + flux + (t.Name == "NULL" ? "" : " from " + t.Description) + " " + UnitsDescription,
                                        leg: (t.Name == "NULL" ? "" : t.Name + "-") + "Biomass-" + classifier + flux,
                                        legShort: classifier,
                                        units: UnitsDescription,
                                        aggRule: emWkOutputBaseAggRule.SimpleSum,
                                        aggOutputWeight: emWkOutputBase.NULL)
                                    );
                                }
                            }
                        }
                    }
                }
            }

            return theOpList;
        }

        /// <summary>
        /// Returns output list for carbon specific outputs
        /// </summary>
        /// <returns></returns>
        public static List<cWkOutputBase> AsList() {
            // Calls each generator in parse mode and concatenates forest, then harvested wood
            // product, then atmosphere outputs. Every call reruns the TryParse loops against the
            // compiled enum and returns a new list.
            List<cWkOutputBase> outlist = new List<cWkOutputBase>();
            outlist.AddRange(oForestCarbon(buildEnum: false));
            outlist.AddRange(oHarvestedWoodProducts(buildEnum: false));
            outlist.AddRange(oAtmosphere(buildEnum: false));

            return outlist;
        }

        /// <summary>
        /// Build enummeration string definition based on class properties 
        /// for copy/paste into a cWkOutputBaseLib subclass
        /// </summary>
        /// <returns></returns>
        public static string GetEnumDef() { //Carbon object "behaves" like a namespace 
            // Runs the generators in build mode, so every generated name is written whether or not
            // it already exists in the enum. The text opens with a blank line and "#region
            // Carbon", both indented by Tabin. Each subcategory then adds a blank line, a region
            // line such as "#region Carbon: Forest", one indented name per line with a trailing
            // comma, and the matching #endregion. C# accepts the comma after the last enum member.
            System.Text.StringBuilder enumNames = new System.Text.StringBuilder();
            string classIdentifier = "Carbon";
            string Tabin = "        ";

            // Keys become the region labels. Each value is the Description list from a build-mode
            // generator, which in that mode holds the raw enum name.
            Dictionary<string, List<string>> defs = new Dictionary<string, List<string>> {
                //Subcategory         //Enum names            
                { "Forest" ,          oForestCarbon(buildEnum: true).Select(x => x.Description).ToList()},
                { "Harvested Wood Products" ,          oHarvestedWoodProducts(buildEnum: true).Select(x => x.Description).ToList()},
                { "Atmosphere" ,          oAtmosphere(buildEnum: true).Select(x => x.Description).ToList()}
            };

            enumNames.AppendLine("");
            enumNames.AppendLine(Tabin + "#region " + classIdentifier);

            foreach (string classifier in defs.Keys) {
                enumNames.AppendLine("");
                enumNames.AppendLine(Tabin + "#region " + classIdentifier + ": " + classifier);

                foreach (string item in defs[classifier]) {
                    enumNames.AppendLine(Tabin + item + ",");
                }

                enumNames.AppendLine(Tabin + "#endregion " + classIdentifier + ": " + classifier);
            }

            enumNames.AppendLine("");
            enumNames.AppendLine(Tabin + "#endregion " + classIdentifier);

            return enumNames.ToString();

        }
    }

    /// <summary>
    /// Follows the same two-mode generator pattern as cWkOutputLib_Carbon, for vulnerability and
    /// species volume proportion outputs; AsList and GetEnumDef share its generators.
    /// </summary>
    class cWkOutputLib_ClimateChange { //ClimateChange object "behaves" like a namespace 

        /// <summary>
        /// Nests zone, lit option, ER option, lb option and case, giving 3 × 10 × 3 × 3 = 270 names
        /// per zone entry. Unlike the carbon names, the zone tag comes before the lb option. For a
        /// zone named "NULL", "Lit", "ER1", "WLB" and "RCP26", occv[li][er][cc][tz][lb] becomes
        /// occvLitER1RCP26WLB. With every optional part "NULL" it is occvRCP26.
        /// </summary>
        static List<cWkOutputBase> oVulnerability(bool buildEnum = false) { //CITATION: Ung, C.-H.; Wang, J.; Guo, X.; Bernier, P.Y. Species Vulnerability and Adaptive Capacity Estimates for Boreal Forests of Canada in the 21st Century. Climatic Change 2013, 121, 97-110, doi:10.1007/s10584-013-0878-3.
            List<cWkOutputBase> theOpList = new List<cWkOutputBase>();
            string theOPName = "";
            string templete = "occv[li][er][cc][tz][lb]";
            string Category = "ClimateChange-Vulnerability";
            // UnitsDescription stays empty, so units is empty and every desc ends with a single
            // trailing space.
            string UnitsDescription = "";

            List<string> cases = new List<string> { "RCP26", "RCP85", "RCP26Red" };
            List<string> litsOt = new List<string> { "Lit", "NonLit", "NULL" };
            List<string> cclbOpt = new List<string> { "WLB", "RLB", "NULL" };
            List<string> errOpt = new List<string> { "ER1", "ER2", "ER3", "ER4", "ER5", "ER6", "ER7", "ER8", "ER9", "NULL" };

            foreach (cWkOutputBaseFilter t in cWkOutputBaseLib.TriadZoneListBase) {
                foreach (string li in litsOt) {
                    foreach (string er in errOpt) {
                        foreach (string lb in cclbOpt) {
                            foreach (string cc in cases) {
                                theOPName = templete
                                    .Replace("[li]", (li == "NULL") ? "" : li)
                                    .Replace("[er]", (er == "NULL") ? "" : er)
                                    .Replace("[lb]", (lb == "NULL") ? "" : lb)
                                    .Replace("[cc]", cc)
                                    .Replace("[tz]", (t.Name == "NULL") ? "" : "t" + t.Name);
                                if (buildEnum) {
                                    theOpList.Add(new cWkOutputBase(ename: emWkOutputBase.Unknown,
                                                                    desc: theOPName,
                                                                    leg: "",
                                                                    legShort: "",
                                                                    units: "",
                                                                    aggRule: emWkOutputBaseAggRule.SimpleSum,
                                                                    aggOutputWeight: emWkOutputBase.NULL)
                                    );
                                } else {
                                    emWkOutputBase newOPType;
                                    if (System.Enum.TryParse(theOPName, true, out newOPType)) {
                                        // For the example above, desc becomes
                                        // "ClimateChange-Vulnerability - RCP26Lit-WLB-ER1- " and
                                        // leg "WLB-ER1-Lit-CCV-RCP26". The parts appear in
                                        // different orders in desc and leg. legShort holds only
                                        // the case, so many outputs share it.
                                        theOpList.Add(new cWkOutputBase(ename: newOPType,
                                            desc: Category + " - " + cc + (li == "NULL" ? "" : li + "-") + (t.Name == "NULL" ? "" : " from " + t.Description) + (lb == "NULL" ? "" : lb + "-") + (er == "NULL" ? "" : er + "-") + " " + UnitsDescription,
                                            leg: (t.Name == "NULL" ? "" : t.Name + "-") + (lb == "NULL" ? "" : lb + "-") + (er == "NULL" ? "" : er + "-") + (li == "NULL" ? "" : li + "-") + "CCV-" + cc,
                                            legShort: cc,
                                            units: UnitsDescription,
                                            aggRule: emWkOutputBaseAggRule.SimpleSum,
                                            aggOutputWeight: emWkOutputBase.NULL)
                                        );
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return theOpList;
        }

        /// <summary>
        /// Nests zone, ER option, lb option, species code and case: 10 × 3 × 15 × 2 = 900 names per
        /// zone entry. Only two cases are used here, without RCP26Red. For a zone named "NULL", ER
        /// "NULL", lb "NULL", "RS" and "RCP85", occv[sp][er][cc][tz][lb] becomes occvRSRCP85.
        /// </summary>
        static List<cWkOutputBase> oSpeciesVolProportions(bool buildEnum = false) { //CITATION: Ung, C.-H.; Wang, J.; Guo, X.; Bernier, P.Y. Species Vulnerability and Adaptive Capacity Estimates for Boreal Forests of Canada in the 21st Century. Climatic Change 2013, 121, 97-110, doi:10.1007/s10584-013-0878-3.
            List<cWkOutputBase> theOpList = new List<cWkOutputBase>();
            string theOPName = "";
            string templete = "occv[sp][er][cc][tz][lb]";
            string Category = "ClimateChange-Species Volume Proportions";
            string UnitsDescription = "";
            UnitsDescription = "(m3)";

            List<string> species = new List<string> { "RS", "BS", "WS", "BF", "WP", "RP", "EH", "TL", "RM", "WB", "XA", "SM", "BE", "YB", "RO" };
            List<string> cases = new List<string> { "RCP26", "RCP85" };
            List<string> lb_options = new List<string> { "WLB", "RLB", "NULL" };
            List<string> errOpt = new List<string> { "ER1", "ER2", "ER3", "ER4", "ER5", "ER6", "ER7", "ER8", "ER9", "NULL" };

            foreach (cWkOutputBaseFilter t in cWkOutputBaseLib.TriadZoneListBase) {
                foreach (string er in errOpt) {
                    foreach (string lb in lb_options) {
                        foreach (string sp in species) {
                            foreach (string cc in cases) {
                                theOPName = templete
                                    .Replace("[er]", (er == "NULL") ? "" : er)
                                    .Replace("[lb]", (lb == "NULL") ? "" : lb)
                                    .Replace("[sp]", sp)
                                    .Replace("[cc]", cc)
                                    .Replace("[tz]", (t.Name == "NULL") ? "" : "t" + t.Name);
                                if (buildEnum) {
                                    theOpList.Add(new cWkOutputBase(ename: emWkOutputBase.Unknown,
                                                                    desc: theOPName,
                                                                    leg: "",
                                                                    legShort: "",
                                                                    units: "",
                                                                    aggRule: emWkOutputBaseAggRule.SimpleSum,
                                                                    aggOutputWeight: emWkOutputBase.NULL)
                                    );
                                } else {
                                    emWkOutputBase newOPType;
                                    if (System.Enum.TryParse(theOPName, true, out newOPType)) {
                                        // desc puts the case before the species, e.g.
                                        // "ClimateChange-Species Volume Proportions - RCP85RS
                                        // (m3)", and leg ends with "CCV-RCP85RS". legShort is the
                                        // case alone, so all 15 species under one case share it.
                                        theOpList.Add(new cWkOutputBase(ename: newOPType,
                                            desc: Category + " - " + cc + sp + (t.Name == "NULL" ? "" : " from " + t.Description) + (lb == "NULL" ? "" : lb + "-") + (er == "NULL" ? "" : er + "-") + " " + UnitsDescription,
                                            leg: (t.Name == "NULL" ? "" : t.Name + "-") + (lb == "NULL" ? "" : lb + "-") + (er == "NULL" ? "" : er + "-") + "CCV-" + cc + sp,
                                            legShort: cc,
                                            units: UnitsDescription,
                                            aggRule: emWkOutputBaseAggRule.SimpleSum,
                                            aggOutputWeight: emWkOutputBase.NULL)
                                        );
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return theOpList;
        }

        /// <summary>
        /// Returns output list for ClimateChange specific outputs
        /// </summary>
        /// <returns></returns>
        public static List<cWkOutputBase> AsList() {
            // Concatenates vulnerability outputs before species proportion outputs, each filtered
            // to names that exist in emWkOutputBase. Both generators run again on every call.
            List<cWkOutputBase> outlist = new List<cWkOutputBase>();
            outlist.AddRange(oVulnerability(buildEnum: false));
            outlist.AddRange(oSpeciesVolProportions(buildEnum: false));

            return outlist;
        }

        /// <summary>
        /// Build enummeration string definition based on class properties 
        /// for copy/paste into a cWkOutputBaseLib subclass
        /// </summary>
        /// <returns></returns>
        public static string GetEnumDef() { //ClimateChange object "behaves" like a namespace 
            // Produces the same region layout as the carbon GetEnumDef, using the identifier
            // "ClimateChange" and two subcategories. The vulnerability region holds 270 member
            // lines per zone entry and the species region 900.
            System.Text.StringBuilder enumNames = new System.Text.StringBuilder();
            string classIdentifier = "ClimateChange";
            string Tabin = "        ";

            Dictionary<string, List<string>> defs = new Dictionary<string, List<string>> {
                //Subcategory         //Enum names            
                { "Vulnerability" ,          oVulnerability(buildEnum: true).Select(x => x.Description).ToList()},
                { "SpeciesVolProportions" ,         oSpeciesVolProportions(buildEnum: true).Select(x => x.Description).ToList()}
            };

            enumNames.AppendLine("");
            enumNames.AppendLine(Tabin + "#region " + classIdentifier);

            foreach (string classifier in defs.Keys) {
                enumNames.AppendLine("");
                enumNames.AppendLine(Tabin + "#region " + classIdentifier + ": " + classifier);

                foreach (string item in defs[classifier]) {
                    enumNames.AppendLine(Tabin + item + ",");
                }

                enumNames.AppendLine(Tabin + "#endregion " + classIdentifier + ": " + classifier);
            }

            enumNames.AppendLine("");
            enumNames.AppendLine(Tabin + "#endregion " + classIdentifier);

            return enumNames.ToString();

        }
    }
}
