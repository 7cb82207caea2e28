/*
 * Copies user-defined PV module and inverter records from the older PV entities into the
 * PVDB3Context product tables, and maps an older inverter ID to an inverter in the current
 * catalogue. One context is handed to the constructor and shared by every method, each of which
 * queries it and adds new objects to it. No method here saves changes, so the caller must persist
 * the context afterwards. Both import methods skip records that are not user defined or whose ID
 * is already a product. They reuse or create the company by ID, copy the measured values and mark
 * the new product discontinued.
 */
#region Using Directives


using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using QuareTix.DB.PV3;


using System.Runtime.CompilerServices;
#endregion

namespace QuareTix.DB.PV
{
    /// <summary>
    /// Stateless apart from the shared context, so one instance can import any number of modules
    /// and inverters before the caller saves.
    /// </summary>
    public class Version20Importer
    {
        /// <summary>
        /// Every lookup and every added entity goes through this context, so all imported objects
        /// belong to the same unit of work.
        /// </summary>
        private readonly PVDB3Context context;

        /// <summary>
        /// Resolves an inverter ID by trying progressively looser name matches against built-in
        /// (not user-defined) inverters, returning the first hit. The final fallback is a default
        /// ID. invDict must contain id whenever id is not already an inverter product, or the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Guid ChangeInvIDForParallelMode(Guid id, Dictionary<Guid, String> invDict)
        {
            // If the ID already names an inverter in the current catalogue, it is returned
            // unchanged at the end and the dictionary is never read.
            var knownInv = context.Products.OfType<Products_PVInvCalviVeln>().FirstOrDefault(inv => inv.ID.Equals(id));
            if (knownInv == null)
            {
                String invName;

                invName = invDict[id];
                // The first attempt is an exact name match. Only entries with IsUserDefined false
                // are considered, so user-defined copies never capture the mapping.
                var inv = context.Products.OfType<Products_PVInvCalviVeln>().FirstOrDefault(i => (i.Name.Equals(invName) && (i.IsUserDefined.Value == false)));
                if (inv != null)
                {
                    return inv.ID;
                }

                // From here each attempt matches by prefix, using the text before the first
                // separator. For a name "Alpha 5000 TL,B" the space split gives "Alpha", and the
                // comma split further down gives "Alpha 5000 TL". A name with no separator yields
                // the whole name. A name made only of separators gives an empty array, and [0]
                // throws.
                invName = invDict[id].Split(new[] {" "}, StringSplitOptions.RemoveEmptyEntries)[0];
                var inv2 = context.Products.OfType<Products_PVInvCalviVeln>().FirstOrDefault(i => (i.Name.StartsWith(invName) && (i.IsUserDefined.Value == false)));
                if (inv2 != null)
                {
                    return inv2.ID;
                }

                // Runs only when the space-based prefix found nothing. The later comma,
                // parenthesis, hash and backslash attempts follow the same pattern in that fixed
                // order.
                invName = invDict[id].Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)[0];

                var inv3 = context.Products.OfType<Products_PVInvCalviVeln>().FirstOrDefault(i => (i.Name.StartsWith(invName) && (i.IsUserDefined.Value == false)));
                if (inv3 != null)
                {
                    return inv3.ID;
                }

                invName = invDict[id].Split(new[] { "(" }, StringSplitOptions.RemoveEmptyEntries)[0];

                var inv4 = context.Products.OfType<Products_PVInvCalviVeln>().FirstOrDefault(i => (i.Name.StartsWith(invName) && (i.IsUserDefined.Value == false)));
                if (inv4 != null)
                {
                    return inv4.ID;
                }

                invName = invDict[id].Split(new[] { "#" }, StringSplitOptions.RemoveEmptyEntries)[0];

                var inv5 = context.Products.OfType<Products_PVInvCalviVeln>().FirstOrDefault(i => (i.Name.StartsWith(invName) && (i.IsUserDefined.Value == false)));
                if (inv5 != null)
                {
                    return inv5.ID;
                }
                invName = invDict[id].Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[0];

                var inv6 = context.Products.OfType<Products_PVInvCalviVeln>().FirstOrDefault(i => (i.Name.StartsWith(invName) && (i.IsUserDefined.Value == false)));
                if (inv6 != null)
                {
                    return inv6.ID;
                }

                // When no name variant matches, the shared default inverter ID is returned instead
                // of failing.
                return DBQuareTixDefaults.InvCalviVel;
            }
            return knownInv.ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Version20Importer(PVDB3Context context)
        {
            // Stores the context that every import and lookup method uses.
            this.context = context;
        }

        /// <summary>
        /// Creates a module product from an older module record. The record is ignored when it is
        /// not user defined or when its ID is already a Products_PVModule, so calling it twice for
        /// the same record adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportPVModule20(PV_Module mod20)
        {
            // IsUserDefined must have a value; reading Value on a null nullable throws
            // InvalidOperationException.
            if (!mod20.IsUserDefined.Value)
            {
                return;
            }
            if (context.HasProduct<Products_PVModule>(mod20.ID))
            {
                return;
            }
            var pvm = context.NewPvModule(mod20.ID);

            pvm.IsUserDefined = true;
            pvm.Name = mod20.Name;

            // Reuses a company with the same ID if one exists; otherwise it builds one from the
            // old company's ID and name, flagged as user defined.
            var c = context.CompanySet.FirstOrDefault(comp => comp.ID.Equals(mod20.Company.ID));

            if (c == null)
            {
                c = context.NewCompany(mod20.Company.ID);
                c.Name = mod20.Company.Name;
                c.IsUserDefined = true;
            }
            pvm.Company = c;

            // First throws if no cell type with the old record's cell type ID exists, so the cell
            // types must already be present in the context.
            pvm.PV_CellType =
                context.PV_CellTypeSet.Where(ct => ct.ID.Equals(mod20.PV_CellTyp.ID)).Select(ct => ct).First();

            pvm.Version = mod20.Version;
            pvm.IsCorrupted = mod20.IstBeschaedigt;
            pvm.CreatedAt = mod20.CreatedAt;
            pvm.UpdatedAt = mod20.UpdatedAt;
            pvm.CreatedBy = mod20.CreatedBy;
            pvm.UpdatedBy = mod20.UpdatedBy;
            // Description and short name have no source field and are set to empty strings.
            // Imported modules are always marked discontinued.
            pvm.Description = "";
            pvm.ShortName = "";
            pvm.Discontinued = true;
            // The remaining properties are set after AddObject on the same tracked object, so they
            // are included when the context is saved.
            context.Products.AddObject(pvm);
            pvm.SpecifiedOutputPower = mod20.Nennleistung;
            pvm.ModuleEfficiency = mod20.Modulwirkungsgrad;
            pvm.Height = mod20.Hoehe;
            pvm.Width = mod20.Breite;
            pvm.DepthOfPanel = mod20.Tiefe;
            pvm.WidthOfFrame = mod20.Rahmenbreite;
            pvm.ShortCircuitCurrent = mod20.Kurzschlussstrom;
            pvm.OpenCircuitVoltage = mod20.Leerlaufspannung;
            pvm.VoltageCoefficient = mod20.Spannungskoeffizient;
            pvm.CurrentCoefficient = mod20.Stromkoeffizient;
            pvm.MPP_Voltage = mod20.Spannung_im_MPP;
            pvm.MPP_Current = mod20.Strom_im_MPP;
            pvm.MaxSysVoltage = mod20.Max_Systemspannung;
            pvm.AlphaAbsorption = mod20.Alpha;
            pvm.OutputpowerCoefficient = mod20.Leistungskoeffizient;
            pvm.EpsilonEmisson = mod20.Epsilon;
            pvm.Weight = mod20.Gewicht;
            pvm.ModCap = mod20.ModKap;
            pvm.IAM = mod20.Winkelk;
            pvm.Uoc2 = mod20.Uoc2;
            pvm.Isc2 = mod20.Isc2;
            pvm.Umpp2 = mod20.Umpp2;
            pvm.Impp2 = mod20.Impp2;
            pvm.G2 = mod20.G2;
            pvm.Version = mod20.Version;
            pvm.StandardPartLoadOperation = mod20.MitStandardteillastverhalten;
            pvm.NegTolerance = mod20.NegProz;
            pvm.PosTolerance = mod20.PosProz;
            pvm.OnlyTransformerInverter = mod20.NurTrafoWR;
            pvm.IncreaseU0 = mod20.Erhoehung_U0;
            pvm.CellCount = mod20.AnzahlZellen;
            pvm.DiodeCount = mod20.AnzahlDioden;
            pvm.StandardCellConnection = mod20.IstStandardZellverschaltung;
            // Framed and HorizontalMounting are not taken from the old record; both are always
            // false.
            pvm.Framed = false;
            pvm.HorizontalMounting = false;
        }

        /// <summary>
        /// Creates an inverter product, its efficiency curve points and its MPP trackers from an
        /// older inverter record. The same skip rules apply as for modules: records that are not
        /// user defined and IDs that already exist produce nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportInv20(PV_InvCalviVeln inv20)
        {
            if (!inv20.IsUserDefined.Value)
            {
                return;
            }
            if (context.HasProduct<Products_PVInvCalviVeln>(inv20.ID))
            {
                return;
            }
            var inv = context.NewPV_InvCalviVeln(inv20.ID);

            inv.IsUserDefined = true;
            inv.Name = inv20.Name;
            // Overwrites the true set just above with the source value, which the check at the top
            // has already required to be true.
            inv.IsUserDefined = inv20.IsUserDefined;
            var c = context.CompanySet.FirstOrDefault(comp => comp.ID.Equals(inv20.Company.ID));
            
            if (c == null)
            {
                c = context.NewCompany(inv20.Company.ID);
                c.Name = inv20.Company.Name;
                c.IsUserDefined = true;
            }
            inv.Company = c;
            // Fields with no counterpart in the old record get -1, 0, false or an empty string.
            inv.EtaCEC = -1;
            inv.EtaEU = -1;
            inv.ParalellOperating = 0;
            inv.MinWireCrossSectionDC = -1;
            inv.MaxWireCrossSectionDC = -1;
            inv.DC_IsolationSwitch = false;
            inv.IP_ProtectionClass = "";
            inv.MinWireCrossSectionAC = -1;
            inv.MaxWireCrossSectionAC = -1;
            inv.AC_PowerRating = inv20.Nennleistung_AC;
            inv.DC_PowerRating = inv20.Nennleistung_DC;
            inv.MaxAC_Power = inv20.MaxLeistung_AC;
            inv.FeedInFrom = inv20.Einspeisung_ab_kw;
            inv.StandbyConsumption = inv20.Standby_Verbrauch;
            inv.NightConsumption = inv20.Nacht_Verbrauch;
            inv.MatchingEtaMPP20 = inv20.Eta_MPP_20;
            inv.MatchingEtaMPP100 = inv20.Eta_MPP_100;
            inv.MaxInputVoltageDC = inv20.MaxSpannung_DC;
            inv.MaxCurrentDC = inv20.MaxStrom_DC;
            inv.NominalVoltageDC = inv20.Nennspannung_DC;

            // Six efficiency points are added, each with a fresh Guid, at X = 5, 10, 20, 30, 50
            // and 100. Each is paired with the matching C5 to C100 field and linked to the new
            // inverter.
            var deff = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
            deff.Products_PVInvCalviVelns = inv;
            deff.EtaX = 5;
            deff.EtaY = inv20.C5;
            context.InvEfficiencyPointSet.AddObject(deff);

             deff = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
            deff.Products_PVInvCalviVelns = inv;
            deff.EtaX = 10;
            deff.EtaY = inv20.C10;
            context.InvEfficiencyPointSet.AddObject(deff);

            deff = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
            deff.Products_PVInvCalviVelns = inv;
            deff.EtaX = 20;
            deff.EtaY = inv20.C20;
            context.InvEfficiencyPointSet.AddObject(deff);

            deff = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
            deff.Products_PVInvCalviVelns = inv;
            deff.EtaX = 30;
            deff.EtaY = inv20.C30;
            context.InvEfficiencyPointSet.AddObject(deff);

            deff = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
            deff.Products_PVInvCalviVelns = inv;
            deff.EtaX = 50;
            deff.EtaY = inv20.C50;
            context.InvEfficiencyPointSet.AddObject(deff);

            deff = InvEfficiencyPoint.CreateInvEfficiencyPoint(Guid.NewGuid());
            deff.Products_PVInvCalviVelns = inv;
            deff.EtaX = 100;
            deff.EtaY = inv20.C100;
            context.InvEfficiencyPointSet.AddObject(deff);

            inv.NumberOfPhases = inv20.Anzahl_Einspeisephasen;
            // The old flag has the opposite meaning, so it is negated while null stays null. For
            // example, Trafolos true gives WithTransformer false.
            inv.WithTransformer = (inv20.Trafolos == null) ? null : !inv20.Trafolos;
            inv.ChangeOfEtaDependentOnVoltage = inv20.Aenderung_des_WR_eta_Eingangsspannung;
            inv.DC_InputCount = inv20.Anzahl_DC_Eingaenge;
            
            
                // Convert.ToInt32 turns a null source into 0, in which case no tracker is created.
                var count = Convert.ToInt32(inv20.Anzahl_MPP_Tracker);
            // Every tracker gets the same current, power and voltage limits; only Postion differs.
            // A count of 3 gives positions 0, 1 and 2.
            for (var i = 0; i < count; i++)
            {
                var invMPP = InvMPP.CreateInvMPP(Guid.NewGuid());
                inv.InvMPP.Add(invMPP);
                invMPP.MaxCurrentPerMPP_Tracker = inv20.Multistring_maximaler_Strom_eingang;
                invMPP.MaxPowerPerMPP_Tracker = inv20.Multistring_maximale_Leistung_pro_Eingang;
                invMPP.U_MPP_Min = inv20.U_MPP_Min;
                invMPP.U_MPP_Max = inv20.U_MPP_Max;
                invMPP.Postion = i;
                // The tracker is attached both to the inverter's InvMPP collection and to the
                // context's tracker set.
                context.AddToInvMPPs(invMPP);
            }
                inv.MaxDC_Power = inv20.Max_DC_Eingangsleistung;
                inv.Version = inv20.Version;
            inv.IsCorrupted = inv20.IstBeschaedigt;
                inv.CreatedAt = inv20.CreatedAt;
                inv.UpdatedAt = inv20.UpdatedAt;
                inv.CreatedBy = inv20.CreatedBy;
                inv.UpdatedBy = inv20.UpdatedBy;
            inv.Description = "";
            inv.ShortName = "";
            inv.Discontinued = true;
            // The inverter is added to Products last, after its efficiency points and trackers
            // have already been linked to it.
            context.Products.AddObject(inv);
        }
    }
}
