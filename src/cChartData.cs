using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace RenbeDex
{
    /// <summary>
    /// This is one data row from a DALDEVELGraphics.csv output row.
    /// It is processed to split the row Name and Code by "()" characters.
    /// </summary>
    public class cChartData
    {
        public cChartDataCollection ParentChtDataColl { get; }
        public string NameBase { get; private set; }
        public string ThemeCode { get; private set; }
        public string ThemeNumber { get; private set; }  // string default value is "_Th1" wich designates the EU Themes, = "_Th2" designates MU Themes,
        public emTriadZones TriadZoneCode { get; private set; }
        public emLandbase LandbaseCode { get; private set; }
        public emPNVs PnvCode { get; private set; }
        public string Desc { get; private set; }
        public cWkOutputBase OutBase { get; private set; }  // Will be set from the incoming NameBase.
		private cChartData() { childChartData = null; }
        private List<cChartData> childChartData = null;
        private List<double> data = null;

        // Constructor
        public cChartData(cChartDataCollection parentCDC, string idata)
        {
            ParentChtDataColl = parentCDC;
            // Example incoming IDATA string:
            //  "2216(EB)25) Existing Secondary Softwood Acres (t=>=20),""6082.4926060371205,3859.9880949932115,4238.8976263927623,ETC...
            string[] tmp = idata.Replace("\",", "\t").Replace("\"", "").Split('\t');   // Split on the comma and quote-mark that precisely terminates the Name.
            // _Results output: tmp[1] = "98(MX)25) Existing Secondary Softwood Acres (t=>=20)"
            // _Results output: tmp[2] = "6082.4926060371205,3859.9880949932115,4238.8976263927623,3682.156783614079,....,1509...."
            string[] tmpName = tmp[0].Split('('); // the code is enclosed in "(" ")" and comes after the Name. If Code is not found, then Name will be the entire tmp[0].
            // With a "(" in the name part, the text before it is the base name and the text after
            // it, minus ")", is the theme code.
            if (tmpName.Length > 1)
            {
                // _Results output: tmpName[0] = "98"      Name
                // _Results output: tmpName[1] = "MX)25"   has ")" encloser left in tmpName[0]
                // _Results output: tmpName[2] = ""        Code
                NameBase = tmpName[0];

                ThemeCode = tmpName[1].Replace(")", "");
                // Only the first ")" splits here, so any later parentheses stay in Desc.
                string[] tmpThemeNo = tmp[1].Split(new[] { ')' }, 2); // c-"(t=>=20))),".   TriadZone designator contains EU ":"
                ThemeNumber = tmpThemeNo[0].Replace("(", "").Split('=')[0]; // "t;"
                Desc = tmpThemeNo[1].Trim(); // "Existing Secondary Softwood Acres ;"
            }
            else
            {
                // _Results output: tmpName[0] = "91"  text within parentheses above. e.g. tmp[0] = "91(Hardwood Merchantable Live Standing Volume (t=1..4,qc=1..3))" 
                NameBase = tmpName[0].Trim();
                // An empty theme code makes Name equal to NameBase alone.
                ThemeCode = "";
                Desc = tmp[1].Trim(); // c - row with in-line comma(s) "  Hardwood Merchantable Live Standing Volume (t=;qc=) ,,,,,,"
            }

            // Search for the TriadZone Code within the first string of the Name with embedded TriadZone Code.
            TriadZoneCode = emTriadZones.NULL;
            foreach (emTriadZones tz in Enum.GetValues(typeof(emTriadZones)))
            {
                // Each enum value that appears in the name overwrites the last, so when several
                // match, the last one in enum order wins.
                if (NameBase.Contains("t" + tz.ToString()))
                    TriadZoneCode = tz;
            }

            // Search for the Landbase Code within the first string of the Name with embedded Landbase Code.
            LandbaseCode = emLandbase.NULL;
            foreach (emLandbase lb in Enum.GetValues(typeof(emLandbase)))
            {
                if (NameBase.Contains(lb.ToString()))
                    LandbaseCode = lb;
            }

            // Search for the Pnv Code within the first string of the Name with embedded Pnv Code.
            PnvCode = emPNVs.NULL;
            foreach (emPNVs pv in Enum.GetValues(typeof(emPNVs)))
            {
                if (NameBase.Contains(pv.ToString()))
                    PnvCode = pv;
            }

            // Set the Output Base for this row.
            OutBase = null;
            emWkOutputBase tmpEnum;
            // OutBase stays null when NameBase is not an emWkOutputBase name or has no library
            // entry. The aggregation and weighting methods dereference OutBase, so such rows must
            // not be aggregated.
            if (Enum.TryParse(NameBase, true, out tmpEnum))
            {
                if (cWkOutputBaseLib.dict.ContainsKey(tmpEnum))
                {
                    OutBase = cWkOutputBaseLib.dict[tmpEnum];
                }
            }


            // Parse out the data into list of doubles.
            data = new List<double>();
            // Fields that do not parse are skipped. Only an empty first field becomes 0.0, so
            // later blank fields shorten the series.
            foreach (string s in tmp[2].Split(new[] { ',' }))
            {
                double d;
                if (double.TryParse(s, out d))
                    Data.Add(d);
                else if (Data.Count == 0 && s == "")
                    Data.Add(0.0);
            }
        }

        /// <summary>
        /// Clone a cChartData object. This is used to create a total of all outputs for an Administrative level
        /// like MU level total of all EUs, or Region(pine) level total of all MUs, etc.
        /// </summary>
        /// <returns></returns>
        public cChartData Clone(bool ResetAllDataToZeroValues = false, cChartData childData = null, emWkMUs themeCode = emWkMUs.NULL)
        {
            cChartData newClone = new cChartData();
            newClone.NameBase = this.NameBase;
            newClone.ThemeCode = (themeCode == emWkMUs.NULL) ? this.ThemeCode : themeCode.ToString();
            newClone.ThemeNumber = this.ThemeNumber;
            newClone.TriadZoneCode = this.TriadZoneCode;
            newClone.LandbaseCode = this.LandbaseCode;
            newClone.PnvCode = this.PnvCode;
            newClone.Desc = this.Desc;
            newClone.OutBase = this.OutBase;

            if (childData == null)
            {
                if (ResetAllDataToZeroValues)
                    newClone.data = (from x in Data
                                     select (x * 0)).ToList();
                else
                    newClone.data = Data.ToList();
            }
            else
            {
                newClone.childChartData = new List<cChartData> { childData };
            }
            return newClone;
        }

        private IEnumerable<List<double>> childData()
        { return from x in childChartData select x.data; }
        private IEnumerable<List<double>> childDataWeighted()
        { return from x in childChartData select x.getDataWeighted(ThemeCode); }

        /// <summary>
        /// Combines the children period by period. The length comes from the first child, so an
        /// empty child list throws, and a shorter later child throws on index.
        /// </summary>
        private List<double> getSummedChildData()
        {
            if (OutBase.AggRule == emWkOutputBaseAggRule.SimpleSum)
            {
                return Enumerable.Range(0, childData().First().Count)
                    .Select(i => childData().Sum(row => row[i])).ToList();
            }
            else if (OutBase.AggRule == emWkOutputBaseAggRule.SimpleAvg)
            {
                return Enumerable.Range(0, childData().First().Count)
                    .Select(i => childData().Average(row => row[i])).ToList();
            }
            else if (OutBase.AggRule == emWkOutputBaseAggRule.WeightedAvg)
            {
                // For a weighted average, each child is first scaled by its share of the weight
                // output and the shares are then summed.
                return Enumerable.Range(0, childDataWeighted().First().Count)
                    .Select(i => childDataWeighted().Sum(row => row[i])).ToList();
            }
            else // give a simple sum
            {
                return Enumerable.Range(0, childData().First().Count)
                       .Select(i => childData().Sum(row => row[i])).ToList();
            }
        }

        /// <summary>
        /// A row with children recomputes on every read, so the parent total follows children added
        /// later through AddChildData.
        /// </summary>
        public List<double> Data => childChartData == null ? data : getSummedChildData();
        /// <summary>
        /// Weights this row's data by the ratio of its own weight output to the weight output of
        /// aggThemeCode, per period. For example, weights 30 and 120 with a value of 8 give
        /// 30/120*8 = 2. A denominator of zero or less gives 0.
        /// </summary>
        private List<double> getDataWeighted(string aggThemeCode)
        {
            if (OutBase.AggOutputWeight != emWkOutputBase.NULL)
            {
                if (ParentChtDataColl.ContainsKey(OutBase.AggOutputWeight.ToString() + (ThemeCode == "" ? "" : "(" + ThemeCode + ")"))
                    && ParentChtDataColl.ContainsKey(OutBase.AggOutputWeight.ToString() + (ThemeCode == "" ? "" : "(" + aggThemeCode + ")")))
                {
                    var aggWeight = ParentChtDataColl[OutBase.AggOutputWeight.ToString() + (ThemeCode == "" ? "" : "(" + aggThemeCode + ")")].Data;
                    var ownWeight = ParentChtDataColl[OutBase.AggOutputWeight.ToString() + (ThemeCode == "" ? "" : "(" + ThemeCode + ")")].Data;
                    return ownWeight.Zip(aggWeight, (own, agg) => (agg <= 0 ? 0 : own / agg)).Zip(data, (share, value) => share * value).ToList();
                }
                else
                {
                    return data;
                }
            }
            else
            {
                return data;
            }
        }

        public void AddData(List<double> cd)
        {
            // Adds values element by element. A length mismatch, or a row whose own data is null,
            // ignores the input without any error.
            if (data != null && cd.Count == data.Count)
            {
                for (int i = 0; i < data.Count(); i++)
                {
                    data[i] += cd[i];
                }
            }
        }

        /// <summary>
        /// Only rows created as aggregates, with a child list, accept children; on other rows the
        /// call does nothing.
        /// </summary>
        public void AddChildData(cChartData cd)
        {
            if (childChartData != null)
            {
                childChartData.Add(cd);
            }
        }

        public emWkMUs GetTheme2AsMuCode()
        {
            if (ThemeNumber == "_Th2")
            {
                emWkMUs retMU;
                if (Enum.TryParse<emWkMUs>(this.ThemeCode, out retMU))
                    return retMU;
                else
                    return emWkMUs.NULL;
            }
            else
                return emWkMUs.NULL;
        }

        public string NameBaseWithoutTriadZone => cWkOuputFilterLib.RemoveTriadZone(NameBase);
        public string NameBaseWithoutLandbase => cWkOuputFilterLib.RemoveLandbase(NameBase);
        public string NameBaseWithoutPnv => cWkOuputFilterLib.RemovePnv(NameBase);
        public string NameBaseWithoutTriadAndLandbase => cWkOuputFilterLib.RemoveTriadZone(cWkOuputFilterLib.RemoveLandbase(NameBase));
        public string NameBaseWithoutTriadAndPnv => cWkOuputFilterLib.RemoveTriadZone(cWkOuputFilterLib.RemovePnv(NameBase));
        public string NameBaseWithoutPnvAndLandbase => cWkOuputFilterLib.RemovePnv(cWkOuputFilterLib.RemoveLandbase(NameBase));
        public string NameBaseWithoutTriadAndLandbaseAndPnv => cWkOuputFilterLib.RemoveTriadZone(cWkOuputFilterLib.RemoveLandbase(cWkOuputFilterLib.RemovePnv(NameBase)));

        public string Name => NameBase + (ThemeCode == "" ? "" : "(" + ThemeCode + ")");
        public string LegendTextShort => (OutBase == null) ? (NameBase.Length > 5 ? NameBase.Substring(0, 5) : NameBase) : OutBase.LegendTextShort;
        /// <summary>
        /// Averages the Data values from index lowerRng to upperRng inclusive. It returns 0.0 when
        /// upperRng is past the end or the range is reversed. lowerRng is not checked; a negative
        /// value just starts at index 0.
        /// </summary>
        public double dataRngAvg(int lowerRng, int upperRng) {
            if((Data != null) && (Data.Count > upperRng) && ((upperRng - lowerRng) >= 0))
            {
                return Data.Where((d, index) => (index >= lowerRng) && (index <= upperRng)).Average();
            }
            else
                return 0.0;
        }
        
    }
}
