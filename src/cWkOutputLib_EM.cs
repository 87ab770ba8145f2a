/*
 * Generates the EM catalogue of output definitions: hectare totals per treatment-eligibility class
 * and per LIT percent class, for every triad zone in cWkOutputBaseLib.TriadZoneListBase. Each
 * generator either emits every combined name unchecked for GetEnumDef, or, for AsList, keeps only
 * the names that Enum.TryParse matches case-insensitively to an emWkOutputBase member. GetEnumDef
 * writes its names as comma-terminated lines inside "#region EM" blocks, while AsList fills in
 * labels and a SimpleSum rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RenbeDex
{
    public static class cWkOutputLib_EM
    {
        #region EM Outputs
        /// <summary>
        /// The first six class entries are comma-joined pairs and the last six are single codes.
        /// Only the first two characters enter the name, so "10,11" yields "ohaFHbyMUemt10" and
        /// "11" yields "ohaFHbyMUemt11", keeping the twelve names distinct. Legends keep the full
        /// entry, e.g. "emt10,11".
        /// </summary>
        static List<cWkOutputBase> oEmtClass(Boolean buildEnum = false)
        {
            String wkName = "";
            String format = "ohaFHbyMU[et][tz]";

            String label = "Working Landbase: Ecological Matrix Treatment Eligibility Class:";
            String unit = "(ha)";

            List<String> emtClass = new List<String>() { "10,11", "20,21", "30,31", "40,41", "50,51", "60,61", };
            emtClass.AddRange(new List<String>() { "11", "21", "31", "41", "51", "61" });

            List<cWkOutputBase> returnList = new List<cWkOutputBase>();

            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (String emt in emtClass)
                {
                    // Substring(0, 2) requires every class entry to have at least two characters;
                    // a shorter entry would throw ArgumentOutOfRangeException.
                    wkName = format
                            .Replace("[et]", $"emt{emt.Substring(0, 2)}")
                            .Replace("[tz]", tz.Name == "NULL" ? "" : "t" + tz.Name) ;
                    // Enum-building mode stores the name in the description position with Unknown
                    // as the enum value, so GetEnumDef can read it back.
                    if (buildEnum)
                    {
                        returnList.Add(new cWkOutputBase(emWkOutputBase.Unknown, wkName, "", "", "", emWkOutputBaseAggRule.SimpleSum, emWkOutputBase.NULL));
                        continue;
                    }
                    emWkOutputBase ndx;
                    // Names with no enum member are dropped without error, so each zone may
                    // contribute fewer than twelve entries.
                    if (Enum.TryParse(wkName, true, out ndx))
                    {
                        returnList.Add(
                                new cWkOutputBase(
                                      ename: ndx
                                    , desc: $"{label}:{emt}{(tz.Name == "NULL" ? "" : " from " + tz.Description)} {unit}"
                                    , leg: $"{(tz.Name == "NULL" ? "" : tz.Name + "-")}emt{emt}"
                                    , legShort: $"emt{emt}"
                                    , units: $"{unit}"
                                    , aggRule: emWkOutputBaseAggRule.SimpleSum
                                    , aggOutputWeight: emWkOutputBase.NULL
                                    )
                            );
                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// Emits ten LIT classes from 10 to 100 per zone; for example, "lit30" in zone Z gives
        /// "ohaFHbyMUlit30tZ" and legend "Z-lit30".
        /// </summary>
        static List<cWkOutputBase> oLitClass(Boolean buildEnum = false)
        {
            String wkName = "";
            String format = "ohaFHbyMU[lc][tz]";

            String label = "Working Landbase: Ecological Matrix LIT Percent Class:";
            String unit = "(ha)";

            List<String> litClass = new List<String>() { "10", "20", "30", "40", "50", "60", "70", "80", "90" , "100" };

            List<cWkOutputBase> returnList = new List<cWkOutputBase>();

            foreach (cWkOutputBaseFilter tz in cWkOutputBaseLib.TriadZoneListBase)
            {
                foreach (String lit in litClass)
                {
                    wkName = format
                            .Replace("[lc]", $"lit{lit}")
                            .Replace("[tz]", tz.Name == "NULL" ? "" : "t" + tz.Name);
                    if (buildEnum)
                    {
                        returnList.Add(new cWkOutputBase(emWkOutputBase.Unknown, wkName, "", "", "", emWkOutputBaseAggRule.SimpleSum, emWkOutputBase.NULL));
                        continue;
                    }
                    emWkOutputBase ndx;
                    if (Enum.TryParse(wkName, true, out ndx))
                    {
                        returnList.Add(
                                new cWkOutputBase(
                                      ename: ndx
                                    , desc: $"{label}:{lit}{(tz.Name == "NULL" ? "" : " from " + tz.Description)} {unit}"
                                    , leg: $"{(tz.Name == "NULL" ? "" : tz.Name + "-")}lit{lit}"
                                    , legShort: $"lit{lit}"
                                    , units: $"{unit}"
                                    , aggRule: emWkOutputBaseAggRule.SimpleSum
                                    , aggOutputWeight: emWkOutputBase.NULL
                                    )
                            );
                    }
                }
            }
            return returnList;
        }


        #endregion

        /// <summary>
        /// Returns the parsed treatment classes followed by the LIT classes, rebuilt on each call.
        /// </summary>
        public static List<cWkOutputBase> AsList()
        {
            List<cWkOutputBase> temp = new List<cWkOutputBase>();
            temp.AddRange(oEmtClass(false));
            temp.AddRange(oLitClass(false));
            return temp;
        }
        /// <summary>
        /// Same layout as the EBM definition text, with "EM" as the region prefix and two category
        /// regions built from the unchecked names.
        /// </summary>
        public static String GetEnumDef()
        {
            StringBuilder sb = new StringBuilder();

            String eng = "EM";
            String indent = "        ";
            Dictionary<String, List<String>> list = new Dictionary<string, List<string>>()
            {
                {"Ecological Matrix Treatment Class", oEmtClass(true).Select(x => x.Description).ToList() },
                {"Ecological LIT Percent Class", oLitClass(true).Select(x => x.Description).ToList() },
            };

            sb.AppendLine("");
            #region
            sb.AppendLine($"{indent}#region {eng}");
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
            sb.AppendLine($"{indent}#endregion {eng}");
            #endregion

            return sb.ToString();
        }

    }
}
