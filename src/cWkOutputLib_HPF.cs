/*
 * Builds the HPF area outputs by expanding one name pattern over two channels, ten treatment items
 * and an optional scale-factor suffix. oAreaByRx works in two modes: list mode keeps only names
 * that parse to an existing emWkOutputBase member and attaches display text, and enum mode keeps
 * every raw name. AsList exposes list mode and GetEnumDef prints enum mode, so a name must be in
 * the enum before AsList returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RenbeDex
{
    /// <summary>
    /// HPF
    /// </summary>
    public static class cWkOutputLib_HPF
    {
        /// <summary>
        /// Area by HPF Rx
        /// </summary>
        private static List<cWkOutputBase> oAreaByRx(bool buildEnum = false)
        {
            string vName = "";
            // Each bracketed token is replaced in turn, and the result must match an
            // emWkOutputBase member name, ignoring case, to survive in list mode.
            string rxPattern = "oHpf[ch]Rx[gr]ByMu[sf]";
            string vDesc1 = "HPF Area";
            string mha = "(ha)";
            List<string> channels = new List<string> { "On", "Ini" };
            // NULL is a sentinel that drops the suffix, so each item yields a plain and an sf
            // variant, e.g. oHpfOnRxRsByMu and oHpfOnRxRsByMusf.
            List<string> scaleFactors = new List<string> { "NULL", "sf" };
            List<string> rxGroups1 = new List<string> { "Rs", "Ws", "Ns", "All" };
            List<string> rxGroups2 = new List<string> { "Pz08", "Pz10", "Pz12" };
            List<string> rxGroups3 = new List<string> { "Rk1", "Rk2", "Rk3" };
            // Only the values go into the name; the keys Spp, Psz and Rnk just group the items and
            // appear in no output. Across 2 channels, 10 items and 2 suffixes the loops generate
            // 40 names.
            Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>()
            {
                { "Spp", rxGroups1 },
                { "Psz", rxGroups2 },
                { "Rnk", rxGroups3 },
            };

            List<cWkOutputBase> rv = new List<cWkOutputBase>();
            foreach (string ch in channels)
            {
                foreach (string gr in groups.Keys)
                {
                    foreach (string rxItem in groups[gr])
                    {
                        foreach (string sf in scaleFactors)
                        {
                            //1 - build the item from the rxPattern
                            vName = rxPattern.Replace("[ch]", ch)
                                 .Replace("[gr]", rxItem)
                                 .Replace("[sf]", (sf == "NULL") ? "" : sf);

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
                                    // The plain and sf variants get the same third and fourth
                                    // strings, HPF-On RxRs and On RxRs, and differ only in the
                                    // description, e.g. HPF Area On Rx:Rs(ha) against HPF Area On
                                    // Rx:Rs with Scale Factor(ha).
                                    rv.Add(new cWkOutputBase(
                                        enumValue,
                                        vDesc1 + " " + ch + " Rx:" + rxItem + ((sf == "NULL") ? "" : " with Scale Factor") + mha,
                                        "HPF-" + ch + " Rx" + rxItem,
                                        ch + " Rx" + rxItem,
                                        mha,
                                        emWkOutputBaseAggRule.SimpleSum
                                        ));
                                }
                            }
                        }
                    }
                }
            }
            // Generated names with no matching enum member are dropped without notice, so the list
            // can hold fewer than 40 items.
            return rv;
        }

        /// <summary>
        /// List of available HPF doubles
        /// </summary>
        public static List<cWkOutputBase> AsList()
        {
            List<cWkOutputBase> rv = new List<cWkOutputBase>();

            //area by HPF Rx
            rv.AddRange(oAreaByRx());

            return rv;
        }

        /// <summary>
        /// Get the enum Definition to copy and paste as needed
        /// </summary>
        public static string GetEnumDef()
        {
            StringBuilder enumBuild = new StringBuilder();
            string vDesc1 = "HPF";
            string indent = "        ";

            // Built in enum mode, so all 40 generated names are listed whether or not the enum
            // defines them yet.
            Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>()
            {
                { "Area By HPF Rx", oAreaByRx(true).Select(x => x.Description).ToList() },
            };

            //comments and blank lines
            enumBuild.AppendLine("");
            // One nested region per group sits inside an outer HPF region, and each name goes on
            // its own line with eight spaces of indent and a trailing comma, ready to paste into
            // the enum body.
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
