/*
 * Builds the PV generator side of the simulation plant from the data in ModelClass.Instance:
 * per-field reference module parts, and for each wiring group (Verschaltung) its inverters,
 * per-inverter distributors, active MPP trackers and the PV field parts fed into them. Parts are
 * attached to the generator component's PartInterfaces, and components go into the shared plant
 * field. That field must already hold a Plant before BuildVerschaltung runs. BuildVerschaltung
 * drives BuildMPPTrackersVerschaltung, which in turn calls AddPVFeld and FillPVFeld for each
 * active tracker.
 */
#region Using directives

using System;
using System.Linq;
using QuareTix.Simulation.ObjectInterface;
using System.Globalization;
using QuareTix.DB.PV;
using QuareTix.Kabel;
using QuareTix.Simulation.Component.CSX;

#endregion

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Basisklasse für die Gaphischen und das Datenmodel des XSD-Files  in die Simulink Datenstrucktur
    /// </summary>
    public abstract partial class SimulationFrameworkPlantBuilder
    {
        /// <summary>
        /// Hinzufügen der Referenzmodul-Komponente und seiner Parameter
        /// </summary>
        /// <param name="PVGen"></param>
        /// <param name="Name"></param>
        /// <param name="ModulFeldID"></param>
        /// <param name="ThermMod"></param>
        /// <returns></returns>
        protected Part AddPVRefModul(Component PVGen, string Name, Guid ModulFeldID, string ThermMod)
        {
            Part prt, returnVal;

            // The type string comes from the second entry of the SimDict array and the name is
            // passed in by the caller, as with the other parts here.
            prt = new Part(Name, SimDict.RefPVModul[1]);

            AddParameterToPart(prt, SimDict.pn_ID, ModulFeldID.ToString());
            // Datasheet values at standard test conditions are written with the invariant culture
            // so the decimal separator is always a dot.
            AddParameterToPart(prt, SimDict.pn_I0_STC, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.ShortCircuitCurrent, typeof(string), CultureInfo.InvariantCulture));
            AddParameterToPart(prt, SimDict.pn_U0_STC, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.OpenCircuitVoltage, typeof(string), CultureInfo.InvariantCulture));
            AddParameterToPart(prt, SimDict.pn_Impp_STC, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.MPP_Current, typeof(string), CultureInfo.InvariantCulture));
            AddParameterToPart(prt, SimDict.pn_Umpp_STC, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.MPP_Voltage, typeof(string), CultureInfo.InvariantCulture));

            // A second set of module values (G2, Isc2, Uoc2, Umpp2, Impp2) fills the parameters
            // with the _TL suffix.
            AddParameterToPart(prt, SimDict.pn_G_TL, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.G2, typeof(string), CultureInfo.InvariantCulture));
            AddParameterToPart(prt, SimDict.pn_I0_TL, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.Isc2, typeof(string), CultureInfo.InvariantCulture));
            AddParameterToPart(prt, SimDict.pn_U0_TL, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.Uoc2, typeof(string), CultureInfo.InvariantCulture));
            AddParameterToPart(prt, SimDict.pn_Umpp_TL, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.Umpp2, typeof(string), CultureInfo.InvariantCulture));
            AddParameterToPart(prt, SimDict.pn_Impp_TL, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.Impp2, typeof(string), CultureInfo.InvariantCulture));
            // The current coefficient is divided by 1000 before it is written, e.g. 0.5 becomes
            // 0.0005.
            AddParameterToPart(prt, SimDict.pn_dI_dT, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.CurrentCoefficient / 1000.0, typeof(string), CultureInfo.InvariantCulture));

            double temp;

            // The voltage coefficient is converted to double without a culture argument, unlike
            // the string conversions around it.
            temp = (double)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.VoltageCoefficient, typeof(double));

            // Divides by 1000 like the current coefficient and keeps at most nine decimals, e.g.
            // -0.33 becomes -0.00033.
            temp = Math.Round(temp / 1000, 9);

            AddParameterToPart(prt, SimDict.pn_dU_dT, temp.ToString(CultureInfo.InvariantCulture));
            AddParameterToPart(prt, SimDict.pn_dEta_dT, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modul.OutputpowerCoefficient, typeof(string), CultureInfo.InvariantCulture));
            AddParameterToPart(prt, SimDict.pn_einbau, (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Einbausituation.Value, typeof(string), CultureInfo.InvariantCulture));

            //Herstellerabweichung fest auf 0% gesetzt
            AddParameterToPart(prt, SimDict.pn_Herstellerabweichung, "0.0");

            // The thermal mode is passed through unchanged; BuildPlant passes "off".
            AddParameterToPart(prt, SimDict.pn_ThermMod, ThermMod);
            // The part is attached to the generator before it is returned, so callers can use its
            // Name to build port names such as the irradiance input.
            PVGen.PartInterfaces.Add(prt);

            returnVal = prt;

            return returnVal;
        }

        /// <summary>
        /// Hinzufügen der PVFeld-Komponente und seiner Parameter
        /// </summary>
        /// <param name="PVGen"></param>
        /// <param name="Verschaltung"></param>
        /// <param name="WechselrichterTyp"></param>
        /// <param name="MPPKabel"></param>
        /// <param name="Straenge"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        protected Part AddPVFeld(Component PVGen, int Verschaltung, int WechselrichterTyp, int MPPKabel, int Straenge, string Name)
        {
            Part prt, returnval;

            // The caller's name doubles as the ID parameter, so each field ID matches its part
            // name.
            prt = new Part(Name, SimDict.PVFeld[1]);
            AddParameterToPart(prt, SimDict.pn_ID, Name);
            AddParameterToPart(prt, SimDict.pn_Straenge, Straenge.ToString());
            // In total-loss cable mode the string resistance is written as 0 and no cable data is
            // read.
            if (ModelClass.Instance.KabelData.IsGesamtverlust)
            {
                double RStrang = 0;
                AddParameterToPart(prt, SimDict.pn_Rstrang, RStrang.ToString());
            }
            else
            {
                // Kabelliste is flat: one entry per inverter type across all wirings in order, so
                // the index is the sum of the inverter-type counts of all earlier wirings plus
                // this type. E.g. with wirings of 2 and 3 types, wiring 2 type 1 gives pos 2 + 3 +
                // 1 = 6.
                int pos = 0;
                //DC-Kabelliste findet man im Datenmodell anhand der Verschaltung und des Wechselrichters da sie
                //pro verschalteter PVAnlage kommen kann innerhalb einer Verschaltung -> hohe Komplexität!!!
                for (int i = 0; i < Verschaltung; i++)
                    pos += ModelClass.Instance.InverterData.Verschaltungen[i].Count();
                // All inverters of the same type in a wiring share this cable entry, because pos
                // counts types, not individual inverters.
                pos += WechselrichterTyp;
                double KabelLaenge = ModelClass.Instance.KabelData.Kabelliste[pos].MPPKabelListe[MPPKabel].KabellaengeString.Value;
                double KabelQuerschnitt = ModelClass.Instance.KabelData.Kabelliste[pos].MPPKabelListe[MPPKabel].QuerschnittString.Value;
                double spezifischerWiderstandKupfer = 0.0175;
                // R = 0.0175 Ω·mm²/m (copper) × length / cross-section, e.g. 20 m at 4 mm² gives
                // 0.35 / 4 = 0.0875 Ω.
                double Widerstand = spezifischerWiderstandKupfer * KabelLaenge / KabelQuerschnitt;
                // The value is written with the invariant culture.
                AddParameterToPart(prt, SimDict.pn_Rstrang, ((double)Convert.ChangeType(Widerstand, typeof(double), CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture));
            }
            PVGen.PartInterfaces.Add(prt);
            returnval = prt;
            return returnval;
        }
        /// <summary>
        /// Hinzufügen der PVModul-Komponente und seiner Parameter
        /// </summary>
        /// <param name="PVGen"></param>
        /// <param name="PVFeld"></param>
        /// <param name="Strang"></param>
        /// <param name="NrInReihe"></param>
        /// <param name="Ref"></param>
        /// <returns></returns>
        protected Part AddPVModul(Component PVGen, String PVFeld, int Strang, int NrInReihe, string Ref)
        {
            Part prt, returnval;

            // The name joins the prefix, field, string number, running number in the series and
            // reference, e.g. field "F", string 2, number 5, reference "R" gives prefix +
            // "F_2_PVModul_5_R".
            prt = new Part(SimDict.PVModul[0] + PVFeld + "_" + Strang.ToString() + "_PVModul_" + NrInReihe.ToString() + "_" + Ref, SimDict.PVModul[1]);
            AddParameterToPart(prt, SimDict.pn_Ref, Ref);
            AddParameterToPart(prt, SimDict.pn_PVFeld, PVFeld);
            AddParameterToPart(prt, SimDict.pn_Strang, Strang.ToString());
            PVGen.PartInterfaces.Add(prt);
            returnval = prt;
            return returnval;
        }
        /// <summary>
        /// Aufbau einer Verschaltung und verbindung zu den gegeben Verteilern im Gesamtsystem
        /// </summary>
        /// <param name="PVGen"></param>
        /// <param name="Verschaltung"></param>
        /// <param name="Verschaltungverteiler"></param>
        protected void BuildVerschaltung(Component PVGen, int Verschaltung, Component Verschaltungverteiler)
        {
            // WechselrichterCount runs across all inverter types of this wiring, so names stay
            // unique: types with Haeufigkeit 2 and 1 give WR_0, WR_1 and WR_2.
            int WechselrichterCount=0,WechselrichterTypeCount=ModelClass.Instance.InverterData.Verschaltungen[Verschaltung].Count();
            
            for (int ick = 0; ick < WechselrichterTypeCount; ick++)
            {
               { //Anzahl der WR gleichen Typs separat ausaddieren
                    // Haeufigkeit is the number of identical inverters of this type; 0 creates
                    // none.
                    int anzahlWR = ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][ick].Haeufigkeit;
                    for (int jck = 0; jck < anzahlWR; jck++)
                    {
                        Component CInv = AddInverter(Verschaltung,ick,SimDict.Wechselrichter[0]+Verschaltung.ToString()+"_WR_"+WechselrichterCount);
                        ConnectVerschaltungverteilerWechselrichter(Verschaltungverteiler, CInv);
                        IComponent Classes;
                        // The inverter distributor class is looked up in the component class
                        // table, and its Type and Library are used directly.
                        SimDict.ComponentClasses.TryGetValue(SimDict.Wechselrichterverteiler[1], out Classes);  
                        Component CInvVerteiler = new Component(SimDict.Wechselrichterverteiler[0]+Verschaltung.ToString()+"_WR_"+WechselrichterCount, Classes.Type, Classes.Library);
                        // The distributor is handed to the tracker builder so each active MPP
                        // tracker is connected to it.
                        BuildMPPTrackersVerschaltung(PVGen, Verschaltung, ick, WechselrichterCount, CInvVerteiler);
                        plant.ComponentInterfaces.Add(CInvVerteiler);
                        ConnectWechselrichterWechselrichterverteiler(CInv, CInvVerteiler);
                       
                        // Incremented only after the distributor and trackers are built, since
                        // they reuse this number in their names.
                        WechselrichterCount++;
                    }
                    
                }
            }
            // The wiring distributor goes into the plant once, after all its inverters are built.
            plant.ComponentInterfaces.Add(Verschaltungverteiler);
        }

        /// <summary>
        /// Aufabu der MPP-Tracker einer Verschaltung
        /// </summary>
        /// <param name="PVGen"></param>
        /// <param name="Verschaltung"></param>
        /// <param name="WechselrichterTyp"></param>
        /// <param name="Wechselrichter"></param>
        /// <param name="Wechselrichterverteiler"></param>
        protected void BuildMPPTrackersVerschaltung(Component PVGen, int Verschaltung, int WechselrichterTyp, int Wechselrichter,Component Wechselrichterverteiler)
        {
            Component CMPPTracker;
            int Anzahl_der_MPP = ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][WechselrichterTyp].MPPListe.Count();
            // iterator counts only active (not free) MPP inputs, while i keeps the position in
            // MPPListe. With MPPs [active, free, active], iterator is 0 and 1 at i 0 and 2. Names
            // use i (_MPP_0, _MPP_2), and the tracker and cable index use iterator (0, 1).
            int iterator = 0;

            for (int i = 0; i < Anzahl_der_MPP; i++)
            {
                //AktiveMPP
                if (!ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][WechselrichterTyp].MPPListe[i].IsFree)
                {
                    // The tracker name combines the wiring, the running inverter number and the
                    // MPP position.
                    CMPPTracker = AddMPPTracker(Verschaltung,WechselrichterTyp,i, iterator, SimDict.MPPTracker[0]+Verschaltung.ToString()+"_WR_"+Wechselrichter.ToString()+"_MPP_"+i.ToString());//Hinzufügen des MPP-Trackers

                    //Belegung des MPP-Trackers
                    int Anztrings = ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][WechselrichterTyp].MPPListe[i].Strings;
                    int Nrinserie = ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][WechselrichterTyp].MPPListe[i].NumberInSeries;

                    // The module area chosen for this tracker is matched against the module fields
                    // by ID.
                    Guid perID = ModelClass.Instance.InverterData.Verschaltungen[Verschaltung][WechselrichterTyp].MPPListe[i].ModuleAreaID;
                    //id hier über gewählten Verschaltungs MPPTracker bestimmen
                    for (int y = 0; y < ModelClass.Instance.PVModule.Modulfelder.Count(); y++)
                        if (perID == ModelClass.Instance.PVModule.Modulfelder[y].ModulfeldID)
                        {
                            // A field part is created for each matching module field. If no field
                            // has this ID, the tracker gets no field but is still connected to the
                            // distributor below.
                            Part FeldPart = AddPVFeld(PVGen, Verschaltung, WechselrichterTyp, iterator, Anztrings ,SimDict.PVFeld[0]+Verschaltung.ToString()+"_WR_"+Wechselrichter.ToString()+"_MPP_"+i.ToString());
                            // FillPVFeld receives the string count, the modules per series and the
                            // module area ID as text.
                            FillPVFeld(PVGen, FeldPart, Anztrings, Nrinserie, perID.ToString());
                            ConnectMPPTrackerPVFeld(CMPPTracker, PVGen, FeldPart);
                        }
                    
                    // Every active tracker is connected to the inverter distributor, whether or
                    // not a field matched.
                    ConnectWechselrichterverteilerMPPTracker(Wechselrichterverteiler, CMPPTracker);
                    //ende Aktive MPP
                    iterator++;
                }
            }
            
        }

        /// <summary>
        /// Erstellen der Simulationsparameter zu Zeit und Performance
        /// </summary>
        /// <param name="logInterval"></param>
        /// <param name="minimalTimeStep"></param>
        /// <param name="startTime"></param>
        /// <param name="stopTime"></param>
        /// <returns></returns>
        public SimulationInfos BuildSimulationInfos(double logInterval, double minimalTimeStep, double startTime, double stopTime)
        {
            // Stores the new SimulationInfos in the shared simInfos field as well as returning it,
            // replacing the null that the offgrid builder's constructor sets.
            simInfos = new SimulationInfos(logInterval, minimalTimeStep, startTime, stopTime);
            SimulationInfos returnVal;

            returnVal = simInfos;
            return returnVal;
        }
    }
}
