/*
 * Generates the PNV area outputs from two name patterns, maximum annual disturbance rate and
 * harvested area, each split by severity class, PNV class and triad zone. oPnvMadr and oPnvHarv
 * share one scheme: nested loops fill the bracketed tokens, list mode keeps only names that
 * Enum.TryParse finds in emWkOutputBase, and enum mode keeps them all. AsList joins the two
 * list-mode results, MADR first; GetEnumDef prints the enum-mode names under regions so they can
 * be added to the enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RenbeDex
{
    /// <summary>
    /// PNV
    /// </summary>
    internal class cWkOutputLib_PNV
    {
        /// <summary>
        /// Max Annual Disturbance Rate by Severity Class
        /// </summary>
        //old name: cTreeView@PNV - MADR@oELC (ha)
        private static List<cWkOutputBase> oPnvMadr(bool buildEnum = false)
        {
            List<cWkOutputBase> rv = new List<cWkOutputBase>();
            string vName = "";
            // With pv AAFP, md M and the NULL zone this yields oELChaAAFPmadrM; the NULL PNV class
            // leaves the class out, so oELChamadrM is built as well.
            string pnvPattern = "oELCha[pv]madr[md][tz]";
            string vDesc1 = "PNV - Max Annual Disturbance Rate";
            string mha = "(ha)";

            List<string> mListSevClass = new List<string> { "L", "M", "H" };
            // The NULL entry is a sentinel for the total without a PNV class, giving eleven
            // classes times three severities, 33 names per zone.
            List<string> pnvClass = new List<string> { "NULL", "AAFP", "AASP", "AAWC", "AZTH", "AZTM", "AZTS", "MAWC", "MZCH", "MZCS", "MZHF" };

            // Zones come from the shared cWkOutputBaseLib.TriadZoneListBase, so the name count
            // scales with its length; a zone whose Name is NULL adds no suffix, and any other adds
            // t plus its Name.
            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string pv in pnvClass)
                {
                    foreach (string md in mListSevClass)
                    {
                        //1 - build the item from the pnvPattern
                        vName = pnvPattern.Replace("[pv]", (pv == "NULL") ? "" : pv)
                             .Replace("[md]", md)
                             .Replace("[tz]", (tz.Name == "NULL") ? "" : ("t" + tz.Name));

                        //2 - add the item to list or enum
                        if (buildEnum)
                        {
                            //2a - build (list or) enum, and dynamic command
                            rv.Add(new cWkOutputBase(
                                    emWkOutputBase.Unknown,
                                    vName,
                                    "", "", "",
                                    emWkOutputBaseAggRule.SimpleSum
                                    ));
                        }
                        else
                        {
                            //2b lookup priorItem value from enum, and (build list or) create new object
                            if (Enum.TryParse(vName, true, out emWkOutputBase enumValue))
                            {
                                // Severity and PNV class both appear in the description, e.g. PNV
                                // - Max Annual Disturbance Rate - Severity: M - PNV: AAFP (ha),
                                // and a named zone inserts from plus its Description before the
                                // unit; the fourth string, PnvMADR-M, carries only the severity.
                                rv.Add(new cWkOutputBase(enumValue,
                                    vDesc1 + " - Severity: " + md +
                                        ((pv == "NULL") ? "" : " - PNV: " + pv) +
                                        ((tz.Name == "NULL") ? "" : " from " + tz.Description) + " " + mha,
                                    ((tz.Name == "NULL") ? "" : tz.Name + "-") +
                                        "Pnv" + ((pv == "NULL") ? "" : pv) + "MADR-" + md,
                                    "PnvMADR-" + md,
                                    mha,
                                    emWkOutputBaseAggRule.SimpleSum
                                    ));
                            }
                        }
                    }
                }
            }
            return rv;
        }

        /// <summary>
        /// Area Harvested by Severity Class
        /// </summary>
        //old name: cTreeView@PNV - Severity@ohv (ha)
        private static List<cWkOutputBase> oPnvHarv(bool buildEnum = false)
        {
            List<cWkOutputBase> rv = new List<cWkOutputBase>();
            string vName = "";
            // The severity codes fill [hv] whole, so hv acHVH with the NULL class and zone gives
            // ohvacHVHHabyEUsf; the sf ending is fixed here, not optional.
            string pnvPattern = "ohv[hv]HabyEU[pv][tz]sf";
            string vDesc1 = "PNV - Area Harvested";
            string mha = "(ha)";

            List<string> mListSevClass = new List<string> { "acHVL", "acHVM", "acHVH" };
            List<string> pnvClass = new List<string> { "NULL", "AAFP", "AASP", "AAWC", "AZTH", "AZTM", "AZTS", "MAWC", "MZCH", "MZCS", "MZHF" };

            // Nesting here is zone, severity, then class, unlike oPnvMadr, which runs class before
            // severity, so the order of generated items and of GetEnumDef lines differs between
            // the two groups.
            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string hv in mListSevClass)
                {
                    foreach (string pv in pnvClass)
                    {
                        //1 - build the item from the pnvPattern
                        vName = pnvPattern.Replace("[pv]", (pv == "NULL") ? "" : pv)
                             .Replace("[hv]", hv)
                             .Replace("[tz]", (tz.Name == "NULL") ? "" : ("t" + tz.Name));

                        //2 - add the item to list or enum
                        if (buildEnum)
                        {
                            //2a - build (list or) enum, and dynamic command
                            rv.Add(new cWkOutputBase(
                                    emWkOutputBase.Unknown,
                                    vName,
                                    "", "", "",
                                    emWkOutputBaseAggRule.SimpleSum
                                    ));
                        }
                        else
                        {
                            //2b lookup priorItem value from enum, and (build list or) create new object
                            if (Enum.TryParse(vName, true, out emWkOutputBase enumValue))
                            {
                                // hv.Last() reduces acHVL, acHVM and acHVH to L, M and H, so the
                                // labels mirror the MADR ones, e.g. PnvAAFPHarv-H and PnvHarv-H.
                                rv.Add(new cWkOutputBase(enumValue,
                                    vDesc1 + " - Severity: " + hv.Last().ToString() +
                                        ((pv == "NULL") ? "" : " - PNV: " + pv) +
                                        ((tz.Name == "NULL") ? "" : " from " + tz.Description) + " " + mha,
                                    ((tz.Name == "NULL") ? "" : tz.Name + "-") +
                                        "Pnv" + ((pv == "NULL") ? "" : pv) + "Harv-" + hv.Last().ToString(),
                                    "PnvHarv-" + hv.Last().ToString(),
                                    mha,
                                    emWkOutputBaseAggRule.SimpleSum
                                    ));
                            }
                        }
                    }
                }
            }
            return rv;
        }

        /// <summary>
        /// List of available PNV doubles
        /// </summary>
        public static List<cWkOutputBase> AsList()
        {
            // Both builders run in list mode, so only names already defined in the enum appear;
            // the rest are skipped without error.
            List<cWkOutputBase> rv = new List<cWkOutputBase>();

            //disturbance rate and harvested area by severity class
            rv.AddRange(oPnvMadr(false));
            rv.AddRange(oPnvHarv(false));

            return rv;
        }

        /// <summary>
        /// Get the enum Definition to copy and paste as needed
        /// </summary>
        public static string GetEnumDef()
        {
            StringBuilder enumBuild = new StringBuilder();
            string vDesc1 = "PNV";
            string indent = "        ";

            // Enum mode keeps every generated name, including ones the enum lacks, which is what
            // makes this text usable for extending it.
            Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>()
            {
                { "PNV Max Annual Disturbance Rate", oPnvMadr(true).Select(x => x.Description).ToList() },
                { "PNV Harvest Severity Class", oPnvHarv(true).Select(x => x.Description).ToList() },

            };

            //comments and blank lines
            enumBuild.AppendLine("");
            // Each group becomes a nested region titled PNV: plus the group key, and each name
            // becomes a line of eight spaces, the name and a comma.
            enumBuild.AppendLine(indent + "#region " + vDesc1);
            foreach (string vName in groups.Keys)
            {
                enumBuild.AppendLine("");
                enumBuild.AppendLine(indent + "#region " + vDesc1 + ": " + vName);
                foreach (string listDesc in groups[vName])
                {
                    enumBuild.AppendLine(indent + listDesc + ",");
                }
                enumBuild.AppendLine(indent + "#endregion " + vDesc1 + ": " + vName);
            }
            enumBuild.AppendLine("");
            enumBuild.AppendLine(indent + "#endregion " + vDesc1);

            return enumBuild.ToString();
        }
    }
}
