using System.Globalization;
using System.Text;
using System.Collections.Generic;
using System;



using QuareTix.PVSOL;

using QuareTix.Simulation.ObjectInterface;
using QuareTix.Simulation.Component.CSX;




namespace QuareTix.PVexpress.Deklarationen {


/// <summary>
/// Base class providing implementation methods for plant builders.  Given the
/// large number of plant interfaces that are common to several Simulation Framework
/// plant builders (e.g. the Calculator and Verifier plant builders) an extra layer
/// of inheritance between the actual plant builders and the IPlantBuilder
/// interface is introduced.
/// </summary>
public abstract partial class SimulationFrameworkPlantBuilder
{
    /// <summary>
    /// Returns the <see cref="Plant" /> for this plant builder.
    /// </summary>
    public Plant Plant
    {
        get { return plant; }
    }

    public SimulationInfos SimInfos
    {
        get { return simInfos; }
    }

    public int VerschiebungMessintervall
    {
        get { return verschiebungMessintervall; }
    }

    #region Methoden zur Spezialisierung von Komponenten

    /// <summary>
    /// verbindet MPP-Tracker mit PV-Generator und einem PVFeld
    /// </summary>
    /// <param name="MPPTracker"></param>
    /// <param name="PVGen"></param>
    /// <param name="PVFeld"></param>
    protected void ConnectMPPTrackerPVFeld(Component MPPTracker, Component PVGen,
                                                    Part PVFeld)
    {
        AddConnection(MPPTracker.Name, PVGen.Name,
            SimDict.port_OutUgen, PVFeld.Name + SimDict.port_part_U);
        AddConnection(MPPTracker.Name, PVGen.Name,
            SimDict.port_InUmpp, PVFeld.Name + SimDict.port_part_OutUmpp);
        AddConnection(MPPTracker.Name, PVGen.Name,
            SimDict.port_InIgen, PVFeld.Name + SimDict.port_part_I);
    }

    /// <summary>
    /// verbindet einen MPP-Tracker mit einem Wechselrichterverteiler
    /// </summary>
    /// <param name="Wechselrichterverteiler"></param>
    /// <param name="MPPTracker"></param>
    protected void ConnectWechselrichterverteilerMPPTracker(Component Wechselrichterverteiler, Component MPPTracker)
    {
        Part Linie_MPPTracker_WRV=AddPart(Wechselrichterverteiler,
            SimDict.Leitung[0]+MPPTracker.Name, SimDict.Leitung[1]);
        AddConnection(MPPTracker.Name, Wechselrichterverteiler.Name,
                        SimDict.port_U, Linie_MPPTracker_WRV.Name + SimDict.port_part_OutU);
        AddConnection(MPPTracker.Name, Wechselrichterverteiler.Name,
                        SimDict.port_I, Linie_MPPTracker_WRV.Name + SimDict.port_part_InI);
    }

    /// <summary>
    /// verbindet WR mit einem WRV
    /// </summary>
    /// <param name="Wechselrichter"></param>
    /// <param name="Wechselrichterverteiler"></param>
    protected void ConnectWechselrichterWechselrichterverteiler(Component Wechselrichter, Component Wechselrichterverteiler)
    {
        AddConnection(Wechselrichter.Name, Wechselrichterverteiler.Name,
            SimDict.port_OutUa, SimDict.port_InU0);
        AddConnection(Wechselrichter.Name, Wechselrichterverteiler.Name,
            SimDict.port_InIa, SimDict.port_OutI0);
    }

    /// <summary>
    /// verbindet einen Wechselrichterverteiler mit einem Wechselrichter
    /// </summary>
    /// <param name="Verschaltungverteiler"></param>
    /// <param name="Wechselrichter"></param>
    protected void ConnectVerschaltungverteilerWechselrichter(Component Verschaltungverteiler, Component Wechselrichter)
    {
        Part Linie_WRV_WR = AddPart(Verschaltungverteiler,
            SimDict.Leitung[0] + Wechselrichter.Name, SimDict.Leitung[1]);
        AddConnection(Verschaltungverteiler.Name, Wechselrichter.Name,
                        Linie_WRV_WR.Name + SimDict.port_part_OutU, SimDict.port_InUb);
        AddConnection(Verschaltungverteiler.Name, Wechselrichter.Name,
                        Linie_WRV_WR.Name + SimDict.port_part_InI, SimDict.port_OutIb);
    }

    /// <summary>
    /// verbindet Netz mit Verteiler
    /// </summary>
    /// <param name="Netz"></param>
    /// <param name="Verteiler"></param>
    protected void ConnectNetzVerteiler(Component Netz, Component Verteiler)
    {
        AddConnection(Verteiler.Name, Netz.Name,
            SimDict.port_InU0, SimDict.port_OutUnetz);
        AddConnection(Verteiler.Name, Netz.Name,
            SimDict.port_OutI0, SimDict.port_InInetz);
    }

    /// <summary>
    /// verbindet das Netz mit einem MPPTracker
    /// </summary>
    /// <param name="Netz"></param>
    /// <param name="MPPTracker"></param>
    protected void ConnectNetzMPPTracker(Component Netz,Component MPPTracker)
    {
        AddConnection(Netz.Name, MPPTracker.Name,
            SimDict.port_OutUnetz, SimDict.port_U);
        AddConnection(Netz.Name, MPPTracker.Name,
            SimDict.port_InInetz, SimDict.port_I);
    }

    /// <summary>
    /// verbindet zusatzgenerator mit inselnetz
    /// </summary>
    /// <param name="Zusatzgenerator"></param>
    /// <param name="Inselnetz"></param>
    protected void ConnectZusatzgeneratorInselnetz(Component Zusatzgenerator,Component Inselnetz)
    {
        AddConnection(Zusatzgenerator.Name, Inselnetz.Name, SimDict.port_InI, SimDict.port_OutIgen_ist);
        AddConnection(Zusatzgenerator.Name, Inselnetz.Name, SimDict.port_InU, SimDict.port_Ugen);
    }

    /// <summary>
    /// verbindet das Inselnetz mit einem Cluster
    /// </summary>
    /// <param name="Cluster"></param>
    /// <param name="Inselnetz"></param>
    /// <param name="AnschlussCluster"></param>
    protected void ConnectClusterInselnetz(Component Cluster, Component Inselnetz, Part AnschlussCluster)
    {
        AddConnection(Inselnetz.Name, Cluster.Name,
            AnschlussCluster.Name + SimDict.port_part_OutUcluster, SimDict.port_InUcluster);
        AddConnection(Inselnetz.Name, Cluster.Name,
            AnschlussCluster.Name + SimDict.port_part_OutIcluster_soll, SimDict.port_InIcluster_soll);
        AddConnection(Inselnetz.Name, Cluster.Name,
            AnschlussCluster.Name + SimDict.port_part_InIcluster_ist, SimDict.port_OutIcluster_ist);
        AddConnection(Inselnetz.Name, Cluster.Name,
            AnschlussCluster.Name + SimDict.port_part_InSOC, SimDict.port_OutSOC);
    }

    /// <summary>
    /// verbindet Batterie mit einem Cluster
    /// </summary>
    /// <param name="Batterie"></param>
    /// <param name="Cluster"></param>
    protected void ConnectBatterieCluster(Component Batterie, Component Cluster)
    {
        AddConnection(Batterie.Name, Cluster.Name, SimDict.port_I, SimDict.port_OutIbatt);
        AddConnection(Batterie.Name, Cluster.Name, SimDict.port_OutU, SimDict.port_InUbatt);
        AddConnection(Batterie.Name, Cluster.Name, SimDict.var_SOC, SimDict.port_InSOC);
    }

    /// <summary>
    /// verbindet einen Verbraucher mit einem Inselnetz
    /// </summary>
    /// <param name="Verbraucher"></param>
    /// <param name="Inselnetz"></param>
    protected void ConnectVerbraucherInselnetz(int i, Component Verbraucher, Component Inselnetz)
    {
        // Load i is wired to the off-grid network's numbered ports, made by putting i into the
        // port names. Each load therefore needs a distinct index.
        AddConnection(Verbraucher.Name, Inselnetz.Name,
            SimDict.port_OutI, string.Format(SimDict.port_InIver, i));
        AddConnection(Verbraucher.Name, Inselnetz.Name,
            SimDict.port_InU, SimDict.port_OutUver + i);
    }

    /// <summary>
    /// verbindet ein Meteofile mit einem PVGen, dem die Einstrahlung
    /// ausgelesen wird
    /// </summary>
    /// <param name="Meteo"></param>
    /// <param name="PVGen"></param>
    protected void ConnectMeteoPVRefModul_alt(Component Meteo, Component PVGen, Part PVRefModul)
    {
        AddConnection(Meteo.Name, PVGen.Name,
            SimDict.port_OutG, PVRefModul.Name + SimDict.port_part_G);
    }

    /// <summary>
    /// verbindet einen Gesamtverteiler mit einem Verschaltungsverteiler
    /// </summary>
    /// <param name="Gesamtverteiler"></param>
    /// <param name="Verschaltungverteiler"></param>
    /// <param name="Linie"></param>
    protected void ConnectGesamtVerteilerVerschaltungVerteiler(Component Gesamtverteiler,
        Component Verschaltungverteiler, Part Linie)
    {
        AddConnection(Gesamtverteiler.Name, Verschaltungverteiler.Name,
            Linie.Name + SimDict.port_part_OutU, SimDict.port_InU0);
        AddConnection(Gesamtverteiler.Name, Verschaltungverteiler.Name,
            Linie.Name + SimDict.port_part_InI, SimDict.port_OutI0);
    }

    #endregion

    #region Methoden zum Hinzufügen von Parts, Connections, Components etc.

    /// <summary>
    /// belegt ein Feld mit PVModulen
    /// </summary>
    /// <param name="PVGen"></param>
    /// <param name="PVFeld"></param>
    /// <param name="AnzahlStrings"></param>
    /// <param name="AnzahlInReihe"></param>
    protected void FillPVFeld(Component PVGen,Part PVFeld,
                                    int AnzahlStrings, int AnzahlInReihe, string Ref)
    {
        // Strings and modules in series are numbered from 1, not 0. If either count is zero or
        // negative, no modules are added.
        for (int i = 0; i < AnzahlStrings; i++)
        {
            for (int j = 0; j < AnzahlInReihe; j++)
            {
                AddPVModul(PVGen, PVFeld.Name, i + 1, j + 1, Ref);
            }
        }
    }

    /// <summary>
    /// fügt Verbindung zwischen zwei Teilen des Schaltkreises
    /// </summary>
    /// <param name="C1">Komponente 1</param>
    /// <param name="C2">Komponente 2</param>
    /// <param name="P1">Port der Komponente 1</param>
    /// <param name="P2">Port der Komponente 2</param>
    protected void AddConnection(string C1, string C2, string P1, string P2)
    {
        Connection con = new Connection();
        // Components and Ports are filled in the same order, so the port at each index belongs to
        // the component at that same index.
        con.Components.Add(C1);
        con.Components.Add(C2);
        con.Ports.Add(P1);
        con.Ports.Add(P2);
        Plant.ConnectionInterfaces.Add(con);
    }

    /// <summary>
    /// fügt Verbindungen mit mehreren Komponenten hinzu
    /// </summary>
    /// <param name="connectionPartners">
    /// Liste mit enthaltenen Strings (string[] mit 2 Elementen):
    /// Element 1: Component, Element 2: Port
    /// </param>
    protected void AddConnection(List<string[]> connectionPartners)
    {
        Connection con = new Connection();
        // Each pair supplies the component at index 0 and the port at index 1. An empty list still
        // adds a connection that has no partners.
        foreach (string[] pair in connectionPartners)
        {
            con.Components.Add(pair[0]);
            con.Ports.Add(pair[1]);
        }
        Plant.ConnectionInterfaces.Add(con);
    }

    /// <summary>
    /// fügt Parameter einer Component hinzu
    /// </summary>
    /// <param name="Comp"></param>
    /// <param name="ParamName"></param>
    /// <param name="ParamValue"></param>
    protected void AddParameterToComponent(Component Comp, string ParamName, string ParamValue)
    {
        Parameter param = new Parameter(ParamName, ParamValue);
        Comp.ParameterInterfaces.Add(param);
    }

    /// <summary>
    /// Initial Wert der Zustandsvariablen setzen
    /// </summary>
    /// <param name="Comp"></param>
    /// <param name="Name"></param>
    /// <param name="InitialValue"></param>
    protected void SetStateVariableInitialWert(Component Comp, string Name, string InitialValue)
    {
        StateVariable v = new StateVariable(Name, InitialValue);
        Comp.StateVariableInterfaces.Add(v);
    }

    /// <summary>
    /// fügt Parameter eines Parts ab
    /// </summary>
    /// <param name="part"></param>
    /// <param name="ParamName"></param>
    /// <param name="ParamValue"></param>
    protected void AddParameterToPart(Part part, string ParamName, string ParamValue)
    {
        Parameter param = new Parameter(ParamName, ParamValue);
        part.ParameterInterfaces.Add(param);
    }

    /// <summary>
    /// erstellt einen Part und fügt ihn einer Component hinzu
    /// </summary>
    /// <param name="Comp"></param>
    /// <param name="PartName"></param>
    /// <param name="PartType"></param>
    /// <returns></returns>
    protected Part AddPart(Component Comp, string PartName, string PartType)
    {
        Part part  =new Part(PartName, PartType);
        Comp.PartInterfaces.Add(part);
        return part;
    }

    /// <summary>
    /// erstellt eine Component eines horizontalen Einstrahlungssensor
    /// </summary>
    /// <returns>>Rückgabewert ist die Gesamtstrahlung als <see cref="Component"/></returns>
    protected Component AddRadiationHorizontal()
    {
        QuareTix.Simulation.ObjectInterface.IComponent component;
        // TryGetValue leaves component null when the class key is missing, so the next line would
        // throw. Every Add... factory below follows the same pattern and relies on the key being
        // present in SimDict.ComponentClasses.
        SimDict.ComponentClasses.TryGetValue(SimDict.EHorizontal[1], out component);
        // Erstelle Instanz
        Component EInstrahlungGesamtHor = new Component(SimDict.EHorizontal[0], component.Type, component.Library);
        

        // Setze Parameter
        this.AddParameterToComponent(EInstrahlungGesamtHor, SimDict.pn_VerlusteSpektrumsAbweichung, "0");

        // füge Component zur Plant hinzu
        plant.ComponentInterfaces.Add(EInstrahlungGesamtHor);
        return EInstrahlungGesamtHor;
    }


    /// <summary>
    /// erstellt den Sonnenstand
    /// </summary>
    /// <param name="la">Breitengrad</param>
    /// <param name="lo">Längengrad</param>
    /// <param name="tz">Zeitzone</param>
    /// <returns>Rückgabewert ist der Sonnenstand als <see cref="Component"/></returns>
    protected Component AddSunCoordinates(StringBuilder la, StringBuilder lo, StringBuilder tz)
    {
        QuareTix.Simulation.ObjectInterface.IComponent component;
        SimDict.ComponentClasses.TryGetValue(SimDict.SonnenStand[1], out component);
        // Erstelle Instanz
        Component SonnenStand = new Component(SimDict.SonnenStand[0], component.Type, component.Library);
        

        // Setze Parameter
        this.AddParameterToComponent(SonnenStand, SimDict.pn_BreitenGrad, la.ToString());
        this.AddParameterToComponent(SonnenStand, SimDict.pn_LaengenGrad, lo.ToString());
        this.AddParameterToComponent(SonnenStand, SimDict.pn_ZeitZone, tz.ToString());

        // füge Component zur Plant hinzu
        plant.ComponentInterfaces.Add(SonnenStand);
        return SonnenStand;
    }

    /// <summary>
    /// erstellt das Meteo
    /// </summary>
    protected Component AddMeteo(StringBuilder valuesRadiation, StringBuilder valuesTemperature,
        int verschiebungMessintervall)
    {
        // Component eine Entsprechung geben
        QuareTix.Simulation.ObjectInterface.IComponent component;
        SimDict.ComponentClasses.TryGetValue(SimDict.MeteoName[1], out component);
        // Erstelle Instanz
        Component Meteo = new Component(SimDict.MeteoName[0], component.Type, component.Library);
        
        // Setze Parameter: die Zeitreihe der Stundenwerte (in Stunden); ein Wert gilt ab seiner
        // Zeit bis zur nächsten. Sind die Messwerte um das Messintervall verschoben, beginnt die
        // Zeitreihe (wie die Simulation) um diese Verschiebung später.
        int anzahlWerte = valuesRadiation.ToString().Split(';').Length;
        StringBuilder zeitReihe = new StringBuilder();
        for (int stunde = 0; stunde < anzahlWerte; stunde++)
        {
            if (stunde > 0) zeitReihe.Append(';');
            zeitReihe.Append((stunde + verschiebungMessintervall / 3600.0).ToString(CultureInfo.InvariantCulture));
        }
        this.AddParameterToComponent(Meteo, SimDict.pn_ZeitReihe, zeitReihe.ToString());
        this.AddParameterToComponent(Meteo, SimDict.pn_ZeitEinheit, "3600");
        this.AddParameterToComponent(Meteo, SimDict.pn_Einstrahlung, valuesRadiation.ToString());
        this.AddParameterToComponent(Meteo,SimDict.pn_Temperatur,valuesTemperature.ToString());

        // füge Component zur Plant hinzu
        plant.ComponentInterfaces.Add(Meteo);
        return Meteo;
    }

    /// <summary>
    /// erstellt ein Bauteil zum Nachführen
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    protected Component AddMeteoTrack(String name, Guid ModulFeldID)
    {
        // Component eine Entsprechung geben
        QuareTix.Simulation.ObjectInterface.IComponent component;
        SimDict.ComponentClasses.TryGetValue(SimDict.Nachfuehrung[1], out component);
        // Erstelle Instanz
        Component kollektorSN = new Component(name, component.Type, component.Library);

        // Parameter des Schalters bestimmen
        AddParameterToComponent(kollektorSN, SimDict.pn_ArtNachfuehrung, "NONE");

        // Aufstellwinkel im RAD
        int aufstell = ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modulneigung.Value;
        // Tilt is stored in whole degrees and converted to radians before it becomes a parameter.
        // Example: a tilt of 30 gives 30·π/180 ≈ 0.5236. InvariantCulture is used so the decimal
        // separator is always a point, whatever the machine's locale.
        double aufstellRad = (aufstell * System.Math.PI) / (180);
        this.AddParameterToComponent(kollektorSN, SimDict.pn_Aufstellwinkel, aufstellRad.ToString(CultureInfo.InvariantCulture));

        // Azimut im RAD
        int azimut = ModelClass.Instance.PVModule.GetModulfeld(ModulFeldID).Modulausrichtung.Value;
        double azimutRad;
        // The latitude used here is the value stored by AddMeteoComponentsHorizontal, so that
        // method has to run before any inclined block is built. With a negative latitude the
        // azimut is turned by 180 degrees and wrapped into 0..359. Example: 30 becomes 210, and
        // 200 becomes 380 and then 20.
        if (latitude < 0)
        {
            azimut = 180 + azimut;
            if(azimut >= 360){
                azimut = azimut - 360;
            }
        }
        else
        {
            // With a zero or positive latitude, only a negative azimut is shifted up by 360 into
            // the positive range. Example: -45 becomes 315. The result is converted to radians the
            // same way as the tilt.
            if (azimut < 0)
            {
                azimut = 360 + azimut;
            }
        }
        azimutRad = (azimut * System.Math.PI) / (180);
        this.AddParameterToComponent(kollektorSN, SimDict.pn_Azimut, azimutRad.ToString(CultureInfo.InvariantCulture));

        // füge Component zur Plant hinzu
        plant.ComponentInterfaces.Add(kollektorSN);
        return kollektorSN;
    }

    /// <summary>
    /// erstellt Component zur Berechnung der Einstrahlung auf eine Fläche
    /// </summary>
    /// <param name="name"></param>
    /// <param name="ModulfeldID"></param>
    /// <returns></returns>
    protected Component AddRadiationInclined(String name, Guid ModulfeldID)
    {
        QuareTix.Simulation.ObjectInterface.IComponent component;
        SimDict.ComponentClasses.TryGetValue(SimDict.EGeneigt[1],out component);
        Component EInstrahlungKolektorNeu = new Component(name, component.Type, component.Library);
        

        // The ground reflectance is fixed at 0.2 for every surface. The module area id is not used
        // for this component.
        this.AddParameterToComponent(EInstrahlungKolektorNeu, SimDict.pn_Albedo, "0.2");

        plant.ComponentInterfaces.Add(EInstrahlungKolektorNeu);
        return EInstrahlungKolektorNeu;
    }

    /// <summary>
    /// Erstellt Component für die Reflexion
    /// </summary>
    /// <param name="name"></param>
    /// <param name="ModulfeldID"></param>
    /// <returns></returns>
    protected Component AddReflection(String name, Guid ModulfeldID)
    {
        QuareTix.Simulation.ObjectInterface.IComponent component;
        SimDict.ComponentClasses.TryGetValue(SimDict.Reflektion[1], out component);
        Component AtmReflexionDreh = new Component(name, component.Type, component.Library);
        
        // The module's IAM value is written using invariant formatting so that the simulation
        // parses it the same way on any locale.
        this.AddParameterToComponent(AtmReflexionDreh, SimDict.pn_WinkelK,
            (string)Convert.ChangeType(ModelClass.Instance.PVModule.GetModulfeld(ModulfeldID).Modul.IAM, typeof(String),
                               CultureInfo.InvariantCulture));

        plant.ComponentInterfaces.Add(AtmReflexionDreh);
        return AtmReflexionDreh;
    }

    /// <summary>
    /// fügt die fest vorgegebenen Komponenten zur Errechnung der
    /// Einstrahlung auf eine horizontale Fläche hinzu
    /// </summary>
    protected void AddMeteoComponentsHorizontal()
    {
        #region Meteofile

        StringBuilder meteoFile = new StringBuilder(ModelClass.Instance.ProjectData.MeteoFile.Value);

        StringBuilder latitude = new StringBuilder(258);
        StringBuilder longitude = new StringBuilder(258);
        StringBuilder timezone = new StringBuilder(258);
        StringBuilder v = new StringBuilder(258);
        StringBuilder valuesRadiation = new StringBuilder(1000000);
        StringBuilder valuesTimestep = new StringBuilder(1000000);
        StringBuilder valuesTemperature = new StringBuilder(1000000);

        // The buffers are filled by the native call, so they are sized up front: 258 characters
        // for the scalar values and 1,000,000 for each time series. A series longer than its
        // buffer's capacity cannot be returned in full.
        PVSOL_DllWrapper.GetMeteoData(meteoFile, latitude, longitude, timezone, v, valuesRadiation,
                                      valuesTimestep, valuesTemperature);

        // Latitude is kept in a field because AddMeteoTrack later reads it to decide how the
        // azimut is oriented.
        this.latitude = Convert.ToDouble(latitude.ToString(), CultureInfo.InvariantCulture);

        // Verschiebung um Intervallgröße.
        // Falls Meteodata bereits um die halbe Intervallgröße verschoben ist, darf das nicht noch
        // einmal gemacht werden.
        verschiebungMessintervall = (int) Convert.ToDouble(v.ToString(), CultureInfo.InvariantCulture);

        #endregion

        // AddMeteo expects radiation first and temperature second, but here the timestep values
        // are passed in the radiation slot and the radiation values in the temperature slot.
        // Anyone changing either signature has to keep this pairing in mind.
        this.Meteo = this.AddMeteo(valuesTimestep, valuesRadiation, verschiebungMessintervall);
        this.SunCoordinates = this.AddSunCoordinates(latitude, longitude, timezone);
        this.RadiationHorizontal = this.AddRadiationHorizontal();
        AddConnection(Meteo.Name, RadiationHorizontal.Name, SimDict.port_EOut, SimDict.port_Ein);

        // Connectionpartners für Komponenten, die später beim AddMeteoComponents... hinzugefügt werden
        temperatureC = new List<string[]>();
        temperatureC.Add(new string[] { Meteo.Name, SimDict.port_Tout });

        hSonneC = new List<string[]>();
        hSonneC.Add(new string[] { SunCoordinates.Name, SimDict.port_hSonneOut });
        hSonneC.Add(new string[] { RadiationHorizontal.Name, SimDict.port_hSonneIn });

        azimutSonneC = new List<string[]>();
        azimutSonneC.Add(new string[] { SunCoordinates.Name, SimDict.port_azimutSonneOut });
        azimutSonneC.Add(new string[] { RadiationHorizontal.Name, SimDict.port_azimutSonneIn });

        radiationEx = new List<string[]>();
        radiationEx.Add(new string[] { SunCoordinates.Name, SimDict.port_EextratOut });
        radiationEx.Add(new string[] { RadiationHorizontal.Name, SimDict.port_EextratIn });

        radiationDif = new List<string[]>();
        radiationDif.Add(new string[] { RadiationHorizontal.Name, SimDict.port_EdiffusOut });

        radiationDir = new List<string[]>();
        radiationDir.Add(new string[] { RadiationHorizontal.Name, SimDict.port_EdirektOut });
    }

    /// <summary>
    /// fügt den Meteo-Block für eine Komponente auf einer geneigten Fläche hinzu.
    /// </summary>
    /// <param name="TrackName"></param>
    /// <param name="RadInclName"></param>
    /// <param name="reflectionName"></param>
    /// <param name="ModulflaechenID"></param>
    /// <returns></returns>
    protected Component AddMeteoComponentsInclined(string TrackName, string RadInclName, string reflectionName,
                                                   Guid ModulflaechenID)
    {
        // Track, inclined radiation and reflection are created in one block per module area. The
        // reflection component is returned because it carries the result for the tilted surface.
        Component TrackComponent = this.AddMeteoTrack(TrackName, ModulflaechenID);
        Component RadiationInclined = this.AddRadiationInclined(RadInclName, ModulflaechenID);
        Component ReflectionComp = this.AddReflection(reflectionName, ModulflaechenID);

        // local connections
        this.AddConnection(RadiationInclined.Name, ReflectionComp.Name, SimDict.port_cosEinfalsWKollektorOut,
                           SimDict.port_cosEinfalsWKollektorIn);
        this.AddConnection(RadiationInclined.Name, ReflectionComp.Name, SimDict.port_EIsotropOut,
                           SimDict.port_EIsotropIn);
        this.AddConnection(RadiationInclined.Name, ReflectionComp.Name, SimDict.port_EAnIsotropOut,
                           SimDict.port_EAnIsotropIn);
        this.AddConnection(TrackComponent.Name, RadiationInclined.Name, SimDict.port_aufstellWKollektorOut,
                           SimDict.port_aufstellWKollektorIn);
        this.AddConnection(TrackComponent.Name, RadiationInclined.Name, SimDict.port_azimutKollektorOut,
                           SimDict.port_azimutKollektorIn);

        // Connection Partner für Temperature nicht hinzufügen, weil die Temperatur an jede Component
        // geht, die ein Modulfeld hat, unabhängig von dessen Form


        // Connectionpartners aus Variablen hinzufügen
        hSonneC.Add(new[] { TrackComponent.Name, SimDict.port_hSonneIn });
        // The sun height, sun azimut, extraterrestrial, diffuse and direct lists gain the inclined
        // block's inputs. This lets one source port feed all tilted surfaces.
        azimutSonneC.Add(new[] { TrackComponent.Name, SimDict.port_azimutSonneIn });
        hSonneC.Add(new[] { RadiationInclined.Name, SimDict.port_hSonneIn });
        azimutSonneC.Add(new[] { RadiationInclined.Name, SimDict.port_azimutSonneIn });
        radiationEx.Add(new[] { RadiationInclined.Name, SimDict.port_EextratIn });
        radiationDif.Add(new[] { RadiationInclined.Name, SimDict.port_EdiffusHorizontalIn });
        radiationDir.Add(new[] { RadiationInclined.Name, SimDict.port_EdirektHorizontalIn });

        return ReflectionComp;
    }

    /// <summary>
    /// erstellt das Netz
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    protected Component AddNetz(String name)
    {
        QuareTix.Simulation.ObjectInterface.IComponent component;
        SimDict.ComponentClasses.TryGetValue(SimDict.Netz[1],out component);
        Component Netz = new Component(name, component.Type, component.Library);
        
        // Grid voltage comes from the cable data and is written with invariant formatting. The
        // grid's total losses are fixed at zero.
        this.AddParameterToComponent(Netz, SimDict.pn_NetzSpannung,
            (string)Convert.ChangeType(ModelClass.Instance.KabelData.NetzSpannung.Value, typeof(String),
                               CultureInfo.InvariantCulture));
        this.AddParameterToComponent(Netz, SimDict.pn_NetzGesamtVerluste, "0");

        this.Plant.ComponentInterfaces.Add(Netz);
        return Netz;
    }
    #endregion
}
}
