/*
 * Turns the shared model singleton's data into simulation components for a battery cluster, a grid
 * inverter and an MPP tracker. Each method looks up a component class template by key and creates
 * a new Component with that template's type and library. It then converts model values to
 * invariant-culture text and attaches them as named parameters, adds the component to
 * Plant.ComponentInterfaces and returns it. Inverter and tracker cable resistances depend on
 * KabelData. When IsGesamtverlust is set they are zero. Otherwise they come from a cable entry
 * found by a running inverter index across all Verschaltungen.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using QuareTix.Common;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.Interfaces;
using QuareTix.Kabel.Model;
using QuareTix.Simulation;
using QuareTix.Simulation.ObjectInterface;
using QuareTix.WebServices;

namespace QuareTix.PVexpress.Deklarationen
{
    using QuareTix.Simulation.Component.CSX;
    public abstract partial class SimulationFrameworkPlantBuilder
    {
        /// <summary>
        /// Builds the battery-inverter cluster component for the cluster at index cluster in
        /// ModelClass.Instance.Clusterkonfiguration.Clusters, with name as its component name. The
        /// index must be valid for that list, because every parameter below reads
        /// Clusters[cluster].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected Component AddCluster(string name, int cluster)
        {
            // The bool result of TryGetValue is not checked. If SimDict.Cluster[1] is not a key,
            // component stays null and the constructor call below throws NullReferenceException.
            // The key must therefore be registered before this runs.
            SimDict.ComponentClasses.TryGetValue(SimDict.Cluster[1], out IComponent component);
            // Only Type and Library are taken from the looked-up template. All parameters are
            // attached to this new instance, not to the template.
            Component component2 = new Component(name,
                                                                      component.Type,
                                                                      component.Library);

            // Short alias for the cluster configuration. Most reads below go through it, though
            // the charge-voltage products also read ModelClass.Instance.Clusterkonfiguration
            // directly.
            ClusterkonfigurationModel ModellKlasse =
                ModelClass.Instance.Clusterkonfiguration;
            // These two strings collect the efficiency curve as semicolon-separated lists: x holds
            // the load points and y the efficiency values, index-aligned.
            string Übergang_x = "", Übergang_y = "";
            // The curve needs at least one point. With an empty list the loop is skipped and
            // ElementAt(Count - 1) is ElementAt(-1), which throws ArgumentOutOfRangeException.
            List<TupelViewModel<double, double>> Kennlinie =
                ModellKlasse.Clusters[cluster].BattWechselrichter.Parameter.EfficiencyCalc1;
            // Visits every point except the last and appends a ';' after each value, so the last
            // point can be added without a trailing separator. For the points (0, 0), (0.5, 0.95)
            // and (1, 0.97), x becomes "0;0.5;1" and y becomes "0;0.95;0.97". With a single point
            // the loop does not run.
            for (int i = 0; i <= Kennlinie.Count - 2; i++)
            {
                TupelViewModel<double, double> IWert = Kennlinie.ElementAt(i);
                // Invariant culture keeps '.' as the decimal mark, so a ',' decimal separator
                // cannot clash with the list format.
                Übergang_x = Übergang_x + Convert.ChangeType(IWert.Value1, 
                                     typeof(string),
                                     CultureInfo.InvariantCulture) +
                             ";";
                Übergang_y = Übergang_y + Convert.ChangeType(IWert.Value2, 
                                     typeof(string),
                                     CultureInfo.InvariantCulture) +
                             ";";
            }                                                                        
            // The final point is appended without ';'.
            TupelViewModel<double, double> EWert = Kennlinie.ElementAt(Kennlinie.Count - 1);
            Übergang_x = Übergang_x + Convert.ChangeType(EWert.Value1, 
                                     typeof(string),
                                     CultureInfo.InvariantCulture);
            Übergang_y = Übergang_y + Convert.ChangeType(EWert.Value2, 
                                     typeof(string),
                                     CultureInfo.InvariantCulture);

            // The y values go to pn_WK_y and the x values to pn_Auslastung_x. Both strings come
            // from the same loop, so they have the same number of entries.
            AddParameterToComponent(
                component2, 
                SimDict.pn_WK_y,
                Übergang_y);
            AddParameterToComponent(
                component2, 
                SimDict.pn_Auslastung_x,
                Übergang_x);
            // Standby consumption and no-load consumption of the battery inverter are copied
            // unchanged as invariant text.
            AddParameterToComponent(
                component2, 
                SimDict.pn_P_StandBy,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].BattWechselrichter.Parameter.Consumption_Standby, 
                     typeof(string),
                     CultureInfo.InvariantCulture));
            AddParameterToComponent(
                component2, 
                SimDict.pn_P_OhneLast,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].BattWechselrichter.Parameter.Consumption_WithoutLast,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            // The maximum current is the 25 °C rated AC power divided by the rated AC voltage. For
            // example, 4600 / 230 gives 20.
            double v = ModellKlasse.Clusters[cluster].BattWechselrichter.Parameter.AC_RatedPower_25C /
                       ModellKlasse.Clusters[cluster].BattWechselrichter.Parameter.AC_RatedVoltage;
            // The 30-minute current uses the same division with the 30-minute power. For example,
            // 6000 / 230 gives about 26.09. This value feeds pn_Imax30 together with the zero
            // recovery time set below.
            double v_30 = ModellKlasse.Clusters[cluster].BattWechselrichter.Parameter.AC_30MinPower /
                          ModellKlasse.Clusters[cluster].BattWechselrichter.Parameter.AC_RatedVoltage;
            AddParameterToComponent(
                component2, 
                SimDict.pn_Imax,
                (string)Convert.ChangeType(v,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            AddParameterToComponent(
                component2, 
                SimDict.pn_Imax30,
                (string)Convert.ChangeType(v_30,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            // No recovery time is known: after 30 minutes of overload the cluster is back to normal.
            AddParameterToComponent(
                component2, 
                SimDict.pn_Erholungszeit,
                "0");
            // The per-cluster inverter count comes from the cluster's own AnzahlWR, not from
            // InverterData.AnzahlWR, which AddInverter uses.
            AddParameterToComponent(
                component2, 
                SimDict.pn_AnzahlWR,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].AnzahlWR.Value,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            // The cluster's maximum charge current is passed through as pn_ILadeMax with no
            // scaling.
            double maxladestrom = ModellKlasse.Clusters[cluster].MaxLadestrom;
            AddParameterToComponent(
                component2, 
                SimDict.pn_ILadeMax,
                (string)Convert.ChangeType(maxladestrom,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            // The three charge-stage times TLade1 to TLade3 are copied unchanged, while the
            // matching voltages below are scaled up to string level.
            AddParameterToComponent(
                component2, 
                SimDict.pn_TLade1,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].Batterie.TLade1.Value,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            AddParameterToComponent(
                component2, 
                SimDict.pn_TLade2,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].Batterie.TLade2.Value,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            AddParameterToComponent(
                component2, 
                SimDict.pn_TLade3,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].Batterie.TLade3.Value,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            // Converts the stage-1 charge voltage from a per-cell value to the whole battery: cell
            // value × cells in series per battery × AnzahlBattReihe. For example, 2.4 × 6 × 4 =
            // 57.6.
            double ulade1 = ModellKlasse.Clusters[cluster].Batterie.ULade1.Value * 
                                       ModelClass.Instance.Clusterkonfiguration.Clusters[cluster].Batterie.Parameter.NumberOfCellsSerie *
                                       ModelClass.Instance.Clusterkonfiguration.Clusters[cluster].AnzahlBattReihe;
            // The stage-2 and stage-3 voltages use the same per-cell × cells-in-series ×
            // AnzahlBattReihe product.
            double ulade2 = ModellKlasse.Clusters[cluster].Batterie.ULade2.Value * 
                                       ModelClass.Instance.Clusterkonfiguration.Clusters[cluster].Batterie.Parameter.NumberOfCellsSerie *
                                       ModelClass.Instance.Clusterkonfiguration.Clusters[cluster].AnzahlBattReihe;
            double ulade3 = ModellKlasse.Clusters[cluster].Batterie.ULade3.Value * 
                                       ModelClass.Instance.Clusterkonfiguration.Clusters[cluster].Batterie.Parameter.NumberOfCellsSerie * 
                                       ModelClass.Instance.Clusterkonfiguration.Clusters[cluster].AnzahlBattReihe;
            // The float voltage is scaled by the same product, so all four charge voltages are on
            // the same scale.
            double uladefloat = ModellKlasse.Clusters[cluster].Batterie.ULadeFloat.Value * 
                                       ModelClass.Instance.Clusterkonfiguration.Clusters[cluster].Batterie.Parameter.NumberOfCellsSerie * 
                                       ModelClass.Instance.Clusterkonfiguration.Clusters[cluster].AnzahlBattReihe;
            // The four scaled voltages are written in stage order, ending with float, under the
            // matching pn_ULade parameter names.
            AddParameterToComponent(
                component2, 
                SimDict.pn_ULade1,
                (string)Convert.ChangeType(ulade1,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            AddParameterToComponent(
                component2, 
                SimDict.pn_ULade2,
                (string)Convert.ChangeType(ulade2,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            AddParameterToComponent(
                component2, 
                SimDict.pn_ULade3,
                (string)Convert.ChangeType(ulade3,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            AddParameterToComponent(
                component2, 
                SimDict.pn_ULadeFloat,
                (string)Convert.ChangeType(uladefloat,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            // Zyklus2 is formatted with Convert.ChangeType. Zyklus3 on the next call uses the
            // ToInvariantString extension instead.
            AddParameterToComponent(
                component2, 
                SimDict.pn_Zyklus2,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].Batterie.Zyklus2.Value,
                     typeof(string),
                     CultureInfo.InvariantCulture));
            AddParameterToComponent(
                component2, 
                SimDict.pn_Zyklus3,
                ModellKlasse.Clusters[cluster].Batterie.Zyklus3.Value.ToInvariantString());

            // Stage-1 thresholds: the two times T1Stufe1 and T2Stufe1 are passed as stored, and
            // SOCStufe1 follows as a fraction.
            AddParameterToComponent(
                component2, 
                SimDict.pn_T1Stufe1,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].BattWechselrichter.T1Stufe1,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );
            AddParameterToComponent(
                component2, 
                SimDict.pn_T2Stufe1,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].BattWechselrichter.T2Stufe1,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );
            // The SOC limit is stored in percent and handed over as a fraction. For example, 80
            // becomes 0.8.
            AddParameterToComponent(
                component2, 
                SimDict.pn_SOCStufe1,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].BattWechselrichter.SOCStufe1.Value / 100d,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );
            // Stage 2 repeats the stage-1 pattern: two times as stored, then the SOC divided by
            // 100.
            AddParameterToComponent(
                component2, 
                SimDict.pn_T1Stufe2,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].BattWechselrichter.T1Stufe2,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );
            AddParameterToComponent(
                component2, 
                SimDict.pn_T2Stufe2,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].BattWechselrichter.T2Stufe2,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );
            AddParameterToComponent(
                component2,
                SimDict.pn_SOCStufe2,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].BattWechselrichter.SOCStufe2.Value / 100d,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );
            // Stage 3 sets only an SOC limit, again divided by 100. No T1 or T2 times are written
            // for this stage.
            AddParameterToComponent(
                component2, 
                SimDict.pn_SOCStufe3,
                (string)Convert.ChangeType(ModellKlasse.Clusters[cluster].BattWechselrichter.SOCStufe3.Value / 100d,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );

            // The cluster's messages start empty. The simulation sets them at run time.
            SetStateVariableInitialWert(component2, 
                                        SimDict.var_Meldungen,
                                        "");

            // The component is registered only after all its parameters and its initial state
            // value are set. The caller gets back the same instance that was added to the plant.
            Plant.ComponentInterfaces.Add(component2);
            return component2;
        }

        /// <summary>
        /// Builds the grid-inverter component for inverter number Inverter inside connection group
        /// Verschaltung of ModelClass.Instance.InverterData. Both indexes must be valid, and with
        /// cable losses enabled the resulting running index must also be valid for
        /// KabelData.Kabelliste.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected Component AddInverter(int Verschaltung,
                                        int Inverter,
                                        string Name)
        {
            // This uses the same template-lookup pattern as AddCluster, with key
            // SimDict.Wechselrichter[1]. An unregistered key leaves component null and makes the
            // next line throw.
            SimDict.ComponentClasses.TryGetValue(SimDict.Wechselrichter[1], out IComponent component);
            Component component2 = new Component(Name,
                                                                      component.Type,
                                                                      component.Library);

            // The DC rated power, start-of-feed-in power and maximum DC current of the selected
            // inverter are copied unchanged as invariant text.
            AddParameterToComponent(
                component2, 
                SimDict.pn_P_DC_Nenn,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                           Inverter.DCPowerRating,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                ); // --> wird für jeden Wechselrichter gesetzt
            AddParameterToComponent(
                component2, 
                SimDict.pn_P_DC_Start,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                           Inverter.FeedInFrom,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                ); // --> wird für jeden Wechselrichter gesetzt
            AddParameterToComponent(
                component2, 
                SimDict.pn_I_DC_max,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                           Inverter.MaxCurrentDC,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                ); // --> wird für jeden Wechselrichter gesetzt
            // Standby and night consumption are passed as stored on the inverter.
            AddParameterToComponent(
                component2, 
                SimDict.pn_P_StandBy,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                           Inverter.StandbyConsumption,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );
            AddParameterToComponent(
                component2, 
                SimDict.pn_P_Nacht,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                           Inverter.NightConsumption,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );
            // The efficiency curve starts with a fixed 0 point, followed by the database values at
            // 5 %, 10 %, 20 %, 30 %, 50 % and 100 % load (EtaX is stored in percent), giving seven
            // values in total. Only y5 has no trailing ';', so the joined text ends without a
            // separator.
            string studt = Convert.ChangeType(0,
                                              typeof(string),
                                              CultureInfo.InvariantCulture) +
                           ";";
            // EtaX is matched by exact double equality. A load point missing from the database
            // finds nothing, and First() then throws InvalidOperationException.
            string y = Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                      Inverter.DBInverter.InvEfficiencyPoints.
                                                      Where(item => (double) item.EtaX == 5).First().EtaY,
                                          typeof(string),
                                          CultureInfo.InvariantCulture
                                          ) + ";";
            // Each lookup filters the inverter's database efficiency points for one load value and
            // takes the EtaY of the first match. If several points share that EtaX, the first in
            // enumeration order wins.
            string y1 = Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                       Inverter.DBInverter.InvEfficiencyPoints.
                                                       Where(item => (double) item.EtaX == 10).First().EtaY,
                                           typeof(string),
                                           CultureInfo.InvariantCulture
                                           ) + ";";
            string y2 = Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                       Inverter.DBInverter.InvEfficiencyPoints.
                                                       Where(item => (double) item.EtaX == 20).First().EtaY,
                                           typeof(string),
                                           CultureInfo.InvariantCulture
                                           ) + ";";
            string y3 = Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                       Inverter.DBInverter.InvEfficiencyPoints.
                                                       Where(item => (double) item.EtaX == 30).First().EtaY,
                                           typeof(string),
                                           CultureInfo.InvariantCulture
                                           ) + ";";
            string y4 = Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                       Inverter.DBInverter.InvEfficiencyPoints.
                                                       Where(item => (double) item.EtaX == 50).First().EtaY,
                                           typeof(string),
                                           CultureInfo.InvariantCulture
                                           ) + ";";
            // The 100 % point is the last list entry and is the only one cast to string with no
            // ';' appended. The values above are concatenated as object + ";".
            string y5 = (string)Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                       Inverter.DBInverter.InvEfficiencyPoints.
                                                       Where(item => (double) item.EtaX == 100).First().EtaY,
                                           typeof(string),
                                           CultureInfo.InvariantCulture
                                           );
            // The parameter text is the fixed 0 followed by the six database values, in ascending
            // load order: 0;y(5);y(10);y(20);y(30);y(50);y(100).
            AddParameterToComponent(
                component2, 
                SimDict.pn_WK_Kenn,
                studt + y + y1 + y2 + y3 + y4 + y5
                );
            //Anzahl Phasen WR
            AddParameterToComponent(
                component2, 
                SimDict.pn_AnzahlPhasen,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][Inverter].
                                                           Inverter.NumberOfPhases,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                ); //--> wird für jeden Wechselrichter gesetzt
            //Anzahl_wr
            AddParameterToComponent(
                component2, 
                SimDict.pn_AnzahlWR,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.AnzahlWR,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );


            // When the total-loss setting is active, the AC cable resistance is zeroed here. Cable
            // effects are then not modelled per inverter.
            if (ModelClass.Instance.KabelData.IsGesamtverlust)
            {
                double Rwr = 0;
                // Rwr.ToString() uses the current culture instead of the invariant one, but the
                // value zero formats as "0" either way.
                AddParameterToComponent(component2, SimDict.pn_Rwr, (Rwr).ToString());
            }
            else
            {
                // Anzahl der WR
                int anzahlwr = 0;
                // Turns the two-level position into a running index across all groups by adding
                // the inverter counts of every earlier Verschaltung. For example, with groups of 3
                // and 2 inverters, Verschaltung 1 and Inverter 1 give 3 + 1 = 4. Kabelliste must
                // hold one entry per inverter in exactly this order.
                for (int v_temp = 0; v_temp < Verschaltung; v_temp++)
                    anzahlwr = anzahlwr +
                               ModelClass.Instance.InverterData.Verschaltungen[v_temp].Count();
                // The position inside the current group is added last, so the first inverter of
                // group 0 maps to index 0.
                anzahlwr = anzahlwr + Inverter;
                // Both the AC cable length and the cross-section are read from the same Kabelliste
                // entry.
                double Lwr = ModelClass.Instance.KabelData.Kabelliste[anzahlwr].KabellaengeAC.Value;
                //AC_Kabellänge
                double Qwr = ModelClass.Instance.KabelData.Kabelliste[anzahlwr].QuerschnittAC.Value;
                //AC_Querschnitt
                double rho = 0.0175;
                // Kupferfaktor
                double Rwr = rho * Lwr / Qwr;

                // The resistance is rho × length / cross-section. For example, 0.0175 × 20 / 4 =
                // 0.0875. Because all operands are double, a zero cross-section gives Infinity
                // instead of an exception.
                AddParameterToComponent(component2, 
                                                        SimDict.pn_Rwr,
                                                        (string)Convert.ChangeType(Rwr,
                                                                           typeof(string),
                                                                           CultureInfo.InvariantCulture
                                                                           )
                    );
            }
            // The inverter component is registered with the plant only after its resistance
            // parameter is set.
            Plant.ComponentInterfaces.Add(component2);
            return component2;
        }

        /// <summary>
        /// Builds an MPP-tracker component. Verschaltung and WechselrichterTyp select the inverter,
        /// MPPTracker indexes that inverter's MPPWrapperListe, and MPPKabel separately indexes the
        /// DC cable list of the inverter's Kabelliste entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected Component AddMPPTracker(int Verschaltung,
                                          int WechselrichterTyp,
                                          int MPPTracker,
                                          int MPPKabel,
                                          string Name)
        {
            // The same template lookup as in the other builders, with key SimDict.MPPTracker[1]. A
            // missing key makes the construction below throw.
            SimDict.ComponentClasses.TryGetValue(SimDict.MPPTracker[1],
                                                  out IComponent component);
            Component component2 = new Component(Name,
                                                                      component.Type,
                                                                      component.Library);

            // This flag is always true for every tracker.
            AddParameterToComponent(
                component2, 
                SimDict.pn_WRcheck,
                "True"
                ); //--> statisch
            // The MPP voltage window, UMPPMin and UMPPMax, comes from the selected tracker entry,
            // not from the inverter as a whole.
            AddParameterToComponent(
                component2, 
                SimDict.pn_Uwr_min,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.
                                               Verschaltungen[Verschaltung][WechselrichterTyp].Inverter.MPPWrapperListe[MPPTracker].UMPPMin,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                ); //--> wird für jeden Wechselrichter gesetzt
            AddParameterToComponent(
                component2, 
                SimDict.pn_Uwr_max,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.
                                               Verschaltungen[Verschaltung][WechselrichterTyp].Inverter.MPPWrapperListe[MPPTracker].UMPPMax,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                ); //--> wird für jeden Wechselrichter gesetzt
            // ChangeOfEta is read from the inverter and copied to every tracker of that inverter.
            AddParameterToComponent(
                component2, 
                SimDict.pn_AbweichungNennwirkungsgrad,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.
                                               Verschaltungen[Verschaltung][WechselrichterTyp].Inverter.ChangeOfEta,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                ); //--> wird für jeden Wechselrichter gesetzt
            // The tracker's rated DC power is the inverter's DC rating scaled by the tracker's
            // share of the inverter's maximum DC current. For example, 10000 × (12 / 24) = 5000.
            double temp_pn_P_DC_Nenn = ModelClass.Instance.InverterData.
                                               Verschaltungen[Verschaltung][WechselrichterTyp].Inverter.DCPowerRating;
            double temp_pn_I_DC_max = ModelClass.Instance.InverterData.
                                               Verschaltungen[Verschaltung][WechselrichterTyp].Inverter.
                                               MPPWrapperListe[MPPTracker].MaxCurrent;
            // This inverter-level current is used only as the divisor. If it is zero, the double
            // division gives Infinity or NaN instead of throwing.
            double pn_I_DC_max_WR = ModelClass.Instance.InverterData.
                                               Verschaltungen[Verschaltung][WechselrichterTyp].Inverter.
                                               MaxCurrentDC;
            AddParameterToComponent(
                component2, 
                SimDict.pn_P_DC_Nenn,
                (string)Convert.ChangeType(temp_pn_P_DC_Nenn
                                   *
                                   (temp_pn_I_DC_max
                                    /
                                    pn_I_DC_max_WR),
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                ); //--> wird für jeden Wechselrichter gesetzt
            // The nominal DC voltage is taken from the inverter and copied to each tracker
            // unchanged.
            AddParameterToComponent(
                component2, 
                SimDict.pn_U_DC_Nenn,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.
                                               Verschaltungen[Verschaltung][WechselrichterTyp].
                                               Inverter.NominalVoltageDC,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                ); //--> wird für jeden Wechselrichter gesetzt
            // Unlike AddInverter, which writes the inverter's total MaxCurrentDC, pn_I_DC_max here
            // gets the tracker's own maximum current.
            AddParameterToComponent(
                component2, 
                SimDict.pn_I_DC_max,
                (string)Convert.ChangeType(temp_pn_I_DC_max,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                ); //--> wird für jeden Wechselrichter gesetzt

            // The two MPP matching efficiencies, at 20 and 100, are copied from the inverter as
            // stored.
            AddParameterToComponent(
                component2, 
                SimDict.pn_ETA_Mpp_20,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][WechselrichterTyp].
                                                           Inverter.MatchingEtaMPP20,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );
            AddParameterToComponent(
                component2, 
                SimDict.pn_ETA_Mpp_100,
                (string)Convert.ChangeType(ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][WechselrichterTyp].
                                                           Inverter.MatchingEtaMPP100,
                     typeof(string),
                     CultureInfo.InvariantCulture
                     )
                );
            // The tracker's efficiency curve is a flat line of seven 1s. It has as many entries as
            // the inverter curve, so matching efficiency is applied through the pn_ETA_Mpp values
            // instead.
            double studt = 1;
            double y = 1;
            double y1 = 1;
            double y2 = 1;
            double y3 = 1;
            double y4 = 1;
            double y5 = 1;
            // Concatenating the doubles uses current-culture formatting, but the whole number 1
            // has no decimal mark, so the text is "1;1;1;1;1;1;1".
            AddParameterToComponent(
                component2, 
                SimDict.pn_WK_Kenn,
                studt + ";" + y + ";" + y1 + ";" + y2 + ";" + y3 + ";" + y4 + ";" +
                y5
                );



            // With total losses active, the DC string resistance is zero. This mirrors the AC case
            // in AddInverter.
            if (ModelClass.Instance.KabelData.IsGesamtverlust)
            {
                double Rs = 0;
                AddParameterToComponent(
                    component2, 
                    SimDict.pn_Rs,
                    Rs.ToString()
                    );
            }
            else
            {
                // Anzahl der WR
                int anzahlwr = 0;
                // Uses the same running index as AddInverter: inverter counts of all earlier
                // groups plus the position in this group. The tracker and its inverter therefore
                // read the same Kabelliste entry.
                for (int v_temp = 0; v_temp < Verschaltung; v_temp++)
                    anzahlwr = anzahlwr +
                               ModelClass.Instance.InverterData.Verschaltungen[v_temp].Count();
                anzahlwr = anzahlwr + WechselrichterTyp;

                // MPPKabel picks the DC cable inside that entry. It is independent of MPPTracker
                // and must be valid for MPPKabelListe.
                double Ls1 = ModelClass.Instance.KabelData.Kabelliste[anzahlwr].MPPKabelListe[MPPKabel].KabellaengeDC.Value;
                // Uses the same rho × length / cross-section formula as the AC case. For example,
                // 0.0175 × 30 / 6 = 0.0875.
                double rho = 0.0175;
                // Kupferfaktor
                double Rs = rho*Ls1/
                            ModelClass.Instance.KabelData.Kabelliste[anzahlwr].MPPKabelListe[MPPKabel].QuerschnittDC.Value;
                // The DC resistance is written in invariant text, matching the AC resistance in
                // AddInverter.
                AddParameterToComponent(
                    component2, 
                    SimDict.pn_Rs,
                    (string)Convert.ChangeType(Rs,
                         typeof(string),
                         CultureInfo.InvariantCulture
                         )
                    );
            }
            // The tracker component is added to the plant after the inverter-level and
            // tracker-level parameters are set, and is returned to the caller.
            Plant.ComponentInterfaces.Add(component2);
            return component2;
        }
    }
}
