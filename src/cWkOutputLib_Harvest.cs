/*
 * Builds the catalogue of harvest-related model outputs by expanding name templates over every
 * combination of zone filter, forest state, age class, species, action or product. Each private
 * generator works in one of two modes: the build mode records only the bare generated names, which
 * GetEnumDef turns into enum member text grouped in #region blocks. The normal mode keeps only
 * names that parse to an existing emWkOutputBase member and gives them labels, short codes, units
 * and an aggregation rule. AsList joins the normal-mode results, so the emitted enum text has to
 * be compiled in before AsList can return those entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RenbeDex
{
    /// <summary>
    /// The generators share one pattern: fill bracketed placeholders in a format string, then
    /// either record the raw name or resolve it against emWkOutputBase. A filter named "NULL"
    /// stands for no zone and adds no "t" suffix, label text or code prefix.
    /// </summary>
    public static class cWkOutputLib_Harvest
    {

        /// <summary>
        /// Age-class area outputs. The per-filter loops yield 8 states times 27 age classes, or 216
        /// names. Unlike most of the other generators, this one iterates TriadZoneListBaseHFsplit
        /// rather than TriadZoneListBase.
        /// </summary>
        private static List<cWkOutputBase> oAgeclass(bool buildEnum = false)
        {
            // generate subcase version
            string hName = "";
            // The [st] and [ag] placeholders are always filled because this list has no "NULL"
            // state. Only [tz] can collapse to nothing.
            string hFormatString = "ohaFHbyMU[st][ag][tz]";
            string hLongName = "Ageclass";
            string hDescFormat = "(ha)";
            // Six classes plus 21 "x"-prefixed ones make 27. The "x" is stripped only from the
            // fourth constructor argument, so "x10" gives "10" there and "100p" stays as it is.
            List<string> hAgeClassList = new List<string>() { "20", "40", "60", "80", "100", "100p" };
            hAgeClassList.AddRange(new List<string>() { "x10", "x20", "x30", "x40", "x50", "x60", "x70", "x80", "x90", "x100", "x110", "x120",
                                                        "x130", "x140", "x150", "x160", "x170", "x180", "x190", "x200", "x200p" });

            // "ALL" is spelled out here, so every age-class name carries a state segment, such as
            // "stALL".
            List<string> hStateList = new List<string>() { "ALL", "NAU", "NAE", "NRX", "PLX", "PCT", "CTX", "SHX" };
            List<cWkOutputBase> result = new List<cWkOutputBase>();

            foreach (cWkOutputBaseFilter vFilter in cWkOutputBaseLib.TriadZoneListBaseHFsplit)
            {
                foreach (string hState in hStateList)
                {
                    foreach (string hAge in hAgeClassList)
                    {


                        // Example: filter "NULL", state "NAU" and age "x10" give
                        // "ohaFHbyMUstNAUagx10", while a filter named "A" would add the suffix
                        // "tA".
                        hName = hFormatString.Replace("[st]", "st" + hState)
                                             .Replace("[ag]", "ag" + hAge)
                                             .Replace("[tz]", (vFilter.Name == "NULL" ? "" : "t" + vFilter.Name));

                        // In build mode the name is kept with Unknown as a placeholder value and
                        // empty text, so no existing enum is needed to produce the member list.
                        if (buildEnum)
                        {
                            result.Add(new cWkOutputBase(emWkOutputBase.Unknown, hName, "", "", "", emWkOutputBaseAggRule.SimpleSum));
                        }
                        else
                        {
                            // Case-insensitive parse. Names with no matching member are dropped
                            // without any message, so the list AsList returns shrinks to whatever
                            // the compiled enum contains.
                            if (Enum.TryParse(hName, true, out emWkOutputBase vRes))
                            {
                                // The label reads like "Ageclass:x10yr State:NAU (ha)". The short
                                // name prefixes the filter name and a dash only when a zone is
                                // set.
                                result.Add(new cWkOutputBase(vRes,
                                    $"{hLongName}:{hAge}yr State:{hState}{(vFilter.Name == "NULL" ? "" : " from " + vFilter.Description)} {hDescFormat}",
                                    $"{(vFilter.Name == "NULL" ? "" : vFilter.Name + "-")}{hAge}yrs", hAge.Replace("x", ""), hDescFormat, emWkOutputBaseAggRule.SimpleSum));
                            }
                        }

                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Merchantable growing-stock volume split into softwood and hardwood, giving two names per
        /// filter.
        /// </summary>
        private static List<cWkOutputBase> oGrowingStock(bool buildEnum = false)
        {
            // generate subcase version
            string hName = "";
            // [sp] takes only the first letter of the species word, so the zone-free names are
            // "ogsvSbyMUgmt" and "ogsvHbyMUgmt".
            string hFormatString = "ogsv[sp]byMU[tz]gmt";
            string hLongName = "Merch Growing Syock";
            string hDescFormat = "(gmt)";
            List<string> hSpeciesList = new List<string>() { "Softwood", "Hardwood" };
            List<cWkOutputBase> result = new List<cWkOutputBase>();

            foreach (cWkOutputBaseFilter vFilter in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string vSpecies in hSpeciesList)
                {

                    // The same first letter plus "w" forms the fourth constructor argument ("Sw"
                    // or "Hw"). Adding a species whose initial is already taken would produce a
                    // duplicate name.
                    hName = hFormatString.Replace("[sp]", vSpecies.Substring(0, 1))
                                         .Replace("[tz]", (vFilter.Name == "NULL" ? "" : "t" + vFilter.Name));

                    if (buildEnum)
                    {
                        result.Add(new cWkOutputBase(emWkOutputBase.Unknown, hName, "", "", "", emWkOutputBaseAggRule.SimpleSum));
                    }
                    else
                    {
                        if (Enum.TryParse(hName, true, out emWkOutputBase vRes))
                        {
                            result.Add(new cWkOutputBase(vRes,
                                $"{vSpecies} {hLongName}{(vFilter.Name == "NULL" ? "" : " from " + vFilter.Description)} {hDescFormat}",
                                $"{(vFilter.Name == "NULL" ? "" : vFilter.Name + "-")}{vSpecies}", $"{(vSpecies.Substring(0, 1))}w", hDescFormat, emWkOutputBaseAggRule.SimpleSum));
                        }
                    }

                }

            }
            return result;
        }

        /// <summary>
        /// Working-landbase area, once as a total and once for each of eight states, giving nine
        /// names per filter.
        /// </summary>
        private static List<cWkOutputBase> oWorkingLandbase(bool buildEnum = false)
        {
            // generate subcase version
            string hName = "";
            string hFormatString = "ohaFHbyMU[st][tz]";
            string hLongName = "Working Landbase";
            string hDescFormat = "(ha)";
            // "NULL" is the no-state total. It removes the [st] segment from the name
            // ("ohaFHbyMU") and the state suffix from the short name ("WLB" instead of "WLB-NAU").
            List<string> hStateList = new List<string>() { "NULL", "NAU", "NAE", "NRX", "PLX", "PCT", "CTX", "SHX", "ESC" };
            List<cWkOutputBase> result = new List<cWkOutputBase>();

            foreach (cWkOutputBaseFilter vFilter in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string hState in hStateList)
                {

                    // The state is replaced before the zone, matching the fixed segment order of
                    // the format string.
                    hName = hFormatString.Replace("[st]", (hState == "NULL" ? "" : "st" + hState))
                                         .Replace("[tz]", (vFilter.Name == "NULL" ? "" : "t" + vFilter.Name));

                    if (buildEnum)
                    {
                        result.Add(new cWkOutputBase(emWkOutputBase.Unknown, hName, "", "", "", emWkOutputBaseAggRule.SimpleSum));
                    }
                    else
                    {
                        if (Enum.TryParse(hName, true, out emWkOutputBase vRes))
                        {
                            // The label and fourth argument print hState as it stands, so the
                            // total row carries the literal text "NULL" in those two places.
                            result.Add(new cWkOutputBase(vRes,
                                $"{hLongName}{(vFilter.Name == "NULL" ? "" : " from " + vFilter.Description)}State:{hState} {hDescFormat}",
                                $"{(vFilter.Name == "NULL" ? "" : vFilter.Name + "-")}WLB{(hState == "NULL" ? "" : "-" + hState)}",
                                $"{hState}", hDescFormat, emWkOutputBaseAggRule.SimpleSum));
                        }
                    }

                }

            }
            return result;
        }


        /// <summary>
        /// Harvest volume by species, action, product and state. The inner lists depend on the
        /// outer choices, so the combinations are not a full cross product.
        /// </summary>
        private static List<cWkOutputBase> oHarvestVolume(bool buildEnum = false)
        {
            // generate subcase version
            string hName = "";
            // Example: action HV, species S and product LOG give "oacHVvSprLOGbyMUsf". SPBF with
            // state NAU gives "oacHVvSPBFbyMUstNAUsf".
            string hFormatString = "oac[ac]v[sp][pr]byMU[st][tz]sf";
            string hLongName = "Harvest Volume";
            string hDescFormat = "(gmt)";
            List<string> hSpeciesList = new List<string>() { "S", "H", "SPBF" };
            List<string> hActionList = new List<string>() { "HV", "CC", "HC", "SC", "OR", "SL", "CT", "SH", "VR", "IS" };
            List<string> hProductList = new List<string>() { "NULL", "LOG", "STD", "PLP" };
            List<string> hStateList = new List<string>() { "NULL", "NAU", "NAE", "NRX", "PLX", "PCT", "CTX", "SHX" };
            List<cWkOutputBase> result = new List<cWkOutputBase>();

            foreach (cWkOutputBaseFilter vFilter in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string vSpecies in hSpeciesList)
                {
                    foreach (string hAction in hActionList)
                    {
                        // Product splits exist only for HV. Every other action runs once with
                        // "NULL", which leaves [pr] empty.
                        List<string> hProdVals = (hAction == "HV") ? hProductList : new List<string>() { "NULL" };


                        foreach (string hProduct in hProdVals)
                        {
                            // States are expanded only for SPBF under HV with no product. Per
                            // filter that gives 13 names each for S and H, plus 8 + 3 + 9 = 20 for
                            // SPBF, 46 in all.
                            List<string> hServandVals = (vSpecies == "SPBF" && hAction == "HV" && hProduct == "NULL") ? hStateList : new List<string>() { "NULL" };

                            foreach (string hServiceandState in hServandVals)
                            {

                                // Every placeholder is filled before the zone suffix. The "sf"
                                // tail stays fixed in all names.
                                hName = hFormatString.Replace("[ac]", hAction)
                                                     .Replace("[sp]", vSpecies)
                                                     .Replace("[pr]", (hProduct == "NULL" ? "" : "pr" + hProduct))
                                                     .Replace("[st]", (hServiceandState == "NULL" ? "" : "st" + hServiceandState))
                                                     .Replace("[tz]", (vFilter.Name == "NULL" ? "" : "t" + vFilter.Name));

                                if (buildEnum)
                                {
                                    result.Add(new cWkOutputBase(emWkOutputBase.Unknown, hName, "", "", "", emWkOutputBaseAggRule.SimpleSum));
                                }
                                else
                                {
                                    if (Enum.TryParse(hName, true, out emWkOutputBase vRes))
                                    {
                                        // The three strings are the label, a dashed short name
                                        // (for example "SPBF-NAU-HV"), and a compact code built
                                        // from the filter's lowercased initial, species,
                                        // lowercased product, state and action (for example
                                        // "SlogHV").
                                        result.Add(new cWkOutputBase(vRes,
                                            $"{hLongName}{(vFilter.Name == "NULL" ? "" : " from " + vFilter.Description)} Action:" +
                                            $"{hAction} Species:{vSpecies}{(hProduct == "NULL" ? "" : " Product:" + hProduct)}" +
                                            $"{(hServiceandState == "NULL" ? "" : " State:" + hServiceandState)} with Scale Factor{hDescFormat}",

                                            $"{(vFilter.Name == "NULL" ? "" : vFilter.Name + "-")}{vSpecies}{(hProduct == "NULL" ? "" : "-" + hProduct)}" +
                                            $"{(hServiceandState == "NULL" ? "" : "-" + hServiceandState)}-{hAction}",

                                            $"{(vFilter.Name == "NULL" ? "" : vFilter.Name.Substring(0, 1).ToLower())}{vSpecies}" +
                                            $"{(hProduct == "NULL" ? "" : hProduct.ToLower())}{(hServiceandState == "NULL" ? "" : hServiceandState)}" +
                                            $"{hAction}", hDescFormat, emWkOutputBaseAggRule.SimpleSum));

                                    }
                                }
                            }
                        }
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// Treated area for each action, one name per action per filter. Names with no state
        /// segment are also the weight series that oAverageHarvest looks up.
        /// </summary>
        private static List<cWkOutputBase> oTreatmentArea(bool buildEnum = false)
        {
            string hName = "";
            // Example: action HV with no zone gives "ohvACHVHabyMUsf", the same string
            // oAverageHarvest builds for its weights when the state is "NULL".
            string hFormatString = "ohvAC[ac]HabyMU[tz]sf";
            string hLongName = "Area Treated";
            string hDescFormat = "(ha/yr)";
            // The base ten actions plus the appended groups make 31 actions. A repeated code would
            // create a duplicate enum member line in GetEnumDef's output.
            List<string> hActionList = new List<string>() { "HV", "CC", "HC", "SC", "OR", "SL", "CT", "SH", "VR", "IS" };
            hActionList.AddRange(new List<string>() { "VR10", "VR20", "VR30" });
            hActionList.AddRange(new List<string>() { "IS50", "IS70" });
            hActionList.AddRange(new List<string>() { "CC4", "PH4" });
            hActionList.AddRange(new List<string>() { "EC", "PT", "PLm" });
            hActionList.AddRange(new List<string>() { "PTNR", "PTVR10", "PTVR20", "PTVR30", "PTIS50", "PTIS70" });
            hActionList.AddRange(new List<string>() { "PLs", "PLa", "PLp", "PLh", "PLw" });
            List<cWkOutputBase> result = new List<cWkOutputBase>();

            foreach (cWkOutputBaseFilter vFilter in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string hAction in hActionList)
                {

                    // This template has no state placeholder, so only the action and zone vary.
                    hName = hFormatString.Replace("[ac]", hAction)
                                         .Replace("[tz]", (vFilter.Name == "NULL" ? "" : "t" + vFilter.Name));

                    if (buildEnum)
                    {
                        result.Add(new cWkOutputBase(emWkOutputBase.Unknown, hName, "", "", "", emWkOutputBaseAggRule.SimpleSum));
                    }
                    else
                    {
                        if (Enum.TryParse(hName, true, out emWkOutputBase vRes))
                        {
                            // With no zone the short name still begins with a dash ("-HV"),
                            // because the dash is written outside the filter condition.
                            result.Add(new cWkOutputBase(vRes,
                                $"{hLongName}{(vFilter.Name == "NULL" ? "" : " from " + vFilter.Description)} Action:" +
                                $"{hAction} with Scale Factor{hDescFormat}",

                                $"{(vFilter.Name == "NULL" ? "" : vFilter.Name + "-")}-{hAction}",
                                $"{hAction}", hDescFormat, emWkOutputBaseAggRule.SimpleSum));

                        }
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// Treatment cost for each action, built the same way as oTreatmentArea but over 25
        /// actions: HV, CC and VR, IS and PH4 without a number are not costed.
        /// </summary>
        private static List<cWkOutputBase> oTreatmentCosts(bool buildEnum = false)
        {
            string hName = "";
            // Example: action SL with no zone gives "oSLCostbyMUsf". The action code is placed
            // directly after the leading "o".
            string hFormatString = "o[ac]CostbyMU[tz]sf";
            string hLongName = "Treatment Cost";
            string hDescFormat = "($/yr)";
            // This list differs from the area list, so the cost and area outputs do not match one
            // to one.
            List<string> hActionList = new List<string>() { "HC", "SC", "OR", "SL", "CT", "SH" };
            hActionList.AddRange(new List<string>() { "VR10", "VR20", "VR30" });
            hActionList.AddRange(new List<string>() { "IS50", "IS70" });
            hActionList.AddRange(new List<string>() { "EC", "PT", "PLm" });
            hActionList.AddRange(new List<string>() { "PTNR", "PTVR10", "PTVR20", "PTVR30", "PTIS50", "PTIS70" });
            hActionList.AddRange(new List<string>() { "PLs", "PLa", "PLp", "PLh", "PLw" });
            List<cWkOutputBase> result = new List<cWkOutputBase>();

            foreach (cWkOutputBaseFilter vFilter in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string hAction in hActionList)
                {

                    hName = hFormatString.Replace("[ac]", hAction)
                                         .Replace("[tz]", (vFilter.Name == "NULL" ? "" : "t" + vFilter.Name));

                    if (buildEnum)
                    {
                        result.Add(new cWkOutputBase(emWkOutputBase.Unknown, hName, "", "", "", emWkOutputBaseAggRule.SimpleSum));
                    }
                    else
                    {
                        if (Enum.TryParse(hName, true, out emWkOutputBase vRes))
                        {
                            result.Add(new cWkOutputBase(vRes,
                                $"{hLongName}{(vFilter.Name == "NULL" ? "" : " from " + vFilter.Description)} Action:" +
                                $"{hAction} with Scale Factor{hDescFormat}",

                                $"{(vFilter.Name == "NULL" ? "" : vFilter.Name + "-")}-{hAction}",
                                $"{hAction}", hDescFormat, emWkOutputBaseAggRule.SimpleSum));

                        }
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// Average age, volume, MAI and QMD of harvested stands. Per filter this yields 2 + 2 + 12
        /// + 2 = 18 names, since states are expanded only for MAI.
        /// </summary>
        private static List<cWkOutputBase> oAverageHarvest(bool buildEnum = false)
        {
            string hName = "";
            string hFormatString = "ohAv[sp][ch][ac]byMU[st][tz]";
            // The weight template mirrors oTreatmentArea's names. Its [st] segment only matches
            // what that generator produces when the state is "NULL", because oTreatmentArea builds
            // no state variants.
            string hWtOutputFormatString = "ohv[ac]HabyMU[st][tz]sf";
            string hLongName = "Average Harvest";
            List<string> hChoices = new List<string> { "Age", "Vol", "MAI", "QMD" };
            // Each choice maps to a unit text and an aggregation rule. All four choices are
            // currently WeightedAvg, so the weight lookup below runs for every combination.
            Dictionary<string, (string, emWkOutputBaseAggRule)> hChoiceVals = new Dictionary<string, (string, emWkOutputBaseAggRule)> {
                { "Age",  ("(yrs)",  emWkOutputBaseAggRule.WeightedAvg)},
                { "Vol",  ("(m³/ha)",  emWkOutputBaseAggRule.WeightedAvg)},
                { "MAI",  ("(m³/ha/yr)",  emWkOutputBaseAggRule.WeightedAvg)},
                { "QMD",  ("(cm)",  emWkOutputBaseAggRule.WeightedAvg)},
            };

            List<string> hSpeciesList = new List<string> { "T" };
            List<string> hActionList = new List<string> { "HV", "CC" };
            List<string> hStateList = new List<string> { "NULL", "NAU", "NAE", "NRG", "PCT", "PLX" };
            List<cWkOutputBase> result = new List<cWkOutputBase>();

            foreach (cWkOutputBaseFilter vFilter in cWkOutputBaseLib.TriadZoneListBase)
            {

                foreach (string hChoice in hChoices)
                {
                    // Age is not split by species, so it uses "NULL" and drops [sp]. The other
                    // choices use species "T".
                    List<string> hSpeariesVals = (hChoice == "Age") ? new List<string> { "NULL" } : hSpeciesList;



                    foreach (string hSpecies in hSpeariesVals)
                    {

                        foreach (string hAction in hActionList)
                        {
                            // The state list here includes "NRG", which the other generators do
                            // not use.
                            List<string> hStateVals = (hChoice == "MAI") ? hStateList : new List<string> { "NULL" };
                            foreach (string hState in hStateVals)
                            {

                                // Example: MAI, action CC and state NAU with no zone give
                                // "ohAvTMAIacCCbyMUstNAU". Age with HV gives "ohAvAgeacHVbyMU".
                                hName = hFormatString.Replace("[sp]", (hSpecies == "NULL" ? "" : hSpecies))
                                                     .Replace("[ch]", hChoice)
                                                     .Replace("[ac]", "ac" + hAction)
                                                     .Replace("[st]", (hState == "NULL" ? "" : "st" + hState))
                                                     .Replace("[tz]", (vFilter.Name == "NULL" ? "" : "t" + vFilter.Name));
                                // These defaults stay in place when the choice's rule is not
                                // weighted. hWtOutEnumResult is passed on as emWkOutputBase.NULL
                                // if no weight is found.
                                string hWtOut = null;
                                emWkOutputBase hWtOutEnumResult = emWkOutputBase.NULL;
                                emWkOutputBaseAggRule vRule = hChoiceVals[hChoice].Item2;
                                // This is checked against the dictionary, not vRule, so the
                                // fallback below only ever downgrades a weighted rule.
                                if (hChoiceVals[hChoice].Item2 == emWkOutputBaseAggRule.WeightedAvg)
                                {
                                    // The weight name uses uppercase "AC" before the action, while
                                    // the output name uses lowercase "ac". For HV with no state
                                    // and no zone this gives "ohvACHVHabyMUsf".
                                    hWtOut = hWtOutputFormatString.Replace("[ac]", "AC" + hAction)
                                                         .Replace("[st]", (hState == "NULL" ? "" : "st" + hState))
                                                         .Replace("[tz]", (vFilter.Name == "NULL" ? "" : "t" + vFilter.Name));
                                    // The lookup runs in both modes, so build mode also needs the
                                    // weight members to exist in the compiled enum, or it prints
                                    // messages.
                                    if (Enum.TryParse(hWtOut, true, out emWkOutputBase vRes))
                                    {
                                        hWtOutEnumResult = vRes;
                                    }
                                    else
                                    {
                                        // A missing weight series does not drop the output. It is
                                        // reported on the console and the rule falls back to a
                                        // plain average.
                                        System.Console.WriteLine($"errorAggWtOut: [output:{hName}] [wtOut:{hWtOut}]");
                                        vRule = emWkOutputBaseAggRule.SimpleAvg;
                                    }

                                }

                                // Build mode ignores the weight result and records only the name,
                                // like the other generators.
                                if (buildEnum)
                                {
                                    result.Add(new cWkOutputBase(emWkOutputBase.Unknown, hName, "", "", "", emWkOutputBaseAggRule.SimpleSum));
                                }
                                else
                                {
                                    if (Enum.TryParse(hName, true, out emWkOutputBase vRes))
                                    {
                                        // This overload adds the weight output. The short code
                                        // joins species, choice and action, for example
                                        // "avTMAICC-NAU", and the units from the dictionary are
                                        // reused as the fourth argument.
                                        result.Add(new cWkOutputBase(vRes,
                                            $"{hLongName}({hAction}) " +
                                            $"{(hSpecies == "NULL" ? "" : " " + hSpecies + "-")}{hChoice}{(hState == "NULL" ? "" : " State:" + hState)}" +
                                            $"{(vFilter.Name == "NULL" ? "" : " from " + vFilter.Description)}{hChoiceVals[hChoice].Item1}",

                                            $"{(vFilter.Name == "NULL" ? "" : vFilter.Name + "-")}{(hSpecies == "NULL" ? "" : "-" + hSpecies)}" +
                                            $"-av{hChoice}{hAction}{(hState == "NULL" ? "" : "-" + hState)}",
                                            $"av{(hSpecies == "NULL" ? "" : hSpecies)}{hChoice}{hAction}{(hState == "NULL" ? "" : "-" + hState)}", hChoiceVals[hChoice].Item1,
                                             vRule, hWtOutEnumResult));

                                    }
                                }

                            }
                        }
                    }
                }
            }
            return result;
        }




        /// <summary>
        /// Combines the resolved outputs of the seven generators in a fixed order. Each call
        /// reparses every generated name, so the result reflects the enum as compiled.
        /// </summary>
        public static List<cWkOutputBase> AsList()
        {
            List<cWkOutputBase> result = new List<cWkOutputBase>();
            result.AddRange(oAgeclass());
            result.AddRange(oGrowingStock());
            result.AddRange(oWorkingLandbase());
            result.AddRange(oHarvestVolume());
            result.AddRange(oTreatmentArea());
            result.AddRange(oTreatmentCosts());
            result.AddRange(oAverageHarvest());
            return result;
        }

        /// <summary>
        /// Produces enum member text for the names of all seven generators, nested inside an outer
        /// "Harvest" region with one inner region per group.
        /// </summary>
        public static string GetEnumDef()
        {
            StringBuilder sb = new StringBuilder();
            string dataGroup = "Harvest";
            string tab8 = "        ";
            // Each key becomes an inner region title, and its values are the Description of each
            // build-mode entry, which holds the generated name.
            Dictionary<string, List<string>> vSubGroup = new Dictionary<string, List<string>>
            {
                {"WLB AgeClass",oAgeclass(true).Select(x=>x.Description).ToList() },
                {"Growing Stock",oGrowingStock(true).Select(x=>x.Description).ToList() },
                {"Working Landbase",oWorkingLandbase(true).Select(x=>x.Description).ToList() },
                {"Harvest Volume",oHarvestVolume(true).Select(x=>x.Description).ToList() },
                {"Treatment Area",oTreatmentArea(true).Select(x=>x.Description).ToList() },
                {"Treatment Costs",oTreatmentCosts(true).Select(x=>x.Description).ToList() },
                {"Average Harvest Stats",oAverageHarvest(true).Select(x=>x.Description).ToList() }
            };

            // document the List
            sb.AppendLine("");
            // The matching #endregion lines repeat the same title text, so the outer and inner
            // blocks pair up when the text is pasted into the enum body.
            sb.AppendLine($"{tab8}#region {dataGroup}");
            foreach (string descGroup in vSubGroup.Keys)
            {
                sb.AppendLine("");
                sb.AppendLine($"{tab8}#region {dataGroup}: {descGroup}");
                foreach (string desc in vSubGroup[descGroup])
                {
                    // Each member is indented by eight spaces and followed by a comma. The comma
                    // after the last member relies on C# accepting a trailing comma in an enum
                    // list.
                    sb.AppendLine($"{tab8}{desc},");
                }
                sb.AppendLine($"{tab8}#endregion {dataGroup}: {descGroup}");
            }

            sb.AppendLine("");
            sb.AppendLine($"{tab8}#endregion {dataGroup}");
            // The text begins with a blank line and contains only member lines and region markers,
            // with no enum declaration or braces around them.
            return sb.ToString();
        }



    }

}
