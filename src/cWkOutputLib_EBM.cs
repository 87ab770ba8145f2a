/*
 * Generates the EBM catalogue of output definitions by expanding name templates over fixed code
 * lists and every triad zone in cWkOutputBaseLib.TriadZoneListBase. Each private generator runs in
 * one of two modes. With buildEnum set, it emits every combined name unchecked, and GetEnumDef
 * writes those names out as comma-terminated, region-grouped enum member lines. Without it, AsList
 * keeps only the names that Enum.TryParse matches to an emWkOutputBase member, and attaches a
 * description, legend, short legend, units and a SimpleSum aggregation rule. Both modes share the
 * same loops, so the text GetEnumDef produces lists exactly the names AsList later tries to
 * resolve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace RenbeDex
{
    /// <summary>
    /// Holds no state; every member is static and rebuilds its lists from scratch on each call.
    /// </summary>
    internal class cWkOutputLib_EBM
    {
        #region EBM Outputs
        /// <summary>
        /// Expands 11 development-class codes times 3 landbase codes for each triad zone, giving 33
        /// names per zone. For example, dc "Est" with lb "FLB" gives "oEstFLB" in the zone named
        /// "NULL" and "oEstFLBtZ" in a zone named Z.
        /// </summary>
        static List<cWkOutputBase> oDevlopmentClass(Boolean buildEnum = false)
        {
            List<cWkOutputBase> list = new List<cWkOutputBase>();

            String wkName = "";
            String format = "o[dc][lb][tz]";
            String label = "Ecosystem Indicator - Development Class";
            String unit = "(ha)";

            List<String> dcList = new List<String>() { "Est", "Yng", "Mt1", "Mt2", "Old" };
            dcList.AddRange(new List<String>() { "Esy", "Mat", "Mto" });
            dcList.AddRange(new List<String>() { "EsyP", "MtoP", "OldP" });
            List<String> lbList = new List<String>() { "FLB", "WLB", "RLB" };

            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (String lb in lbList)
                {
                    foreach (String dc in dcList)
                    {
                        // The zone suffix is "t" plus the zone name, or nothing for the zone named
                        // "NULL", so the unfiltered totals keep the bare name.
                        wkName = format.Replace("[dc]", dc).Replace("[lb]", lb).Replace("[tz]", tz.Name == "NULL" ? "" : "t" + tz.Name);
                        // In enum-building mode the name goes into the description position with
                        // Unknown as the enum value, because GetEnumDef reads only Description and
                        // the matching enum member may not exist yet.
                        if (buildEnum)
                        {
                            list.Add(new cWkOutputBase(emWkOutputBase.Unknown, wkName, "", "", "", emWkOutputBaseAggRule.SimpleSum, emWkOutputBase.NULL));
                            continue;
                        }
                        emWkOutputBase ndx;
                        // Parsing ignores case; a combination with no matching enum member is
                        // skipped without error, so the returned list can hold fewer than 33
                        // entries per zone.
                        if (Enum.TryParse(wkName, true, out ndx))
                        {
                            list.Add(
                                    new cWkOutputBase(
                                       ename: ndx
                                     , desc: $"{label} - {dc}{(tz.Name == "NULL" ? "" : " from " + tz.Description)} {unit}"
                                     , leg: $"{(tz.Name == "NULL" ? "" : tz.Name + "-")}DevCls-{dc}"
                                     , legShort: $"{dc}"
                                     , units: $"{unit}"
                                     , aggRule: emWkOutputBaseAggRule.SimpleSum
                                     , aggOutputWeight: emWkOutputBase.NULL
                                    )
                                );
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same pattern as oDevlopmentClass with seral classes, labelled as seral classes ("SerCls"
        /// in the legend).
        /// </summary>
        static List<cWkOutputBase> oSeralClass(Boolean buildEnum = false)
        {
            List<cWkOutputBase> list = new List<cWkOutputBase>();

            String wkName = "";
            String format = "o[sc][lb][tz]";
            String label = "Ecosystem Indicator - Seral Class";
            String unit = "(ha)";

            // Four seral codes times three landbase codes give 12 names per zone; the variable
            // keeps the name dc even though it holds seral codes.
            List<String> dcList = new List<String>() { "Ear", "Mid", "Lat", "LatP" };
            List<String> lbList = new List<String>() { "FLB", "WLB", "RLB" };

            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (String lb in lbList)
                {
                    foreach (String dc in dcList)
                    {
                        // Example: code "LatP" with "RLB" in the "NULL" zone gives "oLatPRLB",
                        // with legend "SerCls-LatP" and short legend "LatP".
                        wkName = format.Replace("[sc]", dc).Replace("[lb]", lb).Replace("[tz]", tz.Name == "NULL" ? "" : "t" + tz.Name);
                        if (buildEnum)
                        {
                            list.Add(new cWkOutputBase(emWkOutputBase.Unknown, wkName, "", "", "", emWkOutputBaseAggRule.SimpleSum, emWkOutputBase.NULL));
                            continue;
                        }
                        emWkOutputBase ndx;
                        // Case-insensitive parse; names without an enum member are dropped
                        // silently.
                        if (Enum.TryParse(wkName, true, out ndx))
                        {
                            list.Add(
                                    new cWkOutputBase(
                                       ename: ndx
                                     , desc: $"{label} - {dc}{(tz.Name == "NULL" ? "" : " from " + tz.Description)} {unit}"
                                     , leg: $"{(tz.Name == "NULL" ? "" : tz.Name + "-")}SerCls-{dc}"
                                     , legShort: $"{dc}"
                                     , units: $"{unit}"
                                     , aggRule: emWkOutputBaseAggRule.SimpleSum
                                     , aggOutputWeight: emWkOutputBase.NULL
                                    )
                                );
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same expansion as the development-class generator, over 12 forest-community codes,
        /// giving 36 names per zone. Legends read "ForComm-" plus the code, prefixed by the zone
        /// name and a hyphen when a zone is set.
        /// </summary>
        static List<cWkOutputBase> oForestCommunity(Boolean buildEnum = false)
        {
            List<cWkOutputBase> list = new List<cWkOutputBase>();

            String wkName = "";
            String format = "o[fc][lb][tz]";
            String label = "Ecosystem Indicator - Forest Community";
            String unit = "(ha)";

            List<String> fcList = new List<String>() {
                "HIHw", "HITHw", "HTHw",
                "MIHwHS", "MIHwSH", "MTHw",
                "SrSbSDom", "SwSDom",
                "SbFDom", "SSpbFDom",
                "SPiDom",
                "SMHePiSp",
            };

            List<String> lbList = new List<String>() { "FLB", "WLB", "RLB" };

            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (String lb in lbList)
                {
                    foreach (String fc in fcList)
                    {
                        // Example: fc "SwSDom" with lb "WLB" in a zone named Z gives
                        // "oSwSDomWLBtZ" and legend "Z-ForComm-SwSDom".
                        wkName = format.Replace("[fc]", fc).Replace("[lb]", lb).Replace("[tz]", tz.Name == "NULL" ? "" : "t" + tz.Name);
                        if (buildEnum)
                        {
                            list.Add(new cWkOutputBase(emWkOutputBase.Unknown, wkName, "", "", "", emWkOutputBaseAggRule.SimpleSum, emWkOutputBase.NULL));
                            continue;
                        }
                        emWkOutputBase ndx;
                        if (Enum.TryParse(wkName, true, out ndx))
                        {
                            list.Add(
                                    new cWkOutputBase(
                                       ename: ndx
                                     , desc: $"{label} - {fc}{(tz.Name == "NULL" ? "" : " from " + tz.Description)} {unit}"
                                     , leg: $"{(tz.Name == "NULL" ? "" : tz.Name + "-")}ForComm-{fc}"
                                     , legShort: $"{fc}"
                                     , units: $"{unit}"
                                     , aggRule: emWkOutputBaseAggRule.SimpleSum
                                     , aggOutputWeight: emWkOutputBase.NULL
                                    )
                                );
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds ecosystem-area names that split by age class or by product code, never both. The
        /// age list's "NULL" entry pairs with all nine product entries, while each of the 21 real
        /// age classes pairs only with "NULL". That gives 9 + 21 = 30 names per landbase code and
        /// 90 per zone.
        /// </summary>
        static List<cWkOutputBase> oLandbaseArea(Boolean buildEnum = false)
        {
            List<cWkOutputBase> list = new List<cWkOutputBase>();

            String wkName = "";
            String format = "oELCha[lb][st][ag][tz]";
            String label = "Ecosystem Area";
            String unit = "(ha)";

            List<String> acList = new List<string>()
            {
                 "NULL"
                ,"10","20","30","40","50","60","70","80","90","100"
                ,"110","120","130","140","150","160","170","180","190","200","200p"
            };
            List<String> stList = new List<string>()
            {
                 "NULL"
                ,"NAU"
                ,"NAE"
                ,"NRX"
                ,"PLX"
                ,"PCT"
                ,"CTX"
                ,"SHX"
                ,"ESC"
            };
            List<String> lbList = new List<String>() { "FLB", "WLB", "RLB" };

            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (String lb in lbList)
                {
                    foreach (String ac in acList)
                    {
                        // Uses the product list only for the no-age entry. Otherwise it uses a
                        // one-item list holding "NULL", so the inner loop runs exactly once with
                        // no product part.
                        List<String> stList4Age = (ac == "NULL" ? stList : (new List<String>() { "NULL" }));
                        foreach (String st in stList4Age)
                        {
                            // Example in the "NULL" zone: lb "FLB" with age "10" and no product
                            // gives "oELChaFLBagx10". No age with product "NAU" gives
                            // "oELChaFLBstNAU", and both "NULL" give "oELChaFLB".
                            wkName = format
                                    .Replace("[ag]", (ac == "NULL" ? "" : "agx" + ac))
                                    .Replace("[st]", (st == "NULL" ? "" : "st" + st))
                                    .Replace("[lb]", lb)
                                    .Replace("[tz]", tz.Name == "NULL" ? "" : "t" + tz.Name);
                            if (buildEnum)
                            {
                                list.Add(new cWkOutputBase(emWkOutputBase.Unknown, wkName, "", "", "", emWkOutputBaseAggRule.SimpleSum, emWkOutputBase.NULL));
                                continue;
                            }
                            emWkOutputBase ndx;
                            // The short legend is "ElcHa" when both age and product are "NULL";
                            // otherwise it is the one code present, e.g. "200p" or "PCT". The long
                            // legend appends "yr" to ages, e.g. "Area-200p yr" without the space.
                            if (Enum.TryParse(wkName, true, out ndx))
                            {
                                list.Add(
                                        new cWkOutputBase(
                                           ename: ndx
                                         , desc: $"{label}{(ac == "NULL" ? "" : " Ageclass:" + ac)}{(st == "NULL" ? "" : " Product:" + st)}{(tz.Name == "NULL" ? "" : " from " + tz.Description)} {unit}"
                                         , leg: $"{(tz.Name == "NULL" ? "" : tz.Name + "-")}Area{(ac == "NULL" ? "" : "-" + ac + "yr")}{(st == "NULL" ? "" : "-" + st)}"
                                         , legShort: $"{((ac == "NULL" && st == "NULL") ? "ElcHa" : ((ac == "NULL" ? "" : ac) + (st == "NULL" ? "" : st)))}"
                                         , units: $"{unit}"
                                         , aggRule: emWkOutputBaseAggRule.SimpleSum
                                         , aggOutputWeight: emWkOutputBase.NULL
                                        )
                                    );
                            }
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Expands 12 treatment codes times two scale-factor variants, 24 names per zone. The "sf"
        /// variant appends after the zone suffix: "acCC" in zone Z gives "ohvacCCHabyEUtZ" and
        /// "ohvacCCHabyEUtZsf".
        /// </summary>
        static List<cWkOutputBase> oHarvestArea(Boolean buildEnum = false)
        {
            List<cWkOutputBase> list = new List<cWkOutputBase>();

            String wkName = "";
            String format = "ohv[ac]HabyEU[tz][sf]";
            String label = "Harvest Area";
            String unit = "(ha)";

            List<String> acList = new List<string>() { "acHV", "acCC", "acCT", "acSH", "acIS", "acSL", "acVR" };
            acList.AddRange(new List<String>() { "acVR10", "acVR20", "acVR30" });
            acList.AddRange(new List<String>() { "acIS50", "acIS70" });

            List<String> sfList = new List<String>() { "NULL", "sf" };

            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (String ac in acList)
                {
                    foreach (String sf in sfList)
                    {
                        // The "NULL" scale-factor entry leaves no suffix, so the plain and scaled
                        // names differ only by the trailing "sf".
                        wkName = format.Replace("[ac]", ac).Replace("[tz]", tz.Name == "NULL" ? "" : "t" + tz.Name).Replace("[sf]", sf == "NULL" ? "" : sf);
                        if (buildEnum)
                        {
                            list.Add(new cWkOutputBase(emWkOutputBase.Unknown, wkName, "", "", "", emWkOutputBaseAggRule.SimpleSum, emWkOutputBase.NULL));
                            continue;
                        }
                        emWkOutputBase ndx;
                        if (Enum.TryParse(wkName, true, out ndx))
                        {
                            // Both scale-factor variants get the same legend and short legend;
                            // only the trailing " with Scale Factor" in the description tells them
                            // apart.
                            list.Add(
                                    new cWkOutputBase(
                                       ename: ndx
                                     , desc: $"{label} by ELC Unit- Treatment:{ac}{(tz.Name == "NULL" ? "" : " from " + tz.Description)}{(sf == "NULL" ? "" : " with Scale Factor")} {unit}"
                                     , leg: $"{(tz.Name == "NULL" ? "" : tz.Name + "-")}{ac}"
                                     , legShort: $"{ac}"
                                     , units: $"{unit}"
                                     , aggRule: emWkOutputBaseAggRule.SimpleSum
                                     , aggOutputWeight: emWkOutputBase.NULL
                                    )
                                );
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same scale-factor pairing over three species groups, giving 6 names per zone. "SPBF"
        /// with no zone and no factor gives "oacHVvSPBFbyEU". Units here are "(gmt)" rather than
        /// hectares.
        /// </summary>
        static List<cWkOutputBase> oHarvestVolume(Boolean buildEnum = false)
        {
            List<cWkOutputBase> list = new List<cWkOutputBase>();

            String wkName = "";
            String format = "oacHVv[sp]byEU[tz][sf]";
            String label = "Harvest Volume";
            String unit = "(gmt)";

            List<String> spList = new List<string>() { "S", "H", "SPBF" };

            List<String> sfList = new List<String>() { "NULL", "sf" };

            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (String sp in spList)
                {
                    foreach (String sf in sfList)
                    {
                        wkName = format.Replace("[sp]", sp).Replace("[tz]", tz.Name == "NULL" ? "" : "t" + tz.Name).Replace("[sf]", sf == "NULL" ? "" : sf);
                        if (buildEnum)
                        {
                            list.Add(new cWkOutputBase(emWkOutputBase.Unknown, wkName, "", "", "", emWkOutputBaseAggRule.SimpleSum, emWkOutputBase.NULL));
                            continue;
                        }
                        emWkOutputBase ndx;
                        // Only species names that parse to an enum member are kept, matching
                        // case-insensitively.
                        if (Enum.TryParse(wkName, true, out ndx))
                        {
                            list.Add(
                                    new cWkOutputBase(
                                       ename: ndx
                                     , desc: $"{label} by ELC Unit- Species:{sp}{(tz.Name == "NULL" ? "" : " from " + tz.Description)}{(sf == "NULL" ? "" : " with Scale Factor")} {unit}"
                                     , leg: $"{(tz.Name == "NULL" ? "" : tz.Name + "-")}{sp}"
                                     , legShort: $"{sp}"
                                     , units: $"{unit}"
                                     , aggRule: emWkOutputBaseAggRule.SimpleSum
                                     , aggOutputWeight: emWkOutputBase.NULL
                                    )
                                );
                        }
                    }
                }
            }
            return list;
        }


        #endregion

        /// <summary>
        /// Concatenates the parsed outputs of all six generators in a fixed order and returns a new
        /// list each call, since every generator rebuilds its entries.
        /// </summary>
        public static List<cWkOutputBase> AsList()
        {
            List<cWkOutputBase> temp = new List<cWkOutputBase>();
            temp.AddRange(oDevlopmentClass(false));
            temp.AddRange(oSeralClass(false));
            temp.AddRange(oForestCommunity(false));
            temp.AddRange(oLandbaseArea(false));
            temp.AddRange(oHarvestArea(false));
            temp.AddRange(oHarvestVolume(false));
            return temp;
        }
        /// <summary>
        /// Renders every unchecked name from the six generators as lines of eight spaces, the name
        /// and a comma. They are wrapped in an outer "#region EBM" block with one inner region per
        /// category label. Because buildEnum mode skips Enum.TryParse, names appear here whether or
        /// not emWkOutputBase already defines them.
        /// </summary>
        public static String GetEnumDef()
        {
            StringBuilder sb = new StringBuilder();

            String eng = "EBM";
            String indent = "        ";
            // Keys become the inner region titles. Values are the raw names, taken from
            // Description because enum-building mode stores the name there.
            Dictionary<String, List<String>> list = new Dictionary<string, List<string>>()
            {
                {"Developemnt Class", oDevlopmentClass(true).Select(x => x.Description).ToList() },
                {"Seral Class", oSeralClass(true).Select(x => x.Description).ToList() },
                {"Forest Community", oForestCommunity(true).Select(x => x.Description).ToList() },
                {"ELC Area & Ageclass", oLandbaseArea(true).Select(x => x.Description).ToList() },
                {"Harvest Area", oHarvestArea(true).Select(x => x.Description).ToList() },
                {"Harvest Volume", oHarvestVolume(true).Select(x => x.Description).ToList() },
            };

            sb.AppendLine("");
#region
            sb.AppendLine($"{indent}#region {eng}");
            // Each category gets a blank line, then its own region opened and closed around its
            // names.
            foreach (String nm in list.Keys)
            {
                sb.AppendLine("");
#region {eng}: {nm}
                sb.AppendLine($"{indent}#region {eng}: {nm}");
                foreach (String v in list[nm])
                {
                    sb.AppendLine($"{indent}{v},");
                }
                sb.AppendLine($"{indent}#endregion {eng}: {nm}");
#endregion {eng}: {nm}
            }
            sb.AppendLine("");
            // A blank line precedes the closing outer region so the last category is separated
            // from it.
            sb.AppendLine($"{indent}#endregion {eng}");
#endregion

            return sb.ToString();
        }
    }
}
