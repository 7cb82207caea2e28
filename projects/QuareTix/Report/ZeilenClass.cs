/*
 * Collects report rows for one section as three parallel lists of names, types and values, all
 * addressed through the public cursor idx. Setting Name, wert or typ appends or inserts at idx,
 * while reading returns the item at idx. Name prefixes each value with the section and "::".
 * GetTypeId turns the stored type string at a given position into an LlFieldType.
 */
using System.Collections.Generic;
using combit.ListLabel13;

namespace QuareTix.Report {
    class ZeilenClass {
        List<string> fname;
        List<string> ftyp;
        List<string> fwert;
        /// <summary>
        /// Shared cursor for all three lists; each getter throws if it is not below that list's
        /// count.
        /// </summary>
        public int idx;
        private string fAbschnitt;
        private bool fIsVariable;

        /// <summary>
        /// Only the section is set here; the lists start empty and idx starts at 0.
        /// </summary>
        public ZeilenClass(string abschnitt) {
            this.abschnitt = abschnitt;
            fname = new List<string>();
            fwert = new List<string>();
            ftyp = new List<string>();
        }

        public int GetCount() {
            return fname.Count;
        }

        public string abschnitt {
            get { return fAbschnitt; }
            set { fAbschnitt = value; }
        }

        public string Name {
            get { return fname[idx]; }
            set {
                // With an empty list and idx 0, -1 <= 0 appends; a second set at idx 0 sees 0 <= 0
                // and appends again instead of replacing, while a list of three with idx 0 gets an
                // insert at the front, shifting the others.
                if (fname.Count - 1 <= idx) {
                    // The section is read at set time, so changing abschnitt later leaves stored
                    // names as they were.
                    fname.Add(abschnitt + "::" + value);
                } else {
                    fname.Insert(idx, abschnitt + "::" + value);
                };
            }
        }

        public string wert {
            get { return fwert[idx]; }
            set {
                // Same append-or-insert rule as Name, without a prefix; the three lists stay
                // aligned only if each is set for the same idx.
                if (fwert.Count - 1 <= idx) {
                    fwert.Add(value);
                } else {
                    fwert.Insert(idx, value);
                }
            }
        }

        public string typ {
            get { return ftyp[idx]; }
            set {
                if (ftyp.Count - 1 <= idx) {
                    ftyp.Add(value);
                } else {
                    ftyp.Insert(idx, value);
                }
            }
        }

        public bool IsVariable {
            get { return fIsVariable; }
            set { fIsVariable = value; }
        }

        /// <summary>
        /// The parameter idx hides the field, so this reads the given position and ignores the
        /// cursor. Comparisons are exact and case-sensitive; for example "KalenderMonat3-0" gives
        /// Date_VFoxPro.
        /// </summary>
        public LlFieldType GetTypeId(int idx) {
            if (ftyp[idx] == "Graph(Intensit%u00e4tsskala)") {
                return LlFieldType.Text;
            } else if (ftyp[idx] == "Graph(Monatsratendiagramm)") {
                return LlFieldType.Numeric;
            } else if (ftyp[idx] == "Graph(Monatsstringdiagramm)") {
                return LlFieldType.Numeric_Localized;
            } else if (ftyp[idx] == "KalenderEinspeiseertag") {
                return LlFieldType.Date;
            } else if (ftyp[idx] == "KalenderMonat") {
                return LlFieldType.Date_OLE;
            } else if (ftyp[idx] == "KalenderMonat0-0") {
                return LlFieldType.Date_OLE;
            } else if (ftyp[idx] == "KalenderMonat1-0") {
                return LlFieldType.Date_Delphi_1;
            } else if (ftyp[idx] == "KalenderMonat2-0") {
                return LlFieldType.Date_OLE;
            } else if (ftyp[idx] == "KalenderMonat3-0") {
                return LlFieldType.Date_VFoxPro;
            } else if (ftyp[idx] == "KalenderMonat4-0") {
                return LlFieldType.Date_DMY;
            } else if (ftyp[idx] == "KalenderMonat5-0") {
                return LlFieldType.Date_MDY;
            } else if (ftyp[idx] == "KalenderMonat6-0") {
                return LlFieldType.Date_YMD;
            } else if (ftyp[idx] == "KalenderMonat7-0") {
                return LlFieldType.Date_YYYYMMDD;
            } else if (ftyp[idx] == "KalenderMonatstring") {
                return LlFieldType.Date_Localized;
            } else if (ftyp[idx] == "KalenderTag") {
                return LlFieldType.Boolean;
            } else if (ftyp[idx] == "MPLDPLI") {
                return LlFieldType.RTF;
            } else if (ftyp[idx] == "Matrix0015") {
                return LlFieldType.HTML;
            } else if (ftyp[idx] == "Matrix0016") {
                return LlFieldType.Drawing;
            } else if (ftyp[idx] == "Matrix0017") {
                return LlFieldType.Drawing_hMeta;
            } else if (ftyp[idx] == "Matrix0018") {
                return LlFieldType.Drawing_hEMeta;
            } else if (ftyp[idx] == "Matrix0019") {
                return LlFieldType.Drawing_hBitmap;
            } else if (ftyp[idx] == "Matrix0020") {
                return LlFieldType.Drawing_hIcon;
            } else if (ftyp[idx] == "Matrix0021") {
                return LlFieldType.Barcode;
            } else if (ftyp[idx] == "Matrix0022") {
                return LlFieldType.Drawing_UserObj;
            } else if (ftyp[idx] == "Matrix0100") {
                return LlFieldType.Drawing_UserObj_Dlg;
            }
            // Any unmatched type string falls back to Text; several strings share a result, such
            // as the three that give Date_OLE.
            return LlFieldType.Text;
        }
    }
}
