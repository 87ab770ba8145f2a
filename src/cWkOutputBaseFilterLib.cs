/*
 * Holds a five-part filter selection (MU, EU, triad zone, landbase and PNV enum values) and static
 * helpers around these enums. cWkOutputFilterSet keeps one value per filter and turns the set into
 * a text key. cWkOuputFilterLib lists each enum's names, parses MU text, strips zone, landbase or
 * PNV codes out of output names, and keeps MUdict, a table placing each MU code under its parent
 * codes. pcWkMUs wraps one MUdict entry and answers membership questions, some from fixed code
 * lists and some by scanning MUdict itself, so those answers depend on the table's contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenbeDex
{
    public class cWkOutputFilterSet
    {

        /// <summary>
        /// Takes the five values in the order MU, EU, TZ, LB, PV; Clone relies on the same order.
        /// </summary>
        public cWkOutputFilterSet(emWkMUs mU, emWkEUs eU, emTriadZones tZ, emLandbase lB, emPNVs pV)
        {
            MU = mU;
            EU = eU;
            TZ = tZ;
            LB = lB;
            PV = pV;

        }

        /// <summary>
        /// All five properties are enums, so the copy shares nothing with the original, and setting
        /// a property on one leaves the other unchanged.
        /// </summary>
        public cWkOutputFilterSet Clone()
        {
            return new cWkOutputFilterSet(MU, EU, TZ, LB, PV);
        }

        public emWkMUs MU { get; set; }

        public emWkEUs EU { get; set; }

        public emTriadZones TZ { get; set; }

        public emLandbase LB { get; set; }

        public emPNVs PV { get; set; }

        /// <summary>
        /// Builds the key from each enum value's name in a fixed order, so two sets with equal
        /// values give the same string; for example, MU set to MUALL gives a key starting
        /// "MU:MUALL|EU:". A value that has no name in its enum prints as its number.
        /// </summary>
        public string GetFilterKey
        {
            get
            {
                return $"MU:{MU}|EU:{EU}|TZ:{TZ}|LB:{LB}|PV:{PV}";
            }
        }

    }

    public static class cWkOuputFilterLib
    {
        /// <summary>
        /// Parsing ignores case, so "muall" gives MUALL; null, empty or unknown text gives
        /// emWkMUs.NULL. Enum.TryParse also accepts numeric text, so a digit string parses to that
        /// value whether or not the enum names it.
        /// </summary>
        public static emWkMUs MUparse(string iMUstr)
        {
            emWkMUs newMU;
            if (Enum.TryParse(iMUstr, true, out newMU)) return newMU;
            return emWkMUs.NULL;
        }

        /// <summary>
        /// Enum.GetNames returns the names in ascending order of their values, as a new list on
        /// each call; the Remove helpers below search in that order.
        /// </summary>
        public static List<string> MUs()
        {
            return Enum.GetNames(typeof(emWkMUs)).ToList();
        }

        public static List<string> EUs()
        {
            return Enum.GetNames(typeof(emWkEUs)).ToList();
        }

        public static List<string> TriadZones()
        {
            return Enum.GetNames(typeof(emTriadZones)).ToList();
        }

        public static List<string> Landbase()
        {
            return Enum.GetNames(typeof(emLandbase)).ToList();
        }

        public static List<string> PNVs()
        {
            return Enum.GetNames(typeof(emPNVs)).ToList();
        }

        /// <summary>
        /// Looks for each zone name with a lowercase "t" in front. For the first zone, in value
        /// order, that occurs, it removes every occurrence of that prefixed name and tries no later
        /// zones. The search is a case-sensitive ordinal substring match, so a zone name that sits
        /// inside a longer one can match first. A null iName throws.
        /// </summary>
        public static string RemoveTriadZone(string iName)
        {
            foreach (string tz in TriadZones())
            {
                if (iName.Contains("t" + tz)) return iName.Replace("t" + tz, "");
            }
            return iName;
        }

        /// <summary>
        /// Follows the same first-match rule as RemoveTriadZone, but matches the landbase name as
        /// it stands, with no prefix.
        /// </summary>
        public static string RemoveLandbase(string iName)
        {
            foreach (string lb in Landbase())
            {
                if (iName.Contains(lb)) return iName.Replace(lb, "");
            }
            return iName;
        }

        /// <summary>
        /// Matches the bare PNV code, as cWkOutputLib_PNV writes it into names (oELChaAAFPmadrL);
        /// only the first matching PNV is removed.
        /// </summary>
        public static string RemovePnv(string iName)
        {
            foreach (string pnv in PNVs())
            {
                // Replace drops every occurrence of the matched code, not only the first.
                if (iName.Contains(pnv)) return iName.Replace(pnv, "");
            }
            return iName;
        }



        /// <summary>
        /// Maps each MU code to its entry: the code, its parent codes, and the IsBase flag. The
        /// parents form a tree rooted at MUALL, whose parent is NULL: CRNLICPHP lists CRNEAST and
        /// EASTALL, CRNEAST lists CRNALL, and CRNALL lists MUALL. Each entry flagged true has two
        /// parents: one of CRNEAST, CRNCENT, CRNWEST, PRVEAST, PRVCENT or PRVWEST, and one of
        /// EASTALL, CENTALL or WESTALL. PINALL and PNIALL sit under PRVALL, and NULL lists itself
        /// as its parent.
        /// </summary>
        public static Dictionary<emWkMUs, pcWkMUs> MUdict = new Dictionary<emWkMUs, pcWkMUs>
        {
            { emWkMUs.MUALL,        new pcWkMUs(emWkMUs.MUALL          ,new List<emWkMUs> {emWkMUs.NULL},false) },
            { emWkMUs.EASTALL,      new pcWkMUs(emWkMUs.EASTALL        ,new List<emWkMUs> {emWkMUs.MUALL},false) },
            { emWkMUs.CENTALL,      new pcWkMUs(emWkMUs.CENTALL        ,new List<emWkMUs> {emWkMUs.MUALL},false) },
            { emWkMUs.WESTALL,      new pcWkMUs(emWkMUs.WESTALL        ,new List<emWkMUs> {emWkMUs.MUALL},false) },
            { emWkMUs.CRNALL,       new pcWkMUs(emWkMUs.CRNALL         ,new List<emWkMUs> {emWkMUs.MUALL},false) },
            { emWkMUs.PRVALL,       new pcWkMUs(emWkMUs.PRVALL         ,new List<emWkMUs> {emWkMUs.MUALL},false) },
            { emWkMUs.PINALL,       new pcWkMUs(emWkMUs.PINALL         ,new List<emWkMUs> {emWkMUs.PRVALL},false) },
            { emWkMUs.PNIALL,       new pcWkMUs(emWkMUs.PNIALL         ,new List<emWkMUs> {emWkMUs.PRVALL},false) },
            { emWkMUs.CRNEAST,      new pcWkMUs(emWkMUs.CRNEAST        ,new List<emWkMUs> {emWkMUs.CRNALL},false) },
            { emWkMUs.CRNCENT,      new pcWkMUs(emWkMUs.CRNCENT        ,new List<emWkMUs> {emWkMUs.CRNALL},false) },
            { emWkMUs.CRNWEST,      new pcWkMUs(emWkMUs.CRNWEST        ,new List<emWkMUs> {emWkMUs.CRNALL},false) },
            { emWkMUs.PRVEAST,      new pcWkMUs(emWkMUs.PRVEAST        ,new List<emWkMUs> {emWkMUs.PRVALL},false) },
            { emWkMUs.PRVCENT,      new pcWkMUs(emWkMUs.PRVCENT        ,new List<emWkMUs> {emWkMUs.PRVALL},false) },
            { emWkMUs.PRVWEST,      new pcWkMUs(emWkMUs.PRVWEST        ,new List<emWkMUs> {emWkMUs.PRVALL},false) },
            { emWkMUs.CRNLICPHP,    new pcWkMUs(emWkMUs.CRNLICPHP      ,new List<emWkMUs> {emWkMUs.CRNEAST,emWkMUs.EASTALL},true) },
            { emWkMUs.CRNUNLICE,    new pcWkMUs(emWkMUs.CRNUNLICE      ,new List<emWkMUs> {emWkMUs.CRNEAST,emWkMUs.EASTALL},true) },
            { emWkMUs.CRNAILEST,    new pcWkMUs(emWkMUs.CRNAILEST      ,new List<emWkMUs> {emWkMUs.CRNEAST,emWkMUs.EASTALL},true) },
            { emWkMUs.CRNLICNPL,    new pcWkMUs(emWkMUs.CRNLICNPL      ,new List<emWkMUs> {emWkMUs.CRNCENT,emWkMUs.CENTALL},true) },
            { emWkMUs.CRNUNLICC,    new pcWkMUs(emWkMUs.CRNUNLICC      ,new List<emWkMUs> {emWkMUs.CRNCENT,emWkMUs.CENTALL},true) },
            { emWkMUs.CRNAILBRV,    new pcWkMUs(emWkMUs.CRNAILBRV      ,new List<emWkMUs> {emWkMUs.CRNWEST,emWkMUs.WESTALL},true) },
            { emWkMUs.CRNAILSTC,    new pcWkMUs(emWkMUs.CRNAILSTC      ,new List<emWkMUs> {emWkMUs.CRNWEST,emWkMUs.WESTALL},true) },
            { emWkMUs.CRNLICMCF,    new pcWkMUs(emWkMUs.CRNLICMCF      ,new List<emWkMUs> {emWkMUs.CRNWEST,emWkMUs.WESTALL},true) },
            { emWkMUs.CRNUNLICW,    new pcWkMUs(emWkMUs.CRNUNLICW      ,new List<emWkMUs> {emWkMUs.CRNWEST,emWkMUs.WESTALL},true) },
            { emWkMUs.INDE,    new pcWkMUs(emWkMUs.INDE      ,new List<emWkMUs> {emWkMUs.PRVEAST,emWkMUs.EASTALL},true) },
            { emWkMUs.INDC,    new pcWkMUs(emWkMUs.INDC      ,new List<emWkMUs> {emWkMUs.PRVCENT,emWkMUs.CENTALL},true) },
            { emWkMUs.INDW,    new pcWkMUs(emWkMUs.INDW      ,new List<emWkMUs> {emWkMUs.PRVWEST,emWkMUs.WESTALL},true) },
            { emWkMUs.PRVE,    new pcWkMUs(emWkMUs.PRVE      ,new List<emWkMUs> {emWkMUs.PRVEAST,emWkMUs.EASTALL},true) },
            { emWkMUs.PRVC,    new pcWkMUs(emWkMUs.PRVC      ,new List<emWkMUs> {emWkMUs.PRVCENT,emWkMUs.CENTALL},true) },
            { emWkMUs.PRVW,    new pcWkMUs(emWkMUs.PRVW      ,new List<emWkMUs> {emWkMUs.PRVWEST,emWkMUs.WESTALL},true) },
            { emWkMUs.NULL,        new pcWkMUs(emWkMUs.NULL          ,new List<emWkMUs> {emWkMUs.NULL},false) }
        };



        /// <summary>
        /// One MUdict entry. Most properties read only this entry's Code or Parents; the three
        /// region scans below instead read IsBase and Parents of every entry in MUdict.
        /// </summary>
        public class pcWkMUs
        {
            public pcWkMUs(emWkMUs code,List<emWkMUs> parents,bool isBase)
            {
                Code = code;
                Parents = parents;
                IsBase = isBase;
            }

            public emWkMUs Code { get; set; }
            public List<emWkMUs> Parents { get; set; }
            public Boolean IsBase { get; set; }


            /// <summary>
            /// True when NULL appears among the parents; in MUdict that holds only for MUALL and
            /// for NULL itself.
            /// </summary>
            public bool IsRootMU
            {
                get
                {
                    return Parents.Contains(emWkMUs.NULL);
                }
            }
            public bool HasParent
            {
                get
                {
                    return !(IsRootMU);
                }
            }

            public string CodeStr
            {
                get
                {
                    return Code.ToString();
                }
            }

            /// <summary>
            /// These are prefix tests on the enum name. IsCRN is true for totals such as CRNALL and
            /// CRNEAST as well as for base codes such as CRNLICPHP. IsPRV likewise covers PRVALL,
            /// PRVEAST and PRVE, but not PINALL or PNIALL.
            /// </summary>
            public bool IsCRN
            {
                get
                {
                    return CodeStr.StartsWith("CRN");
                }
            }

            public bool IsPRV
            {
                get
                {
                    return CodeStr.StartsWith("PRV");
                }
            }

            /// <summary>
            /// Among MUdict codes, this is true only for INDE, INDC and INDW.
            /// </summary>
            public bool IsIND
            {
                get
                {
                    return CodeStr.StartsWith("IND");
                }
            }


            public bool IsCrnPrvTotals
            {
                get
                {
                    return new emWkMUs[] { emWkMUs.CRNALL, emWkMUs.PRVALL }.Contains(Code);
                }
            }
            public bool IsRegionTotals
            {
                get
                {
                    return new emWkMUs[] { emWkMUs.EASTALL, emWkMUs.CENTALL, emWkMUs.WESTALL }.Contains(Code);
                }
            }

            public bool IsRegionCrnTotals
            {
                get
                {
                    return new emWkMUs[] { emWkMUs.CRNEAST, emWkMUs.CRNCENT, emWkMUs.CRNWEST }.Contains(Code);
                }
            }

            /// <summary>
            /// Despite its name, this is true for base codes that list CRNEAST as a parent
            /// (CRNLICPHP, CRNUNLICE, CRNAILEST), and false for CRNEAST itself. It scans all of
            /// MUdict on every read.
            /// </summary>
            public bool IsEastRegionCrnTotals
            {
                get
                {
                    return cWkOuputFilterLib.MUdict.Values.Where(x => x.IsBase && x.Parents.Contains(emWkMUs.CRNEAST)).Select(x => x.Code).Contains(this.Code);
                }
            }

            /// <summary>
            /// Runs the same scan for CRNCENT, so it is true for CRNLICNPL and CRNUNLICC.
            /// </summary>
            public bool IsCentRegionCrnTotals
            {
                get
                {
                    return cWkOuputFilterLib.MUdict.Values.Where(x => x.IsBase && x.Parents.Contains(emWkMUs.CRNCENT)).Select(x => x.Code).Contains(this.Code);
                }
            }

            /// <summary>
            /// Runs the same scan for CRNWEST, so it is true for CRNAILBRV, CRNAILSTC, CRNLICMCF
            /// and CRNUNLICW.
            /// </summary>
            public bool IsWestRegionCrnTotals
            {
                get
                {
                    return cWkOuputFilterLib.MUdict.Values.Where(x => x.IsBase && x.Parents.Contains(emWkMUs.CRNWEST)).Select(x => x.Code).Contains(this.Code);
                }
            }

            public bool IsRegionPrvTotals
            {
                get
                {
                    return new emWkMUs[] { emWkMUs.PRVEAST, emWkMUs.PRVCENT, emWkMUs.PRVWEST }.Contains(Code);
                }
            }

            /// <summary>
            /// A fixed set of three codes. PRVALL is not in it, though its children PINALL and
            /// PNIALL are.
            /// </summary>
            public bool IsOwnerTotals
            {
                get
                {
                    return new emWkMUs[] { emWkMUs.CRNALL, emWkMUs.PNIALL, emWkMUs.PINALL }.Contains(Code);
                }
            }


        }




    }
}
