using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.DB.PV3;
using System.Reflection;

namespace QuareTix.PVexpress.Deklarationen
{
    public class InverterWrapper
    {
        /// <summary>
        /// Ordinal values matter: ParallelMode casts the stored integer directly to this enum, so
        /// 0, 1 and 2 map to these members in this order.
        /// </summary>
        public enum Parallelbetrieb
        {
            KeinParallelbetrieb, //0
            Parallelbetrieb, //1
            KeinParallelbetriebUndAlleMPP //2
        }

        #region Properties bzw. recht elementare Methoden

        /// <summary>
        /// Backing field for Eintrag; GenerateMPPs reads it directly.
        /// </summary>
        private ParallelEintrag mEintrag;

        private Guid InvID
        {
            get;
            set;
        }

        public ParallelEintrag Eintrag
        {
            get
            {
                return mEintrag;
            }
            set
            {
                mEintrag = value;
                // Each assignment discards the previous MPP groups and rebuilds them from the new
                // entry.
                GenerateMPPs();
            }
        }

        /// <summary>
        /// Erstellt die MPPWrapper Objekte.
        /// </summary>
        private void GenerateMPPs()
        {
            // Clears rather than replaces the list, so any caller holding a reference to
            // MPPWrapperListe sees the rebuilt contents.
            MPPWrapperListe.Clear();
            // Tracker cursor shared across all groups, so each group takes the next gruppe.Count
            // trackers in Postion order; the group sizes together must not exceed the tracker
            // count, or mppListe[j] throws.
            int j = 0;
            List<InvMPP> mppListe = DBInverter.InvMPP.OrderBy(m => m.Postion).Select(m => m).ToList();
            for (int i = 0; i < mEintrag.Count; i++)
            {
                Gruppe gruppe = mEintrag[i];
                MPPWrapper deklMPP = new MPPWrapper();
                for (int k = 0; k < gruppe.Count; k++)
                {
                    // Example: groups of sizes 2 and 1 over three trackers of 10 A each give a
                    // first wrapper with MaxCurrent 20 and a second with 10.
                    InvMPP mppEintrag = mppListe[j];

                    // ID and the two voltage limits are overwritten on each pass, so a group keeps
                    // the values of its last tracker, while current and power are summed.
                    deklMPP.ID = mppEintrag.ID;

                    deklMPP.MaxCurrent += Convert.ToDouble(mppEintrag.MaxCurrentPerMPP_Tracker);
                    deklMPP.MaxPower += Convert.ToDouble(mppEintrag.MaxPowerPerMPP_Tracker);
                    deklMPP.UMPPMax = Convert.ToDouble(mppEintrag.U_MPP_Max);
                    deklMPP.UMPPMin = Convert.ToDouble(mppEintrag.U_MPP_Min);
                    j++;
                }
                MPPWrapperListe.Add(deklMPP);
            }
        }

        public List<MPPWrapper> MPPWrapperListe
        {
            get;
            set;
        }

        public Double FeedInFrom
        {
            get
            {
                return Convert.ToDouble(DBInverter.FeedInFrom);
            }
        }

        public Products_PVInvCalviVeln DBInverter
        {
            get;
            set;
        }

         public String Name
        {
            get
            {
                return DBInverter.Name;
            }
        }

         public Parallelbetrieb ParallelMode
         {
             get
             {
                 // A stored value outside 0 to 2 still casts, yielding an enum value with no named
                 // member.
                 return (Parallelbetrieb)Convert.ToInt32(DBInverter.ParalellOperating);
             }
         }

         public bool HasAnyParallelbetrieb
         {
             get
             {
                 // True for both Parallelbetrieb and KeinParallelbetriebUndAlleMPP.
                 return ParallelMode != Parallelbetrieb.KeinParallelbetrieb ;
             }
         }

         public int NumberOfPhases
         {
             get 
             {
                 return Convert.ToInt32( DBInverter.NumberOfPhases);
             }
         }

         public double ACPowerRating
         {
             get
             {
                 return Convert.ToDouble(DBInverter.AC_PowerRating);
             }
         }

         public String TypenText
         {
             get
             {
                 // The caption of the inverter's type field (its name), then the name.
                 return ProductFieldList.Where(p => p.FieldName.Equals(Ves_Product3Attribute.Name_iStName)).ElementAt(0).FieldDescription + "\n" + Name;
             }
         }

         public bool MPPAreEqual
         {
             get
             {
                 // Compares every pair of groups once; an empty or one-element list skips the
                 // loops and counts as equal.
                 for (int i = 0; i < MPPWrapperListe.Count - 1; i++)
                 {
                     MPPWrapper dummy = MPPWrapperListe[i];
                     for (int j = i + 1; j < MPPWrapperListe.Count; j++)
                     {
                         MPPWrapper dummy2 = MPPWrapperListe[j];
                         // Exact equality of doubles, so trackers differing only by rounding make
                         // the groups unequal.
                         if (!dummy.ValueEqual(dummy2))
                         {
                             return false;
                         }
                     }
                 }
                 return true;
             }
         }

         public bool MPPofInvAreEqual
         {
             get
             {
                 // Same pairwise check as MPPAreEqual, but over the raw database trackers instead
                 // of the grouped wrappers.
                 List<InvMPP> mppListe = DBInverter.InvMPP.OrderBy(m => m.Postion).Select(m => m).ToList();
                 for (int i = 0; i < DBInverter.InvMPP.Count; i++)
                 {
                     InvMPP dummy = mppListe[i];
                     for (int j = i + 1; j < DBInverter.InvMPP.Count; j++)
                     {
                         InvMPP dummy2 = mppListe[j];
                         if (!InvValueEqual(dummy2, dummy))
                         {
                             return false;
                         }
                     }
                 }
                 return true;
             }
         }

         /// <summary>
         /// Prüft ob MPP von einem WR/ Gerät nahezu gleich sind.
         /// Methode übergeben beide MPP zum Vergleich
         /// </summary>
         public bool InvValueEqual(InvMPP anObjToCompare, InvMPP anObjToCompare2)
         {
             // Exact comparison of the four tracker limits; argument order does not change the
             // result.
             return anObjToCompare2.MaxCurrentPerMPP_Tracker == anObjToCompare.MaxCurrentPerMPP_Tracker
                 && anObjToCompare2.U_MPP_Min == anObjToCompare.U_MPP_Min
                 && anObjToCompare2.U_MPP_Max == anObjToCompare.U_MPP_Max
                 && anObjToCompare2.MaxPowerPerMPP_Tracker == anObjToCompare.MaxPowerPerMPP_Tracker;
         }

         public Double StandbyConsumption
         {
             get
             {
                 return Convert.ToDouble(DBInverter.StandbyConsumption);
             }
         }

         public Double NightConsumption
         {
             get
             {
                 return Convert.ToDouble(DBInverter.NightConsumption);
             }
         }

         public Double MatchingEtaMPP20
         {
             get
             {
                 return Convert.ToDouble(DBInverter.MatchingEtaMPP20);
             }
         }

         public Double MatchingEtaMPP100
         {
             get
             {
                 return Convert.ToDouble(DBInverter.MatchingEtaMPP100);
             }
         }

         public Double DCInputCount
         {
             get
             {
                 return Convert.ToDouble(DBInverter.DC_InputCount);
             }
         }

         /// <summary>
         /// Gibt eine Liste mit den Eigenschaften eines Produktes aus.
         /// </summary>
         public List<ProductFieldInfo> ProductFieldList
         {
             get
             {
                 // Reads the Ves_Product3Attribute from the runtime type of the wrapped object on
                 // every access, so callers that use it several times rebuild the list each time.
                 Type prodType = DBInverter.GetObject().GetType();
                 Ves_Product3Attribute ProductAttribute = (Ves_Product3Attribute)Attribute.GetCustomAttribute(prodType, typeof(Ves_Product3Attribute));
                 List<ProductFieldInfo> fieldList = ProductAttribute.GetFieldInfo();
                 return fieldList;
             }
         }

         public String LeistungsText
         {
             get
             {
                 // The label text and unit are taken from the AC_PowerRating field; the
                 // number shown is ACPowerRating rounded to one decimal.
                 return ProductFieldList.Where(p => p.FieldName.Equals("AC_PowerRating")).ElementAt(0).FieldDescription + "\n" + Math.Round(ACPowerRating, 1) + "" + ProductFieldList.Where(p => p.FieldName.Equals("AC_PowerRating")).ElementAt(0).FieldUnit;
             }
         }

         public string Company
         {
             get
             {
                 return DBInverter.Company.Name;
             }
         }

         public bool IsAvailable
         {
             get
             {
                 return Convert.ToBoolean(DBInverter.IsAvailable);
             }
         }

         public int NumberOfMPPs
         {
             get
             {
                 return Convert.ToInt32(DBInverter.Anzahl_MPP_Tracker);
             }
         }

         public Guid ID
         {
             get
             {
                 return DBInverter.ID;
             }
         }

         public double MaxCurrentDC
         {
             get
             {
                 return Convert.ToDouble(DBInverter.MaxCurrentDC);
             }
         }

         public double NominalVoltageDC
         {
             get
             {
                 return Convert.ToDouble(DBInverter.NominalVoltageDC);
             }
         }

         public double MaxInputVoltageDC
         {
             get
             {
                 return Convert.ToDouble(DBInverter.MaxInputVoltageDC);
             }
         }

         public double DCPowerRating
         {
             get
             {
                 return Convert.ToDouble(DBInverter.DC_PowerRating);
             }
         }

         public double ChangeOfEta
         {
             get
             {
                 return Convert.ToDouble(DBInverter.ChangeOfEtaDependentOnVoltage);
             }
         }

         public bool WithTransformer
         {
             get
             {
                 // Unlike the other properties this is a direct cast rather than a Convert call.
                 return (Boolean)DBInverter.WithTransformer;
             }
         }

         public double MaxDCPower
         {
             get
             {
                 return Convert.ToDouble(DBInverter.MaxDC_Power);
             }
         }

         public double MaxACPower
         {
             get
             {
                 return Convert.ToDouble(DBInverter.MaxAC_Power);
             }
         }

        #endregion

        #region Methoden

        /// <summary>
        /// Konstruktor der Deklarations-Klasse WR
        /// </summary>
        public InverterWrapper(Guid aInvID, ParallelEintrag aEintrag)
        {
            InvID = aInvID;
            MPPWrapperListe = new List<MPPWrapper>();

            // Loaded before Eintrag is set, because GenerateMPPs reads the trackers through
            // DBInverter.
            DBInverter = DatabaseWrapper.Instance.GetInverter(aInvID);

            // Goes through the property setter, so the MPP groups are built here.
            Eintrag = aEintrag;
        }

        /// <summary>
        /// Leaves Eintrag unset and MPPWrapperListe empty until Eintrag is assigned.
        /// </summary>
        public InverterWrapper(Guid aInvID)
        {
            InvID = aInvID;
            DBInverter = DatabaseWrapper.Instance.GetInverter(aInvID);

            MPPWrapperListe = new List<MPPWrapper>();
        }
        #endregion
    }
}
