/*
 * Sizes battery-inverter clusters from the load profile held in ModelClass. The constructor
 * derives an average and a peak demand from the consumption data and loads the battery inverters
 * from the user database, split at 130 V AC into two lists. calculate_ClusterWirings then works on
 * each non-empty list in turn. GetbesteVerschaltung picks one inverter wiring for the peak, and
 * GetanzahlCluster and GetWRsproCluster cut it into clusters. Rearrangements turns those clusters
 * into Cluster objects for every battery, with pack counts from GetBatteriepacks, and merges
 * neighbouring equal ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuareTix.PVSOL.Entities;
using QuareTix.Simulation.MathHelpers;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.PVSOL.Domain;
using QuareTix.Source.Deklarationen.Entities;

namespace QuareTix.PVexpress.Deklarationen
{
    public class AutomaticBiDirInvfwController
    {
	#region Variable

	/// <summary>
	/// Largest number of inverters in one cluster when Phasenumber is not 3; both GetanzahlCluster
	/// and GetWRsproCluster divide by it.
	/// </summary>
	private int numberInv1Phase;
	private int Phasenumber;
	private double Peakpower;
	private int Auslegungsfenster;
	/// <summary>
	/// Filled by Spitzenwert's out parameter. A value above 1 selects AC_RatedPower_25C as inverter
	/// power, otherwise AC_60MinPower is used.
	/// </summary>
	private int Timespan;
	private double AveragePower;
	private double AutonomyTime;
	private double[] Verbrauchmonate;
	/// <summary>
	/// Divisor in GetBatteriepacks, so the parallel count grows by a factor of 1/0.92.
	/// </summary>
	private double WRWirkungsgrad;

	private List<BatterieInvDb2Calc> invListUS;
	private List<BatterieInvDb2Calc> invListEU;
	private VerbrauchController VebrauchController;
	
	#endregion

	#region Constructor

	public AutomaticBiDirInvfwController()
	{
	    Auslegungsfenster = ModelClass.Instance.Clusterkonfiguration.Auslegungsfenster.Value;
	    Verbrauchmonate = new double[12];
	    WRWirkungsgrad = 0.92;
	    VebrauchController = new VerbrauchController();
	    Verbrauchmonate = VebrauchController.umwandel_std_Monat(ModelClass.Instance.VerbrauchData.Verbrauch);
	    numberInv1Phase = 4;
	    Timespan = 0;
	    int davs,iPosBigValue;
	    // Auslegungsfenster above 1 picks month index Auslegungsfenster-2 (2 gives the first
	    // month, 13 the twelfth). A value of 1 picks the month with the largest consumption.
	    // Anything else uses the overall mean. Each month total is scaled by 1000 and divided by
	    // that month's days.
	    if (Auslegungsfenster > 1)
	    {
		iPosBigValue = Auslegungsfenster-2;
		davs = VebrauchController.GetNumberdaysMonth(iPosBigValue);
		AveragePower = Verbrauchmonate[iPosBigValue]*1000 / davs;
	    }
	    else
	    {
		if (Auslegungsfenster == 1)
		{
		    iPosBigValue = VebrauchController.SearchPosBigValue(Verbrauchmonate);
		    davs = VebrauchController.GetNumberdaysMonth(iPosBigValue);
		    AveragePower = Verbrauchmonate[iPosBigValue] * 1000 / davs;
		}
		else
		{
		    AveragePower = VebrauchController.mitl_verbrauch(ModelClass.Instance.VerbrauchData.Verbrauch)*1000;
		}
	    }
	    // Scaled by 1000 like AveragePower, so Percentofuse and the sizing ratios compare like
	    // units.
	    Peakpower = VebrauchController.Spitzenwert(ModelClass.Instance.VerbrauchData.Verbrauch, out Timespan)*1000;
	    Phasenumber = ModelClass.Instance.VerbrauchData.PhasenDefinition.Value;

	    using (var dbPv3Context = PVDB3Context.NewInstance(ConfigManager.Instance.GetUserDatabase()))
	    {
		var BatterieInvService = new BatterieInvService(dbPv3Context);
		// Sorted by descending rated power, so index 0 is the strongest inverter. Indexes stored
		// in wirings and cluster tables refer to positions in the EU or US list built from this
		// order.
		var invListHelper = BatterieInvService.GetAllBatterieInvForCalculation().OrderByDescending(k => k.AC_RatedPower_25C).ToList();
		invListEU = invListHelper.FindAll(k => k.AC_RatedVoltage > 130).ToList();
		invListUS = invListHelper.FindAll(k => k.AC_RatedVoltage <= 130).ToList();
	    }
	}
	#endregion Constructor

	#region Public Methods

        public List<List<Cluster>> calculate_ClusterWirings(double AutonomyTime, List<BatterieDb2Calc> Liste)
	{
	    this.AutonomyTime = AutonomyTime;
	    // A group without inverters is skipped, because GetbesteVerschaltung ends with First(),
	    // which throws on an empty sequence.
	    BWRVerschaltung bestwiringeu = invListEU.Count > 0 ? GetbesteVerschaltung(invListEU) : null;
	    BWRVerschaltung bestwiringus = invListUS.Count > 0 ? GetbesteVerschaltung(invListUS) : null;
	    List<List<Cluster>> Clusterliste = new List<List<Cluster>>();
	    if (bestwiringeu != null)
	    {
		Clusterliste.AddRange(Rearrangements(Liste, invListEU, bestwiringeu));
	    }
	    if (bestwiringus != null)
	    {
		Clusterliste.AddRange(Rearrangements(Liste, invListUS, bestwiringus));
	    }
	    return Clusterliste;
	}


	/// <summary>
	/// Mach eine Liste an möglichen Verschachtelungen
	/// </summary>
        private List<List<Cluster>> Rearrangements(List<BatterieDb2Calc> Liste, List<BatterieInvDb2Calc> invList, BWRVerschaltung BWRVerschaltungen)
	{
            List<List<Cluster>> clusterlisteUS = new List<List<Cluster>>();
	    //3.) mach eine Liste an möglichen Anordungen
	    //      ein Array unterschiedlicher WR anlegen
	    foreach (BatterieDb2Calc Batterie in Liste)
	    {
		double[] xdata = new double[Batterie.CapacityCurrentCurve1.Count];
		double[] ydata = new double[Batterie.CapacityCurrentCurve1.Count];
		int i = 0;
		foreach (TupelViewModel<double, double> tupel in Batterie.CapacityCurrentCurve1)
		{//zuweisen um in ein passendes Format zu kriegen
		    xdata[i] = tupel.Value1;
		    ydata[i] = tupel.Value2;
		    i++;
		}

		// The spline interpolates the battery's capacity-current points. Later its value at x = 10
		// serves as the pack capacity.
		Spline spl = new Spline(xdata, ydata, xdata.Length);
		//einen passenden Verschaltungsvorschlag suchen
                double anzahlcluster = GetanzahlCluster(Phasenumber, BWRVerschaltungen);
                double[,] ClusterStructure = GetWRsproCluster(anzahlcluster, BWRVerschaltungen, Phasenumber);
		List<Cluster> Verschaltung = new List<Cluster>();

                for (int j = 0; j < anzahlcluster; j++)
                {
                    double PowernumberWR = 0;
                    if (Timespan > 1)
                    {
                        PowernumberWR = invList[(int)ClusterStructure[j, 1]].AC_RatedPower_25C;
		    }
		    else
		    {
                        PowernumberWR = invList[(int)ClusterStructure[j, 1]].AC_60MinPower;
		    }
                    // The average demand is split evenly across the clusters. Packs[0] is the
                    // series count and Packs[1] the parallel count.
                    int[] Packs = GetBatteriepacks(invList[Convert.ToInt32(ClusterStructure[j, 1])].Batt_RatedInputVoltage, AveragePower / anzahlcluster, Batterie.RatedVoltage * Batterie.NumberOfCellsSerie, spl.Rechne(10), AutonomyTime);
                    // Share of the peak covered by this cluster: for example, 2 inverters of 3000
                    // against a 10000 peak give 0.6.
                    double Percentofuse = PowernumberWR * ClusterStructure[j, 0] / Peakpower;
                    Verschaltung.Add(new Cluster(Convert.ToInt32(ClusterStructure[j, 0]), invList[Convert.ToInt32(ClusterStructure[j, 1])], Packs[0], Packs[1], Batterie, Percentofuse, 1));
		}
                // Adjacent clusters with the same inverter type, inverter count and battery
                // collapse into one entry with a frequency.
                clusterlisteUS.Add(PutsameCluster2gether(Verschaltung));

	    }
	    return clusterlisteUS;
	}

        private List<Cluster> PutsameCluster2gether(List<Cluster> Verschaltung)
	{
	    // Counts runs of neighbouring equal clusters and keeps the last cluster of each run. Its
	    // Haeufigkeit is set to the run length and its PercentigeUse is multiplied by it. For
	    // example, A, A, B gives A with 2 and B with 1. An empty input returns an empty list.
	    int haufigkeit = 1;
	    List<Cluster> clusterlisteFIN = new List<Cluster>();
	    for (int itera=0; itera<Verschaltung.Count; itera++)
	    {
		// A single cluster is returned as the same list, without setting Haeufigkeit here.
		if (Verschaltung.Count==1)
		{
		    clusterlisteFIN = Verschaltung;
		}
		else{
		    if (itera < Verschaltung.Count-1)
		    {
			Cluster k, o;
			k =Verschaltung[itera];
			o = Verschaltung[itera + 1];
			if (k.WRType == o.WRType && k.AnzahlWR == o.AnzahlWR && k.BattType == o.BattType)
			{
			    haufigkeit+=1;
			}
			else
			{
			    k.Haeufigkeit = haufigkeit;
			    k.PercentigeUse = k.PercentigeUse * haufigkeit;
                            haufigkeit = 1;
			    clusterlisteFIN.Add(k);
			}
		    }
		    else
		    {
			Cluster k;
			k = Verschaltung[itera];
			k.Haeufigkeit = haufigkeit;
	                k.PercentigeUse = k.PercentigeUse * haufigkeit;
	                haufigkeit = 1;
			clusterlisteFIN.Add(k);
		    }
		}
		
	    }
	    return clusterlisteFIN;
	}

	#endregion

	#region Private Methods


	/// <summary>
	/// round up or down for WRs are too little to fill the hole array of WRs
	/// For the calculation you have to round up to get the number of necessary WR
	/// For AWG-Drop and Battery you have to round down.
	/// </summary>
	private int RoudUpDown(double Number)
	{
	    int intnumber;
	    double Number1 = Math.Floor(Number);
	    // Rounds up only above .5, or when the value lies between 0 and 1: 0.3 gives 1, 2.5 gives
	    // 2, 2.6 gives 3. A positive ratio therefore never yields 0.
	    if ((Number - Number1) > 0.5 || Number1 == 0)
	    {
		intnumber = (int)System.Math.Ceiling(Number);
	    }
	    else
	    {
		intnumber = (int)System.Math.Floor(Number);
	    }
	    return intnumber;
	}

	/// <summary>
	/// bei Peakpower und 2 Phase (3-Phasen) haben wir mehr Leistung in einer. Auf diesen Wert muss
	/// die Inverteranzahl passgenau sein.
	/// Rundet in der Regel auf, kann aber auch abrunden werden, weil es sonst zuwenig WR gibt,
	/// die den Verbrauch ausgleichen.
	/// </summary>
	private double[] GetWRforthisPower(List<BatterieInvDb2Calc> invList, double usedPower, int Phasenumber, int Laeufer)
	{
	    double floatnumber = 0;
	    double[] baustein = new double[3];
	    double overpower = 0;
	    int durchlaufvar = Laeufer;
	    double PowernumberWR;
	    do
	    {
		// Past the end of the list, the result falls back to one unit of the last inverter, with
		// no power left over.
		if (durchlaufvar==invList.Count)
		{
		    floatnumber = 1;
		    overpower = 0;
		    break;
		}
		PowernumberWR = 0;
		if (Timespan > 1)
		{
		    PowernumberWR = invList[durchlaufvar].AC_RatedPower_25C;
		}
		else
		{
		    PowernumberWR = invList[durchlaufvar].AC_60MinPower;
		}

		// For example, a demand of 10000 with 3000 per inverter and 3 phases gives ceil(1.11) = 2.
		// A demand of zero or less gives a count below 1, so the loop moves on to the next
		// inverter.
		floatnumber = Math.Ceiling(usedPower / (PowernumberWR * Phasenumber));
		overpower = usedPower - floatnumber * PowernumberWR * Phasenumber;
		durchlaufvar+=1;
	    }
	    while (floatnumber < 1);

	    baustein[0] = floatnumber;
	    baustein[1] = durchlaufvar - 1;
	    // The count is rounded up, so the installed power is at least the demand and the remainder
	    // is clamped to zero.
	    baustein[2] = Math.Max(overpower, 0);

	    return baustein;
	}

	/// <summary>
	/// this method ensements all WRs including the best one (the last one just has enough power to fill the Array)
	/// </summary>
	private double[][] GetWRVerschaltung(List<BatterieInvDb2Calc> invList, double PeakPower, int Phasenumber, int Laeufer)
	{
	    double power = PeakPower;
	    // One row per call. Rows beyond the last filled one stay null, which OrdnedasFeld treats
	    // as the end.
	    double[][] returnvalue = new double[invList.Count][];
	    int j = 0;
	    //1.) Alle WRs holen
	    do
	    {
		returnvalue[j] = GetWRforthisPower(invList, power, Phasenumber, Laeufer);
		power = returnvalue[j][2];
		j += 1;
	    }
            while (power > 0);
	    // Each remainder becomes the next demand, so the loop ends once a call reports nothing
	    // left. Rows are then merged and trimmed.
	    returnvalue = OrdnedasFeld(returnvalue);

	    return returnvalue;
	}

	private double[][] OrdnedasFeld(double[][] allWr)
	{

	    //- Array behandeln: Hier werden zuviele unnötige Doppelungen eliminiert

	    int j = 0;
	    // Adds a following row with the same inverter index into the current row and zeroes the
	    // follower's count. For example, {2,0},{1,0},null becomes {3,0}, because the zeroed row
	    // stops the walk. A null successor or the last slot ends the walk after counting the
	    // current row.
	    while (j < allWr.Length && allWr[j] != null && allWr[j][0]!=0)
	    {

		if (j!=allWr.Length-1)
		{
		    if (allWr[j+1]!=null)
		    {
			if (allWr[j][1]==allWr[j+1][1])
			{
			    allWr[j][0] = allWr[j][0] + allWr[j+1][0];
			    allWr[j+1][0] = 0;
			}
		    }
		    else
		    {
			j = j + 1;
			break;
		    }
		}
		else
		{
		    j = j + 1;
		    break;
		}
		j = j + 1;
	    }

	    // Only the first j rows are kept; zeroed and null rows after them are dropped.
	    double[][] OrdnedWR = new double[j][];
	    for (int i = 0; i < j; i++)
	    {
		OrdnedWR[i] = allWr[i];
	    }

	    return OrdnedWR;
	}

	/// <summary>
	/// Die Anzahl der WRs holen und dann die Zahl von WRs berechnen, die auf einen Cluster zusammengefasst
	/// werden können
	/// </summary>
	private double GetanzahlCluster(int Phasenumber, BWRVerschaltung bestWiring)
	{
	    int numberOfAllWRs = 0;
	    // With three phases, each counted unit becomes its own cluster of 3 inverters, so the
	    // cluster count is the sum of all counts.
	    if (Phasenumber == 3)
	    {
		for (int i = 0; i < bestWiring.AnzahlWRTypes; i++)
		{
		    numberOfAllWRs = numberOfAllWRs + Convert.ToInt32(bestWiring.HaeufigkeitWRTypes[i]);
		}
	    }
	    else
	    {
		for (int i = 0; i < bestWiring.AnzahlWRTypes; i++)
		{
		    if (i < bestWiring.AnzahlWRTypes - 1)
		    {
			// Two adjacent entries of the same inverter type are pooled before dividing. For
			// example, 3 and 2 of one type give ceil(5/4) = 2 clusters, not 1 + 1.
			if (bestWiring.AnzahlWRTypes > 1 && bestWiring.WRTypes[i] == bestWiring.WRTypes[i + 1])
			{
			    numberOfAllWRs = numberOfAllWRs + Convert.ToInt32(Math.Ceiling((Convert.ToDouble(bestWiring.HaeufigkeitWRTypes[i]) + Convert.ToDouble(bestWiring.HaeufigkeitWRTypes[i + 1])) / numberInv1Phase));
			    i = i + 1;
			}
			else
			{
			    numberOfAllWRs = numberOfAllWRs + Convert.ToInt32(Math.Ceiling(Convert.ToDouble(bestWiring.HaeufigkeitWRTypes[i]) / numberInv1Phase));
			}
		    }
		    else
		    {
			numberOfAllWRs = numberOfAllWRs + Convert.ToInt32(Math.Ceiling(Convert.ToDouble(bestWiring.HaeufigkeitWRTypes[i]) / numberInv1Phase));
		    }
		}
	    }
	    return Convert.ToDouble(numberOfAllWRs);
	}

	/// <summary>
	/// Die einzelnen Cluster werden durchgeruchtet und daraus wird eine Tabelle gemacht,
	/// die nachher in Berechnungscluster übernommen werden kann
	/// </summary>
	private double[,] GetWRsproCluster(double numClust, BWRVerschaltung bestWiring, int Phasenumber)
	{
	    // Each row is [inverters in the cluster, index into the inverter list], one row per
	    // cluster.
	    double[,] ausgabematrix = new double[Convert.ToInt32(numClust), 2];
	    int j = 0;
	    if (Phasenumber == 3)
	    {
		for (int i1 = 0; i1 < bestWiring.AnzahlWRTypes; i1++)
		{
		    for (int i2 = 0; i2 < bestWiring.HaeufigkeitWRTypes[i1]; i2++)
		    {
			ausgabematrix[j, 0] = 3;
			ausgabematrix[j, 1] = bestWiring.WRTypes[i1];
			j += 1;
		    }
		}
	    }
	    else
	    {
		int i1 = 0;
		do
		{
		    // A count above numberInv1Phase is split into full clusters plus a remainder: 6 gives
		    // rows of 4 and 2. The loop stops when the table holds numClust rows.
		    if (bestWiring.HaeufigkeitWRTypes[i1] > numberInv1Phase)
		    {
			int inner = Convert.ToInt32(Math.Ceiling((double)bestWiring.HaeufigkeitWRTypes[i1] / numberInv1Phase));
			for (int i2 = 0; i2 < inner; i2++)
			{
			    if (i2==inner-1)
			    {
				ausgabematrix[j, 0] = bestWiring.HaeufigkeitWRTypes[i1]-i2*numberInv1Phase;
				ausgabematrix[j, 1] = bestWiring.WRTypes[i1];
			    }
			    else{
				ausgabematrix[j, 0] = numberInv1Phase;
				ausgabematrix[j, 1] = bestWiring.WRTypes[i1];
			    }
			    j = j + 1;
			}
		    }
		    else
		    {
			ausgabematrix[j, 0] = bestWiring.HaeufigkeitWRTypes[i1];
			ausgabematrix[j, 1] = bestWiring.WRTypes[i1];
			j += 1;
		    }
		    i1 += 1;
		}
                while (j < numClust);
	    }
	    return ausgabematrix;
	}

	/// <summary>
	/// Suche alle WRs, die jeweils nach WRTyp und Anzahl nach oben und unten ausgerechnet werden
	/// Eine besonderheit: es gibt verschiedene Typen: nur mit hohen oder mit niedrigen Eingangsvoltage oder beide zusammen
	/// </summary>
	private BWRVerschaltung GetbesteVerschaltung(List<BatterieInvDb2Calc> usedinvList)
	{

	    double bestPowerConsumptionV = 0;
	    List<BWRVerschaltung> VerschiedeneBWRVerschaltung = new List<BWRVerschaltung>();
	    for (int Laeufer = 0; Laeufer < usedinvList.Count; Laeufer++)
	    {
		double[][] allWr = GetWRVerschaltung(usedinvList, Peakpower, Phasenumber, Laeufer);

		bestPowerConsumptionV = 0;
		int[] WRart = new int[allWr.Length];
		int[] WRanzahl = new int[allWr.Length];

		for (int j = 0; j < allWr.Length; j++)
		{
		    bestPowerConsumptionV += usedinvList[Convert.ToInt32(allWr[j][1])].AC_RatedPower_25C * allWr[j][0] * Phasenumber / Peakpower;
		    WRart[j] = Convert.ToInt32(allWr[j][1]);
		    WRanzahl[j] = Convert.ToInt32(allWr[j][0]);
		}

		VerschiedeneBWRVerschaltung.Add(new BWRVerschaltung(bestPowerConsumptionV, WRart, WRanzahl));
	    }

	    // LINQ's OrderBy is stable and each later OrderBy becomes the primary key. Here WRTypes[0]
	    // ranks first (the lowest index, i.e. the strongest inverter), with ties broken by
	    // AnzahlWR and then AnzahlWRTypes.
	    var vorsortiert = VerschiedeneBWRVerschaltung.OrderBy(k => k.AnzahlWRTypes).OrderBy(k1 => k1.AnzahlWR);
	    var zwsitorOrder = vorsortiert.OrderBy(k2 =>k2.WRTypes[0]).First();
	    BWRVerschaltung BestBWRVerschaltung;

	    // The first candidate is taken only when AnzahlWR times its first count exceeds 3.
	    // Otherwise the backup order decides.
	    if (zwsitorOrder.AnzahlWR * zwsitorOrder.HaeufigkeitWRTypes[0] > 3)
	    {
		BestBWRVerschaltung = zwsitorOrder;
	    }
	    else
	    {
		// With the stable sorts, the effective order is AnzahlWRTypes, then AnzahlWR, then
		// OverConsumption.
		var backupOrder = vorsortiert.OrderBy(k => k.OverConsumption)
							     .OrderBy(k => k.AnzahlWRTypes)
							     .OrderBy(k1 => k1.AnzahlWR)
							     .OrderBy(k2 => k2.AnzahlWRTypes).First();
		BestBWRVerschaltung = backupOrder;
	    }

	    return BestBWRVerschaltung;
	}

	/// <summary>
	/// Bestimme Anzahl der Batteriepacks
	/// </summary>
	private int[] GetBatteriepacks(double InvVoltage, double Verbrauch, double BattSpannung, double BattKapazitaet, double AutonomieTime)
	{
	    //verschaltung zwischen den Batterien
	    int seriell = 0;
	    int parallel = 0;
	    int[] temparray = new int[2];

	    // For example, 48 V at the inverter and 12 V per battery string give 4 in series. With
	    // autonomy 2, demand 5000 and capacity 100, the parallel count is 10000 / (12·4·100·0.92)
	    // = 2.26, which rounds to 2.
	    seriell = RoudUpDown(InvVoltage / BattSpannung);
	    parallel = RoudUpDown(AutonomieTime * Verbrauch / (BattSpannung * seriell * BattKapazitaet * WRWirkungsgrad));

	    temparray[0] = seriell;
	    // At least one parallel string is always returned, even when the demand rounds to zero.
	    if (parallel == 0)
	    {
		temparray[1] = 1;
	    }
	    else
	    {
		temparray[1] = parallel;
	    }
	    return temparray;
	}


	#endregion
    }
}
