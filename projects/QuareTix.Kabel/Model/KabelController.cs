/*
 * Computes cable cross-sections and power losses for the KabelDef entries of a KabelModel, each
 * with an AC cable and a list of MPP cables carrying DC and string lines. Most methods take no
 * arguments and read AktKabel and AktMPPKabel instead, so callers select a cable by setting those
 * first. The constructor selects the first entry but leaves AktMPPKabel null. Totals come from
 * loops that switch these properties to each entry in turn and restore them afterwards. String
 * losses reduce the power reaching the DC cable, DC-side losses reduce the power reaching the AC
 * cable, and VerlustProWR weighted by Haeufigkeit makes up the total.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace QuareTix.Kabel.Model
{
    public class KabelController
    {
        /// <summary>
        /// Appears as a divisor next to the cross-section in every resistance and loss formula, so
        /// changing it scales all results.
        /// </summary>
        const int Kappa = 56;

        #region private Felder

        private KabelModel _Data;
        private KabelDef _AktKabel;
        private MPPKabel _AktMPPKabel;

        #endregion //private Felder

        #region public Properties

        private KabelModel Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public KabelDef         AktKabel
        {
            get { return _AktKabel; }
            set { _AktKabel = value; }
        }

        public MPPKabel AktMPPKabel
        {
            get { return _AktMPPKabel; }
            set { _AktMPPKabel = value; }
        }

        /// <summary>
        /// When IsGesamtverlust is set, the total comes from the stored fraction: 0.015 with
        /// Generatorleistung 10 gives 0.015 * 10 * 1000 = 150. Otherwise each entry is made current
        /// in turn and its VerlustProWR is weighted by Haeufigkeit, and AktKabel is restored so the
        /// caller's selection survives.
        /// </summary>
        public double Gesamtverlust
        {
            get
            {
                double Return;

                if (_Data.IsGesamtverlust)
                {
                    Return = FormPercentToGesamtverlust;
                }
                else
                {
                    KabelDef OriginalKabel = AktKabel;
                    double TotalGesamtverlust = 0.0;

                    for (int i = 0; i < _Data.Kabelliste.Count; i++)
                    {
                        AktKabel = _Data.Kabelliste[i];
                        TotalGesamtverlust += VerlustProWR() * AktKabel.Haeufigkeit;
                    }

                    AktKabel = OriginalKabel;

                    Return = TotalGesamtverlust;
                }

                return Return;
            }
        }

        /// <summary>
        /// Reading this also writes the fraction into the model, and when IsGesamtverlust is set
        /// the value round-trips unchanged. A Generatorleistung of zero yields infinity or NaN.
        /// </summary>
        public double ProzentGesamtverlust
        {
            get 
            {
                //in das Modell eintragen
                double Return = Gesamtverlust / (_Data.Generatorleistung*1000);
                _Data.Gesamtverlust.Value = Return;
                
                return Return;
            }
        }

        public double FormPercentToGesamtverlust
        {
            get
            {
                double Return = _Data.Gesamtverlust.Value * (_Data.Generatorleistung*1000);
                return Return;
            }
        }

        /// <summary>
        /// Totals cable length per cross-section in ascending order, with each length weighted by
        /// Haeufigkeit, so AC, DC and string lines that share a cross-section add into one entry.
        /// </summary>
        public SortedDictionary<double, double> KabelUebersicht
        {
            get 
            {
                SortedDictionary<double, double> Return = new SortedDictionary<double, double>();

                for (int i = 0; i < _Data.Kabelliste.Count; i++)
                {
                    KabelDef akt = _Data.Kabelliste[i];

                    FillDict(Return, akt.QuerschnittAC.Value, akt.KabellaengeAC.Value * akt.Haeufigkeit);

                    for (int j = 0; j < akt.MPPKabelListe.Count; j++)
                    {
                        MPPKabel Mpakt = akt.MPPKabelListe[j];

                        FillDict(Return, Mpakt.QuerschnittDC.Value, Mpakt.KabellaengeDC.Value * akt.Haeufigkeit);
                        FillDict(Return, Mpakt.QuerschnittString.Value, Mpakt.GetGesamtlaengeStr() * akt.Haeufigkeit);
                    }
                }

                return Return;

            }
        }

        public string GesamtVerlustProText
        {
            get 
            {
                string Return = "Gesamt: " + string.Format("{0:f2}", ProzentGesamtverlust * 100) + " %";
                return Return;
            }
        }

        public string GesamtVerlustLeistungText
        {
            get
            {
                return "Gesamt: " + Math.Round(Gesamtverlust,2) + " W";
            }
        }

        /// <summary>
        /// Returns the cross-section A at which SinusFactor * L * I / (A * Kappa) equals one
        /// hundredth of NetzSpannung. Single-phase entries use factor 2, multi-phase entries factor
        /// 1.
        /// </summary>
        public double GetLeitungsQuerschnittAC()
        {
            double SinusFactor = 2;

            if (AktKabel.AnzahlEinspeisephasen > 1)
                SinusFactor = 1;

            double temp = ((SinusFactor * AktKabel.KabellaengeAC.Value * GetACStrom()) / ((1 / 100.0) * _Data.NetzSpannung.Value * Kappa));
            return temp;
        }

        /// <summary>
        /// Solves L * (I * Strings)^2 / (A * Kappa) = 1 % of the power left after string losses for
        /// A.
        /// </summary>
        public double GetLeitungsQuerschnittDC()
        {
            //bei Parallelschaltung wird der Wiederstand um 1/n verkleinert, das selbe bedeutet, dass der Strom um das n-Fache zunimmt
            double temp = (AktMPPKabel.KabellaengeDC.Value * Math.Pow(AktMPPKabel.StromImMPP * AktMPPKabel.Strings, 2)) /
                            (1/100.0 * (CalcGeneratorleistungInW(AktMPPKabel.Product) - GetVerlustPStrang())* Kappa);
            return temp;
        }

        /// <summary>
        /// Gives the cross-section at which the drop over the string length equals one hundredth of
        /// SpannungImMPP * AnzahlInReihe.
        /// </summary>
        public double GetLeitungsQuerschnittStrang()
        {
            double temp = (AktMPPKabel.KabellaengeString.Value * AktMPPKabel.StromImMPP) /(1/100.0 * AktMPPKabel.SpannungImMPP * AktMPPKabel.AnzahlInReihe * Kappa);

            return temp;
        }

        public double GetLeitungsVerlustDC()
        {
            double temp = GetVerlustPDC() / (CalcGeneratorleistungInW(AktMPPKabel.Product)); 
            return temp;
        }

        public string GetLeitungsVerlustDCText()
        {
            return "Leitungsverlust DC: " + string.Format("{0:f2}",GetLeitungsVerlustDC() * 100) +" %";
        }

        public double GetLeitungsVerlustStrang()
        {
            double temp = GetVerlustPStrang() / (CalcGeneratorleistungInW(AktMPPKabel.Product));
            return temp;
        }

        /// <summary>
        /// Uses the Nennleistung of the current AktMPPKabel, so that property must be set; the
        /// result is scaled by 1000 and rounded to two decimals.
        /// </summary>
        public double CalcGeneratorleistungInW(int anzahl)
        {
            double Return = Math.Round(anzahl * AktMPPKabel.Nennleistung * 1000,2);
            return Return;
        }
        
        public string GetLeitungsVerlustStrangText()
        {
            return "Leitungsverlust Strang: " + string.Format("{0:f2}",GetLeitungsVerlustStrang() * 100) + " %";
        }

        /// <summary>
        /// Multi-phase entries use factor 3 here. A zero length returns 0 before GetACStrom is
        /// called, and the loss is capped at LeistungAnAC.
        /// </summary>
        public double GetVerlustPAC()
        {
            double SinusFactor = 2;

            if (AktKabel.AnzahlEinspeisephasen > 1)
                SinusFactor = 3;

            double Return;

            if(AktKabel.KabellaengeAC.Value == 0)
            {
                Return = 0;
            }
            else
            {
                double temp = (SinusFactor * AktKabel.KabellaengeAC.Value * Math.Pow(GetACStrom(), 2)) /
                         (AktKabel.QuerschnittAC.Value * Kappa);

                Return = Math.Min(temp, LeistungAnAC);
            }
            
            return Return;
        }

        /// <summary>
        /// Solves R*I^2 + U*I = P per phase and takes the positive root. For example, R = 0.1, U =
        /// 230 and P = 2300 give (sqrt(53820) - 230) / 0.2 ≈ 9.96 A, just below the 10 A that
        /// GetACStrom2 gives. With R = 0 the division is 0/0, giving NaN.
        /// </summary>
        public double GetACStrom()
        {
            double a = -GetWiderstandAC();
            double b = -_Data.NetzSpannung.Value;
            double c = LeistungAnAC / AktKabel.AnzahlEinspeisephasen;

            double first = (-b - Math.Sqrt(Math.Pow(b, 2) - (4 * a * c))) / (2 * a);

            return first;
        }

        public double GetACStrom2()
        {
            double pn1 = LeistungAnAC / AktKabel.AnzahlEinspeisephasen;
            //der Strom bei einer Einspeisephase
            double In1 = pn1 / (_Data.NetzSpannung.Value); 

            return In1;
        }


        /// <summary>
        /// Computes the resistance of one cable length, with no SinusFactor applied; GetACStrom
        /// uses it as is.
        /// </summary>
        public double GetWiderstandAC()
        {
            //Querschnitt ist in mm² deswegen keine Umrechnung nötig
            double temp = AktKabel.KabellaengeAC.Value / (AktKabel.QuerschnittAC.Value *  Kappa);
            return temp;
        }

        /// <summary>
        /// Generator power in W minus all DC-side losses of the current entry, capped at
        /// NennleistungACInW.
        /// </summary>
        public double LeistungAnAC { get { return Math.Min(AktKabel.Generatorleistung*1000 - VerlustDCSeite(), AktKabel.NennleistungACInW); } }

        public double GetLeitungsVerlustAC()
        {
            double temp = GetVerlustPAC() / (AktKabel.Generatorleistung*1000);
            return temp;
        }

        public string GetLeitungsVerlustACText()
        {
            return "Leitungsverlust AC: "+ string.Format("{0:f2}",GetLeitungsVerlustAC() * 100) +" %";
        }

        /// <summary>
        /// DC-side losses are evaluated here and a second time inside LeistungAnAC.
        /// </summary>
        public double VerlustProWR()
        {
            double temp = GetVerlustPAC() + VerlustDCSeite();
            return temp;
        }

        /// <summary>
        /// Sums DC and string losses over AktKabel's MPP cables, then restores the previous
        /// AktMPPKabel, which may be null.
        /// </summary>
        public double VerlustDCSeite()
        {
            MPPKabel original = AktMPPKabel;
            double verlust = 0.0;

            for (int i = 0; i < AktKabel.MPPKabelListe.Count; i++)
            {
                AktMPPKabel = AktKabel.MPPKabelListe[i];
                verlust += GetVerlustPDC();
                verlust += GetVerlustPStrang();           
            }

            AktMPPKabel = original;
            return verlust;
        }

        public double ProzentVerlustProWR()
        {
            double Return =  VerlustProWR() / (AktKabel.Generatorleistung * 1000);
            return Return;
        }

        public string GetVerlustWRText()
        {
            string Return = "WR "+ string.Format("{0:f2}",ProzentVerlustProWR() * 100) +" % ("+ Math.Round(VerlustProWR(),2) + " W)";
            return Return;
        }

        /// <summary>
        /// Keys match only on exact double equality, so values that differ slightly form separate
        /// entries.
        /// </summary>
        private void FillDict(SortedDictionary<double,double> aDict, double aKey, double aVal)
        {
            if (aDict.ContainsKey(aKey))
            {
                aDict[aKey] = aDict[aKey] + aVal;
            }
            else
            {
                aDict.Add(aKey, aVal);
            }
        }

        #endregion //public Properties

        #region public Methodes

        /// <summary>
        /// Throws ArgumentOutOfRangeException if Kabelliste is empty.
        /// </summary>
        public KabelController(KabelModel aData)
        {
            this.Data = aData;
            this.AktKabel = this.Data.Kabelliste[0];
        }

        /// <summary>
        /// The current is LeistungAnDC / (SpannungImMPP * AnzahlInReihe), and the loss L * I^2 / (A
        /// * Kappa) is capped at LeistungAnDC.
        /// </summary>
        public double GetVerlustPDC()
        {
            double temp = AktMPPKabel.KabellaengeDC.Value * Math.Pow(GetDCQuotientP_U(), 2) / (AktMPPKabel.QuerschnittDC.Value * Kappa);
            double Return = Math.Min(temp, LeistungAnDC());
            return Return;
        }

        private double LeistungAnDC()
        {
            double Return = CalcGeneratorleistungInW(AktMPPKabel.Product) - GetVerlustPStrang();
            return Return;
        }

        private double GetDCQuotientP_U()
        {
            //bei Reihenschaltung wird die Spannung von MP aufs n-Fache erhöht
            double UGes = AktMPPKabel.SpannungImMPP * AktMPPKabel.AnzahlInReihe;
            double Return = LeistungAnDC() / UGes;

            return Return;
        }

        /// <summary>
        /// Each of the Strings parallel strings carries StromImMPP. For example, L = 20, Strings =
        /// 2, I = 8 and A = 4 give 20 * 2 * 64 / (4 * 56) ≈ 11.43 W, capped at the generator power.
        /// </summary>
        public double GetVerlustPStrang()
        {
            double temp = AktMPPKabel.KabellaengeString.Value * AktMPPKabel.Strings * Math.Pow(AktMPPKabel.StromImMPP, 2) /
                             (AktMPPKabel.QuerschnittString.Value * Kappa);
            double Return = Math.Min(temp, CalcGeneratorleistungInW(AktMPPKabel.Product));
            return Return;
        }

        #endregion //public Methodes
    }
}
