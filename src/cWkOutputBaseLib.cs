/*
 * Describes each output with an identifier, display texts, units, an aggregation rule and an
 * optional weight output, and builds one lookup of all outputs from eight per-topic libraries.
 * cWkOutputBaseLib.dict fills itself on first read by calling each library's AsList, then caches
 * the result, so later reads return the same dictionary. The name variants on cWkOutputBase pass
 * the enum name through the strip helpers in cWkOuputFilterLib. Two fixed lists describe the triad
 * zone filter choices.
 */
using System;
using System.Collections.Generic;

namespace RenbeDex
{
    public class cWkOutputBase
    {

        /// <summary>
        /// AggRule defaults to SimpleSum and AggOutputWeight to emWkOutputBase.NULL, so outputs
        /// built without these arguments carry those two values.
        /// </summary>
        public cWkOutputBase(emWkOutputBase ename, string desc, string leg, string legShort, string units, emWkOutputBaseAggRule aggRule= emWkOutputBaseAggRule.SimpleSum, emWkOutputBase aggOutputWeight=emWkOutputBase.NULL)
        {
            eName = ename;
            Description = desc;
            LegendText = leg;
            LegendTextShort = legShort;
            Units = units;
            AggRule = aggRule;
            AggOutputWeight = aggOutputWeight;
        }

        public emWkOutputBase eName { get; }

        public string Name
        {
            get
            {
                return eName.ToString();
            }
        }

        public emWkOutputBaseAggRule AggRule { get; }

        public emWkOutputBase AggOutputWeight { get; }

        public string NameWithoutTriadZone
        {
            get
            {
                return cWkOuputFilterLib.RemoveTriadZone(this.Name);
            }
        }

        public string NameWithoutLandbase
        {
            get
            {
                return cWkOuputFilterLib.RemoveLandbase(this.Name);
            }
        }

        public string NameWithoutPnv
        {
            get
            {
                return cWkOuputFilterLib.RemovePnv(this.Name);
            }
        }

        /// <summary>
        /// Landbase codes are removed first, and the zone search then runs on that result rather
        /// than on the full name.
        /// </summary>
        public string NameWithoutTriadAndLandbase
        {
            get
            {
                return cWkOuputFilterLib.RemoveTriadZone(cWkOuputFilterLib.RemoveLandbase(this.Name));
            }
        }

        public string NameWithoutTriadAndPnv
        {
            get
            {
                return cWkOuputFilterLib.RemoveTriadZone(cWkOuputFilterLib.RemovePnv(this.Name));
            }
        }

        public string NameWithoutPnvAndLandbase
        {
            get
            {
                return cWkOuputFilterLib.RemovePnv(cWkOuputFilterLib.RemoveLandbase(this.Name));
            }
        }

        /// <summary>
        /// Runs three passes: PNV first, then landbase, then triad zone, each working on the output
        /// of the one before.
        /// </summary>
        public string NameWithoutTriadAndLandbaseAndPnv
        {
            get
            {
                return cWkOuputFilterLib.RemoveTriadZone(cWkOuputFilterLib.RemoveLandbase(cWkOuputFilterLib.RemovePnv(this.Name)));
            }
        }


       

        public string Description { get; }
        /// <summary>
        /// Splits the text into lines of exactly len characters, pads the last line with spaces to
        /// len, and appends a "\0" character. The four double-space replacements shrink runs of up
        /// to 16 spaces to one. For example, "abcde" with len 2 gives "ab\ncd\ne " followed by
        /// "\0". An empty Description gives len spaces then "\0", and a null Description throws.
        /// </summary>
        public string DescriptionWrapped(int len)
        {
            string strOut = "";
            int charCnt = 0;
            string strIn = this.Description.Replace("  ", " ").Replace("  ", " ").Replace("  ", " ").Replace("  ", " ");

            foreach (char tmpChar in strIn)
            {
                // The newline goes in before the character that would make the line longer than
                // len, so the text never ends with a trailing break.
                if (charCnt == len)
                {
                    strOut += "\n";
                    charCnt = 0;
                }
                strOut += tmpChar;
                charCnt++;
            }
            // At this point charCnt is the length of the last line, so padding by len - charCnt
            // fills that line out to len.
            strOut= strOut.PadRight(strOut.Length + (len - charCnt), ' ') + "\0";
            return strOut;
        }

        public string LegendText {get;  }
        public string LegendTextShort { get;  }
        public string Units { get;  }
    }

    public class cWkOutputBaseFilter
    {

        public string Name;
        public string DescriptionShort;
        public string Description;

        public cWkOutputBaseFilter(string name, string desc_short, string desc)
        {
            Name = name;
            DescriptionShort = desc_short;
            Description = desc;
        }

    }

    public static class cWkOutputBaseLib
    {
        /// <summary>
        /// Cache behind dict; it stays null until the first read.
        /// </summary>
        private static Dictionary<emWkOutputBase, cWkOutputBase> _d = null;
        public static Dictionary<emWkOutputBase, cWkOutputBase> dict
        {
            get
            {
                if (_d != null) return _d;
                return initDictOfOutputs();
            }
        }

        /// <summary>
        /// Assigns _d before filling it, then adds each library's outputs in a fixed order.
        /// Dictionary.Add throws ArgumentException on a repeated key, so eName values must be
        /// unique across all eight libraries.
        /// </summary>
        private static Dictionary<emWkOutputBase, cWkOutputBase> initDictOfOutputs()
        {
            _d = new Dictionary<emWkOutputBase, cWkOutputBase>();
            foreach (cWkOutputBase o in cWkOutputLib_Harvest.AsList()) _d.Add(o.eName, o);
            foreach (cWkOutputBase o in cWkOutputLib_HPF.AsList()) _d.Add(o.eName, o);
            foreach (cWkOutputBase o in cWkOutputLib_EM.AsList()) _d.Add(o.eName, o);
            foreach (cWkOutputBase o in cWkOutputLib_Carbon.AsList()) _d.Add(o.eName, o);
            foreach (cWkOutputBase o in cWkOutputLib_ClimateChange.AsList()) _d.Add(o.eName, o);
            foreach (cWkOutputBase o in cWkOutputLib_EBM.AsList()) _d.Add(o.eName, o);
            foreach (cWkOutputBase o in cWkOutputLib_Wildlife.AsList()) _d.Add(o.eName, o);
            foreach (cWkOutputBase o in cWkOutputLib_PNV.AsList()) _d.Add(o.eName, o);
            return _d;
        }

        /// <summary>
        /// The leading NULL entry has empty descriptions. TriadZoneListBaseHFsplit repeats these
        /// four entries and adds HFX and HPF, whose short texts begin with "HF-".
        /// </summary>
        public static List<cWkOutputBaseFilter> TriadZoneListBase = new List<cWkOutputBaseFilter>()
        {
            new cWkOutputBaseFilter("NULL","",""),
            new cWkOutputBaseFilter("EM","EM", "Ecolocial Matrix Zone"),
            new cWkOutputBaseFilter("CF","CF", "Conservation Zone"),
            new cWkOutputBaseFilter("HF","HF", "High Production  Zone")
        };

        public static List<cWkOutputBaseFilter> TriadZoneListBaseHFsplit = new List<cWkOutputBaseFilter>()
        {
            new cWkOutputBaseFilter("NULL","",""),
            new cWkOutputBaseFilter("EM","EM", "Ecolocial Matrix Zone"),
            new cWkOutputBaseFilter("CF","CF", "Conservation Zone"),
            new cWkOutputBaseFilter("HF","HF", "High Production  Zone"),
            new cWkOutputBaseFilter("HFX","HF-HFX", "High Production  Zone - Available"),
            new cWkOutputBaseFilter("HPF","HF-HPF", "High Production  Zone - On HPF RX")
        };

    }
}
