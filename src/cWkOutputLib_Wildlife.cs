/*
 * Generates the wildlife habitat outputs for moose, deer and two sets of PHP indicator species by
 * filling bracketed name patterns with landbase labels, species or habitat codes and triad zones.
 * Each of the four builders walks zones, then labels, then species, and either keeps only names
 * that Enum.TryParse finds in emWkOutputBase, attaching display text, or keeps every raw name for
 * enum generation. AsList joins the four list-mode results in moose, deer, PHP, PHP FSC order;
 * GetEnumDef prints the enum-mode names as one region per builder inside a Wildlife region.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace RenbeDex
{
    /// <summary>
    /// Wildlife
    /// </summary>
    internal class cWkOutputLib_Wildlife
    {
        /// <summary>
        /// moose by available indicators
        /// </summary>
        //old name: cTreeView@Wildlife Indicator - Moose Habitat@oMooseHa (ha)
        private static List<cWkOutputBase> oMoose(bool buildEnum = false)
        {
            List<cWkOutputBase> rv = new List<cWkOutputBase>();
            string vName = "";
            // [lb] sits before [wh] in the pattern although [wh] is replaced first; with lb FLB,
            // wh CrnSwd and the NULL zone the name is oMooseHaFLBCrnSwd.
            string namePattern = "oMooseHa[lb][wh][tz]";
            string vDesc1 = "Wildlife Indicator - Moose Habitat";
            string mha = "(ha)";

            List<string> wildItems = new List<string> { "CrnSwd", "CrnMatSwd" };
            // Three labels times two habitat items give six names per zone; a zone whose Name is
            // NULL adds no suffix, and any other appends t plus its Name.
            List<string> lblItems = new List<string> { "FLB", "WLB", "RLB" };

            // The zone list is shared with the other builders through cWkOutputBaseLib, so every
            // pattern here grows by the same factor when zones are added.
            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string lb in lblItems)
                {
                    foreach (string wh in wildItems)
                    {
                        //1 - build the item from the namePattern
                        vName = namePattern.Replace("[wh]", wh)
                             .Replace("[lb]", lb)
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
                                // The label lb is in none of the text arguments, so the FLB, WLB
                                // and RLB variants of one habitat and zone get identical text,
                                // e.g. Wildlife Indicator - Moose Habitat-CrnSwd (ha) and
                                // MooseHa-CrnSwd; only the enum value separates them.
                                rv.Add(new cWkOutputBase(enumValue,
                                    vDesc1 + "-" + wh +
                                        ((tz.Name == "NULL") ? "" : " from " + tz.Description) + " " + mha,
                                    ((tz.Name == "NULL") ? "" : tz.Name + "-") +
                                        "MooseHa-" + wh,
                                    wh,
                                    mha,
                                    emWkOutputBaseAggRule.SimpleSum
                                    ));
                            }
                        }
                    }
                }
            }
            // Names without an enum member are dropped silently, so the list may hold fewer than
            // six items per zone.
            return rv;
        }

        /// <summary>
        /// deer by available indicators
        /// </summary>
        //old name: cTreeView@Wildlife Indicator - Deer Wintering Complex@oDeerHa (ha)
        private static List<cWkOutputBase> oDeer(bool buildEnum = false)
        {
            List<cWkOutputBase> rv = new List<cWkOutputBase>();
            string vName = "";
            // Same token layout as the moose pattern, giving names such as oDeerHaWLBCrnMatSwd for
            // label WLB and the NULL zone.
            string namePattern = "oDeerHa[lb][wh][tz]";
            string vDesc1 = "Wildlife Indicator - Deer Habitat";
            string mha = "(ha)";

            List<string> wildItems = new List<string> { "CrnSwd", "CrnMatSwd" };
            List<string> lblItems = new List<string> { "FLB", "WLB", "RLB" };
            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string lb in lblItems)
                {
                    foreach (string wh in wildItems)
                    {
                        //1 - build the item from the namePattern
                        vName = namePattern.Replace("[wh]", wh)
                             .Replace("[lb]", lb)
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
                                // As with moose, the label is missing from the text, so the three
                                // label variants share e.g. Wildlife Indicator - Deer
                                // Habitat-CrnMatSwd (ha) and DeerHa-CrnMatSwd, with a named zone
                                // adding its Name and a dash in front of DeerHa-.
                                rv.Add(new cWkOutputBase(enumValue,
                                    vDesc1 + "-" + wh +
                                        ((tz.Name == "NULL") ? "" : " from " + tz.Description) + " " + mha,
                                    ((tz.Name == "NULL") ? "" : tz.Name + "-") +
                                        "DeerHa-" + wh,
                                    wh,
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
        /// PHP Indicators by available indicators
        /// </summary>
        //OLD nAME: cTreeView@Wildlife Indicator - PHP Indicator Species Habitats@oHab (ha)
        private static List<cWkOutputBase> oPhpSpecies(bool buildEnum = false)
        {
            List<cWkOutputBase> rv = new List<cWkOutputBase>();
            string vName = "";
            // Here the species [ws] comes before the label [lb], the reverse of the moose and deer
            // patterns, so species PilPecker and label FLB give oHabPilPeckerFLB.
            string namePattern = "oHab[ws][lb][tz]";
            string vDesc1 = "Wildlife Indicator - PHP Indicator Species Habitats";
            string mha = "(ha)";

            // Five species times three labels give 15 names per zone.
            List<string> wildItems = new List<string> { "PilPecker", "BarredOwl", "BickThrush", "BBPecker", "WWCross" };
            List<string> lblItems = new List<string> { "FLB", "WLB", "RLB" };

            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string lb in lblItems)
                {
                    foreach (string ws in wildItems)
                    {
                        //1 - build the item from the namePattern
                        vName = namePattern.Replace("[ws]", ws)
                             .Replace("[lb]", lb)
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
                                // Descriptions use a spaced dash, e.g. Wildlife Indicator - PHP
                                // Indicator Species Habitats - BarredOwl (ha), and the short label
                                // starts with ForComm-, the same prefix oPhpFscSpecies uses.
                                rv.Add(new cWkOutputBase(enumValue,
                                    vDesc1 + " - " + ws +
                                        ((tz.Name == "NULL") ? "" : " from " + tz.Description) + " " + mha,
                                    ((tz.Name == "NULL") ? "" : tz.Name + "-") +
                                        "ForComm-" + ws,
                                    ws,
                                    mha,
                                    emWkOutputBaseAggRule.SimpleSum
                                    ));
                            }
                        }
                    }
                }
            }
            // As in the other builders, 15 per zone is only an upper bound, set by which names the
            // enum defines.
            return rv;
        }

        /// <summary>
        /// PhpFsc by available indicators
        /// </summary>
        //OLD NAME: cTreeView@Wildlife Indicator - PHP FSC Species Habitats@ (ha)
        private static List<cWkOutputBase> oPhpFscSpecies(bool buildEnum = false)
        {
            List<cWkOutputBase> rv = new List<cWkOutputBase>();
            string vName = "";
            // The pattern has no fixed stem beyond o, so the species code alone marks the item:
            // Warbler with FLB and the NULL zone gives oWarblerFLB.
            string namePattern = "o[ws][lb][tz]";
            string vDesc1 = "Wildlife Indicator - PHP FSC Species Habitats";
            string mha = "(ha)";

            // Nine codes times three labels give 27 names per zone; none of these codes occurs in
            // the oPhpSpecies list, so the shared ForComm- labels stay distinct.
            List<string> wildItems = new List<string> { "Warbler", "ChimneySwift", "NightHawk", "PeeweeHab", "WhipoorwillHab", "GrossbeakHab", "OliveHab", "RustyBlackBirdHab", "WoodThrushHab" };
            List<string> lblItems = new List<string> { "FLB", "WLB", "RLB" };

            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (string lb in lblItems)
                {
                    foreach (string ws in wildItems)
                    {
                        //1 - build the item from the namePattern
                        vName = namePattern.Replace("[ws]", ws)
                             .Replace("[lb]", lb)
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
                                // Apart from vDesc1 the text matches oPhpSpecies, e.g.
                                // ForComm-Warbler, or Z-ForComm-Warbler for a zone whose Name is
                                // Z; the label lb is again left out of every text argument.
                                rv.Add(new cWkOutputBase(enumValue,
                                    vDesc1 + " - " + ws +
                                        ((tz.Name == "NULL") ? "" : " from " + tz.Description) + " " + mha,
                                    ((tz.Name == "NULL") ? "" : tz.Name + "-") +
                                        "ForComm-" + ws,
                                    ws,
                                    mha,
                                    emWkOutputBaseAggRule.SimpleSum
                                    ));
                            }
                        }
                    }
                }
            }
            // Up to 27 items per zone survive, depending on which names the enum defines.
            return rv;
        }

        /// <summary>
        /// List of available Wildlife doubles
        /// </summary>
        public static List<cWkOutputBase> AsList()
        {
            // The four results are joined without de-duplication; since the four patterns begin
            // differently, no generated name repeats across them.
            List<cWkOutputBase> rv = new List<cWkOutputBase>();

            //habitat area by wildlife indicator
            rv.AddRange(oMoose(false));
            rv.AddRange(oDeer(false));
            rv.AddRange(oPhpSpecies(false));
            rv.AddRange(oPhpFscSpecies(false));

            return rv;
        }

        /// <summary>
        /// Get the enum Definition to copy and paste as needed
        /// </summary>
        public static string GetEnumDef()
        {
            StringBuilder enumBuild = new StringBuilder();
            string vDesc1 = "Wildlife";
            string indent = "        ";

            // Enum mode skips TryParse, so every generated name from all four builders is listed,
            // including those the enum does not define yet.
            Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>()
            {
                { "Moose", oMoose(true).Select(x => x.Description).ToList() },
                { "Deer Wintering", oDeer(true).Select(x => x.Description).ToList() },
                { "PHP Indicator Species", oPhpSpecies(true).Select(x => x.Description).ToList() },
                { "PHP FSC Species", oPhpFscSpecies(true).Select(x => x.Description).ToList() },

            };

            //comments and blank lines
            enumBuild.AppendLine("");
            // An outer Wildlife region holds one nested region per group titled Wildlife: plus the
            // group key, and each name gets its own line with eight spaces of indent and a
            // trailing comma.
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

            // The text is only returned; once pasted into emWkOutputBase, these names become the
            // members the list-mode TryParse calls can find.
            return enumBuild.ToString();
        }
    }
}
