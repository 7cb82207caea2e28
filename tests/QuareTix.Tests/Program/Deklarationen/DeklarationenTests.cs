using System;
using System.Data.Entity;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using QuareTix.Common;
using DBQuareTixDefaults = QuareTix.DB.PV.DBQuareTixDefaults;
using QuareTix.DB.PV3;
using QuareTix.PVexpress.Deklarationen;
using Xunit;

namespace QuareTix.Tests.Program
{
    /// <summary>
    /// A small grid-connected system (one module area of 2 x 10 modules of 250 Wp on one inverter,
    /// the shipped meteo file) in the project model, with the default module and inverter of a
    /// fresh copy of the program's database.
    /// </summary>
    public class DeklarationenTests
    {
        private static readonly Guid Modul = DBQuareTixDefaults.PvModule;
        private static readonly Guid Wechselrichter = DBQuareTixDefaults.InvCalviVel;

        static DeklarationenTests()
        {
            DbConfiguration.SetConfiguration(new SqlCeProviderConfiguration());
        }

        /// <summary>
        /// The one module area and its wiring: 2 strings of 10 modules on the inverter's tracker.
        /// </summary>
        internal static void Anlage(int neigung, int ausrichtung, int strings, int inReihe, int haeufigkeit)
        {
            ModelClass model = ModelClass.Instance;
            ModuleArea feld = model.PVModule.Modulfelder[0];
            while (model.PVModule.Modulfelder.Count > 1)
                model.PVModule.Modulfelder.RemoveAt(1);
            feld.ModulID = Modul;
            feld.Modulanzahl.Value = strings * inReihe * haeufigkeit;
            feld.Modulneigung.Value = neigung;
            feld.Modulausrichtung.Value = ausrichtung;
            feld.Einbausituation.Value = 0;

            PVSystemObj verschaltung = new PVSystemObj();
            WRObj wr = new WRObj();
            wr.Inverter = new InverterWrapper(Wechselrichter);
            wr.Haeufigkeit = haeufigkeit;
            wr.MPPListe.Add(new MPPTracker(strings, inReihe, feld.ModulfeldID, wr.WRGuid));
            wr.AdaptMPPs();
            verschaltung.Add(wr);
            model.InverterData.Verschaltungen.Clear();
            model.InverterData.Verschaltungen.Add(verschaltung);

            model.KabelData.IsGesamtverlust = true;
            model.KabelData.Gesamtverlust.Value = 0;
            model.KabelData.init();
            model.ProjectData.MeteoFile.Value = ConfigManager.Instance.DefaultMeteoFile;
        }

        [Fact]
        public void TheAnnualYieldOfAGridConnectedSystemFollowsFromModulePowerAndRadiation()
        {
            ProgramDatabase.Connect();
            Anlage(30, 0, 2, 10, 1);
            // Global horizontal irradiation of the meteo file (kWh/m²): the third column is W/m²
            // for each hour.
            double ghi = File.ReadAllLines(ConfigManager.Instance.DefaultMeteoFile)
                .Where(l => l.Length > 0 && !l.StartsWith("#") && !l.Contains("="))
                .Sum(l => double.Parse(l.Split(';')[1], CultureInfo.InvariantCulture)) / 1000.0;

            new SimulationFrameworkController().SimulatePVOnGridPlant();

            SimulationResults results = ModelClass.Instance.Result.SimulationResults;
            double kWp = ModelClass.Instance.PVModule.GesamtGeneratorleistung;
            Assert.Equal(5.0, kWp, 1);
            // The horizontal irradiation on the module area (20 x 8.3 A x 30.1 V at 15.3 %) is the
            // meteo file's.
            double flaeche = 20 * 8.3 * 30.1 / 0.153 / 1000;
            Assert.Equal(ghi, results.EinstrahlungHor.ValueInCurrentUnitSystem(5) / flaeche, 0);
            // A south-facing area tilted by 30° in Berlin gains some 10 % over the horizontal;
            // generator and inverter keep 80 to 90 % of it. The results page shows kWh and %.
            double kWh = results.JaehrlicheNetzeinspeisung.ValueInCurrentUnitSystem(0);
            Assert.Equal(kWh + " kWh", results.JaehrlicheNetzeinspeisung.ValueAndUnitInCurrentUnitSystem(0));
            Assert.InRange(kWh / (kWp * ghi), 0.85, 1.0);
            Assert.InRange(results.PR.ValueInCurrentUnitSystem(2), 75, 95);
            Assert.EndsWith(" %", results.PR.ValueAndUnitInCurrentUnitSystem(2));
            Assert.Equal(kWh / kWp, results.SpezJahresErtrag.ValueInCurrentUnitSystem(1), 0);
        }

        /// <summary>A total cable loss of 2 % (the cable page stores 0.02) lowers the yield by 2 %.</summary>
        [Fact]
        public void ATotalCableLossOfTwoPercentLowersTheYieldByTwoPercent()
        {
            ProgramDatabase.Connect();
            Anlage(30, 0, 2, 10, 1);
            new SimulationFrameworkController().SimulatePVOnGridPlant();
            double ohne = ModelClass.Instance.Result.SimulationResults.JaehrlicheNetzeinspeisung.ValueInCurrentUnitSystem(0);

            ModelClass.Instance.KabelData.Gesamtverlust.Value = 0.02;
            new SimulationFrameworkController().SimulatePVOnGridPlant();

            double mit = ModelClass.Instance.Result.SimulationResults.JaehrlicheNetzeinspeisung.ValueInCurrentUnitSystem(0);
            Assert.Equal(0.98, mit / ohne, 2);
        }

        /// <summary>The hourly values of a leap year (8784) make 366 days; the last day counts to December.</summary>
        [Fact]
        public void TheMonthlyConsumptionOfALeapYearEndsInDecember()
        {
            double[] stunden = Enumerable.Repeat(1.0, 8784).ToArray();

            double[] monate = new VerbrauchController().umwandel_std_Monat(stunden);

            Assert.Equal(12, monate.Length);
            Assert.Equal(32 * 24, monate[11]);
            Assert.Equal(8784, monate.Sum());
        }

        /// <summary>Three areas, the last two on one inverter of their own type (added as in the
        /// library); the copy of the second area gets that type while the first area's wiring is
        /// selected.</summary>
        [Fact]
        public void TheCopyOfAnAreaOnASystemWideInverterGetsTheInverterOfItsWiring()
        {
            ProgramDatabase.Connect();
            Anlage(30, 0, 2, 10, 1);
            ModelClass model = ModelClass.Instance;
            PVDB3Context context = EntitiesAdapter.Instance().Context;
            Products_PVInvCalviVeln inverter = context.NewPV_InvCalviVelnFromTemplate(Guid.NewGuid());
            inverter.InvMPP.Add(new InvMPP { ID = Guid.NewGuid(), Postion = 1, U_MPP_Min = 125, U_MPP_Max = 440, MaxCurrentPerMPP_Tracker = 18, MaxPowerPerMPP_Tracker = 5.2 });
            context.SaveChanges();
            Type type = typeof(ModelClass).Assembly.GetType("QuareTix.PVexpress.Deklarationen.VerschaltungsController");
            object controller = type.GetProperty("Instance").GetValue(null);
            ModuleArea feld = model.PVModule.Modulfelder[0];
            var wirings = model.InverterData.Verschaltungen;
            for (int i = 0; i < 2; i++)
                type.GetMethod("CopyVerschaltung").Invoke(controller, new object[] { feld.ModulfeldID, model.PVModule.CopyFlaeche(feld) });
            type.GetMethod("GenerateAnlagenWR").Invoke(controller, new object[] { wirings.Skip(1).ToList(), inverter.ID });
            type.GetProperty("AktVSIndex").SetValue(controller, 0);

            ModuleArea zweites = model.PVModule.Modulfelder[1];
            type.GetMethod("CopyVerschaltung").Invoke(controller, new object[] { zweites.ModulfeldID, model.PVModule.CopyFlaeche(zweites) });

            Assert.Equal(Wechselrichter, wirings[0][0].Inverter.ID);
            Assert.Equal(inverter.ID, wirings.Last().Single().Inverter.ID);
        }

        [Fact]
        public void AProjectIsSavedAndLoadedBackWithTheSameValues()
        {
            ProgramDatabase.Connect();
            Anlage(25, -15, 2, 9, 2);
            ModelClass model = ModelClass.Instance;
            model.ProjectData.Projekttitel.Value = "Dach Süd";
            model.KabelData.IsGesamtverlust = false;
            model.KabelData.NetzSpannung.Value = 400;
            model.KabelData.Kabelliste[0].KabellaengeAC.Value = 12.5;
            string file = Path.Combine(Path.GetTempPath(), "QuareTix-" + Guid.NewGuid().ToString("N") + ".pvprj");

            PersistierungsObj.SaveAll(file);
            Anlage(40, 10, 1, 10, 1);
            model.ProjectData.Projekttitel.Value = "anders";
            model.KabelData.NetzSpannung.Value = 230;
            PersistierungsObj.LoadAll(file);

            Assert.Equal("Dach Süd", model.ProjectData.Projekttitel.Value);
            ModuleArea feld = model.PVModule.Modulfelder.Single();
            Assert.Equal(25, feld.Modulneigung.Value);
            Assert.Equal(-15, feld.Modulausrichtung.Value);
            Assert.Equal(36, feld.Modulanzahl.Value);
            Assert.Equal(Modul, feld.ModulID);
            WRObj wr = model.InverterData.Verschaltungen.Single().Single();
            Assert.Equal(Wechselrichter, wr.Inverter.ID);
            Assert.Equal(2, wr.Haeufigkeit);
            MPPTracker mpp = wr.MPPListe.Single();
            Assert.Equal(2, mpp.Strings);
            Assert.Equal(9, mpp.NumberInSeries);
            Assert.Equal(feld.ModulfeldID, mpp.ModuleAreaID);
            Assert.False(model.KabelData.IsGesamtverlust);
            Assert.Equal(400, model.KabelData.NetzSpannung.Value);
            Assert.Equal(12.5, model.KabelData.Kabelliste[0].KabellaengeAC.Value);
        }

        /// <summary>A project of a battery inverter of its own, opened where the database lacks it:
        /// the inverter comes with the project.</summary>
        [Fact]
        public void ABatteryInverterMissingFromTheDatabaseIsImportedWithTheProject()
        {
            ProgramDatabase.Connect();
            Anlage(25, -15, 2, 9, 2);
            PVDB3Context context = EntitiesAdapter.Instance().Context;
            Guid id = Guid.NewGuid();
            Products_PVInvBidirectional inverter = context.NewProducts_PVInvBidirectionalFromTemplate(id);
            context.SaveChanges();
            var cluster = ModelClass.Instance.Clusterkonfiguration.Clusters[0].BattWechselrichter;
            var before = cluster.Parameter;
            cluster.Parameter = new QuareTix.PVSOL.Domain.BatterieInvService(context).GetBatterieInvForCalculation(id);
            string file = Path.Combine(Path.GetTempPath(), "QuareTix-" + Guid.NewGuid().ToString("N") + ".pvprj");
            try
            {
                PersistierungsObj.SaveAll(file);
                inverter.InvBiDirectEfficiencyPoints.ToList().ForEach(context.DeleteObject);
                context.DeleteObject(inverter);
                context.SaveChanges();

                PersistierungsObj.LoadAll(file);

                Products_PVInvBidirectional imported = context.Products.OfType<Products_PVInvBidirectional>().Single(p => p.ID == id);
                imported.InvBiDirectEfficiencyPoints.Load();
                Assert.Equal(7, imported.InvBiDirectEfficiencyPoints.Count);
            }
            finally
            {
                cluster.Parameter = before;
            }
        }

        /// <summary>A project whose photo plan folder holds a subfolder: loading it clears the
        /// folder with the subfolder, and the project loads.</summary>
        [Fact]
        public void AProjectIsLoadedWhileItsPhotoPlanFolderHoldsASubfolder()
        {
            ProgramDatabase.Connect();
            Anlage(25, -15, 2, 9, 2);
            string file = Path.Combine(Path.GetTempPath(), "QuareTix-" + Guid.NewGuid().ToString("N") + ".pvprj");
            PersistierungsObj.SaveAll(file);
            Anlage(40, 10, 1, 10, 1);
            string photos = ConfigManager.Instance.GetPhotoPlanFolder().Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(Path.Combine(photos, "Ansicht"));

            PersistierungsObj.LoadAll(file);

            Assert.Equal(36, ModelClass.Instance.PVModule.Modulfelder.Single().Modulanzahl.Value);
            Assert.False(Directory.Exists(Path.Combine(photos, "Ansicht")));
        }

        /// <summary>A project file the model is named after, as on saving or opening it, comes
        /// first in the recent projects of the welcome page.</summary>
        [Fact]
        public void AProjectFileTheModelIsNamedAfterComesFirstInTheRecentProjects()
        {
            ProgramDatabase.Connect();
            string file = Path.Combine(Path.GetTempPath(), "QuareTix-" + Guid.NewGuid().ToString("N") + ".pvprj");

            ModelClass.Instance.FileName = file;
            string first = IniObj.Instance.RecentProjects.FirstOrDefault();
            ModelClass.Instance.FileName = null;

            Assert.Equal(file, first);
        }

        /// <summary>Of two wirings alike but for their efficiency loss, the automatic wiring's
        /// scoring gives the one of less loss more points.</summary>
        [Fact]
        public void TheWiringOfLessEfficiencyLossScoresHigher()
        {
            ProgramDatabase.Connect();
            var wenig = new AutomaticPVSystemObj { GesAnzahlAutomatic = 2, AnzahlWRTypen = 1, GesDimensionierungsfaktor = 1, Wirkungsgradverlust = 0.01 };
            var viel = new AutomaticPVSystemObj { GesAnzahlAutomatic = 2, AnzahlWRTypen = 1, GesDimensionierungsfaktor = 1, Wirkungsgradverlust = 0.05 };

            new PunkteObj(new System.Collections.Generic.List<AutomaticPVSystemObj> { wenig, viel }).Fill();

            Assert.True(wenig.Punkte > viel.Punkte);
        }

        [Fact]
        public void AnOldProjectFileIsImportedAsTheDefaultPlant()
        {
            ProgramDatabase.Connect();
            Anlage(25, -15, 1, 10, 1);
            string file = Path.Combine(Path.GetTempPath(), "QuareTix-" + Guid.NewGuid().ToString("N") + ".PEX");

            // What Datei > Import von PVexpress30 runs after the licence check (MainPresenter.ImportFromPVSOL).
            Assert.Equal(0, PersistierungsObj.ImportPVexpress3Project(file));

            Assert.Equal(60, ModelClass.Instance.PVModule.Modulfelder.Single().Modulanzahl.Value);
            Assert.True(File.Exists(file.Replace(".PEX", "_myPEX.PEX")));
        }
    }
}
