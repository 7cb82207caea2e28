using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.DB.PV;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using QuareTix.PVexpress.MainPages;
using QuareTix.Tests.Program.Forms;
using QuareTix.Tests.Program.Start;
using Xunit;
using UltraGrid = global::Infragistics.Win.UltraWinGrid.UltraGrid;

namespace QuareTix.Tests.Program.OffGrid
{
    /// <summary>The off-grid edition, as the program's setting Application names it: its main
    /// window leads through the off-grid pages of its view XML to the simulation of its default
    /// project (PV field, battery cluster, additional generator, loads), the results and the
    /// economy page.</summary>
    public class OffGridTests
    {
        private static ApplicationSettingsBase Settings()
        {
            return (ApplicationSettingsBase)typeof(FormMain).Assembly.GetType("QuareTix.Properties.Settings")
                .GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
        }

        /// <summary>Starts the program's singletons anew for the edition: ConfigManager, which knows
        /// the edition it was made in, and the one list of pages (ViewItemClass), which each main
        /// window adds the pages of its view XML to.</summary>
        internal static void SwitchEdition(string application)
        {
            Settings()["Application"] = application;
            typeof(ConfigManager).GetField("_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Type viewItems = typeof(FormMain).Assembly.GetType("QuareTix.WorkflowManager.ViewItemClass");
            object list = viewItems.GetField("viewList").GetValue(viewItems.GetMethod("Instance").Invoke(null, null));
            ((System.Collections.IList)list).Clear();
        }

        /// <summary>Runs a test on the off-grid edition's main window, led forward through its pages
        /// up to the simulation page; next is the forward button.</summary>
        private static void OffGridWindow(Action<FormMain, Button> test)
        {
            SwitchEdition("QuareTixOffGrid");
            try
            {
                Assert.True(PVDBViewLoader.GetConstraintManager().OffGrid());
                StartTests.MainWindow(form =>
                {
                    Button next = (Button)form.PnNavigation.Controls.Find("btnNext", true).Single();
                    foreach (Type page in new[] { typeof(ucWelcomePicture), typeof(ucProject), typeof(ucPvField), typeof(ucInverters),
                        typeof(ucVerbrauchOffGrid), typeof(ucZusatzgenerator), typeof(ucClusters) })
                    {
                        Assert.IsType(page, form.M_CurrentView);
                        next.PerformClick();
                        Application.DoEvents();
                    }
                    test(form, next);
                });
            }
            finally
            {
                SwitchEdition("QuareTix");
            }
        }

        private static void Simulate(FormMain form)
        {
            var simulation = Assert.IsType<ucSimulationOffGrid>(form.M_CurrentView);
            ((Button)simulation.Controls.Find("bSimulate", true).Single()).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void TheOffGridEditionSimulatesItsDefaultSystemAndShowsTheEconomyOfItsComponents()
        {
            OffGridWindow((form, next) =>
            {
                Simulate(form);
                SimulationResultsOffGrid results = ModelClass.Instance.OffGridResults.SimulationResults;
                Assert.Empty(results.Meldungen);
                // The loads are met by PV and the generator, the battery cycling in between.
                Assert.InRange(results.Solaredeckungsrate.YearlyValueSI, 0.5, 0.99);
                Assert.True(results.Zusatzgeneratorenergie.YearlyValueSI > 0);
                Assert.True(results.Brennstoffverbrauch.YearlyValueSI > 0);
                Assert.InRange(results.SOC.Single().YearlyValueSI, 0.1, 0.99);
                double zyklen = results.Zyklenbelastung.YearlyValueSI;
                Assert.InRange(zyklen, 0.01, 1);

                next.PerformClick();
                Application.DoEvents();
                var page = Assert.IsType<ucResults>(form.M_CurrentView);
                // The fuel, kept in m³, shown in litres.
                Assert.Contains(page.Controls.Find("dataGridView1", true).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>(),
                    row => (string)row.Cells[1].Value == Math.Round(results.Brennstoffverbrauch.YearlyValueSI * 1000) + " l");
                next.PerformClick();
                Application.DoEvents();
                var economy = Assert.IsType<ucEconomyOffGrid>(form.M_CurrentView);
                var grid = (UltraGrid)economy.Controls.Find("ultraGrid1", true).Single();
                Assert.Equal(5, grid.Rows.Count);
                // The battery lasts as long as its cycles allow, the other components 25 years.
                Assert.Equal(Math.Round(1 / zyklen, 2), double.Parse(grid.Rows[2].Cells[5].Text), 2);
                Assert.Equal("25", grid.Rows[0].Cells[5].Text);
            });
        }

        /// <summary>A component of a whole-number lifetime, as the economy page takes it: the yearly
        /// costs of the evaluation period add up to its costs over the period.</summary>
        [Fact]
        public void TheYearlyCostsOfAComponentOfTenYearsAddUpToItsCostsOverTheEvaluationPeriod()
        {
            var inverter = new Komponent(Construction_Devices.Solarwechselrichter, "WR", Guid.NewGuid(), 1000, 10, 1, 25);

            double yearly = Enumerable.Range(0, 25).Sum(year => inverter.CostsInYear(year));

            Assert.Equal(3000, inverter.KostenLebensdauer);
            Assert.Equal(inverter.KostenLebensdauer, yearly);
        }

        /// <summary>The battery care dialog keeps a start 15 minutes before its stop, before a stop at
        /// midnight at 23:45 of the day before.</summary>
        [Fact]
        public void TheBatteryCareStartBeforeAStopAtMidnightIsAQuarterToMidnight()
        {
            using (var dialog = new FormBatterieschonbetrieb(new ClusterkonfigurationModel(), 0))
            {
                dialog.Show();
                Control start = dialog.Controls.Find("uMETimeT1Stufe1", true).Single();
                Control stop = dialog.Controls.Find("uMETimeT2Stufe1", true).Single();
                stop.Text = "0:00";
                start.Text = "0:00";
                start.Focus();
                stop.Focus();
                start.Focus();
                Assert.Equal("23:45", start.Text);
            }
        }

        /// <summary>The economy lists each battery of the clusters once with the blocks of all its
        /// clusters: two clusters of the project's battery, then two of another.</summary>
        [Fact]
        public void TheEconomyCountsTheBlocksOfEachBatteryOverItsClusters()
        {
            OffGridWindow((form, next) =>
            {
                ClusterkonfigurationModel clusters = ModelClass.Instance.Clusterkonfiguration;
                var presenter = new ClustersPresenter(null, clusters);
                ClusterModel other = presenter.CopyCluster(clusters.Clusters[0]);
                other.Batterie.Parameter.Name = "OPzS 2";
                other.AnzahlBatt.Value = 4;
                clusters.Clusters.Add(presenter.CopyCluster(clusters.Clusters[0]));
                clusters.Clusters.Add(other);
                clusters.Clusters.Add(presenter.CopyCluster(other));

                new QuareTix.PVSOL.EconomyOffGridPresenter(null).Buidcomponentenliste();
                Assert.Equal(new[] { 2 * clusters.Clusters[0].AnzahlBatt.Value, 2 * 4 }, ModelClass.Instance.EconomyOffGridModel.KomponentenListe
                    .Where(row => row.Komponente == Construction_Devices.Batterie).Select(row => row.InstalledElements));
            });
        }

        /// <summary>A second cluster of four blocks, one string: the battery editor, shown for the
        /// first cluster, shows the second's string once its node is selected.</summary>
        [Fact]
        public void TheBatteryEditorShowsTheClusterSelectedNext()
        {
            OffGridWindow((form, next) =>
            {
                ClusterkonfigurationModel clusters = ModelClass.Instance.Clusterkonfiguration;
                ClusterModel other = new ClustersPresenter(null, clusters).CopyCluster(clusters.Clusters[0]);
                other.AnzahlBatt.Value = 4;
                clusters.Clusters.Add(other);
                ((Button)form.PnNavigation.Controls.Find("btnBack", true).Single()).PerformClick();
                Application.DoEvents();
                var page = Assert.IsType<ucClusters>(form.M_CurrentView);
                typeof(ucClusters).GetMethod("LoadTreeview", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
                var tree = (global::Infragistics.Win.UltraWinTree.UltraTree)page.Controls.Find("ultraTreeClusters", true).Single();
                tree.Nodes[0].Nodes[0].Selected = true;
                Control strings = page.Controls.Find("BattStraenge", true).Single();
                Assert.Equal(clusters.Clusters[0].AnzahlBattStraenge.ToString(), strings.Text);
                Assert.NotEqual("1", strings.Text);
                tree.Nodes[0].Nodes[1].Selected = true;
                Assert.Equal("1", strings.Text);
                clusters.Clusters.Remove(other);
            });
        }

        /// <summary>Four battery blocks under cable losses of 100 %: the engine stops the simulation
        /// on the battery's voltage breakdown, and its warning reaches the status bar.</summary>
        [Fact]
        public void ASimulationStoppedByTheEngineShowsItsWarning()
        {
            OffGridWindow((form, next) =>
            {
                ModelClass.Instance.Clusterkonfiguration.Clusters[0].AnzahlBatt.Value = 4;
                ModelClass.Instance.VerbrauchData.Kabelverluste.Value = 100;
                Simulate(form);
                var bar = form.PnStatusBar.Controls.Find("DgvFehler", true).OfType<DataGridView>().Single();
                Assert.Contains(bar.Rows.Cast<DataGridViewRow>(), row => (string)row.Cells[2].Value == "Meldung Batterie Ueberlastet");
            });
        }

        /// <summary>The cluster dialog's automatic wiring offers configurations of the default
        /// database's battery inverters for the battery chosen.</summary>
        [Fact]
        public void TheClusterSearchOffersAConfigurationFromTheDefaultDatabase()
        {
            OffGridWindow((form, next) =>
            {
                ((Button)form.PnNavigation.Controls.Find("btnBack", true).Single()).PerformClick();
                Application.DoEvents();
                // The user's database as the program ships it, and the project's battery as the
                // user's choice of batteries to search with.
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PVDB3.sdf"), ConfigManager.Instance.GetUserDatabase(), true);
                IniObj.Instance.LastBatIDs = new List<Guid> { ModelClass.Instance.Clusterkonfiguration.Clusters[0].Batterie.BatterieID };
                // The wiring dialog leaves the inverters it searched with in the shared filter list.
                Type wrapper = typeof(FormMain).Assembly.GetType("QuareTix.PVexpress.Deklarationen.DatabaseWrapper");
                wrapper.GetProperty("FilteredList").SetValue(wrapper.GetProperty("Instance").GetValue(null), new List<Guid> { DBQuareTixDefaults.InvCalviVel });
                int offered = 0;
                FormsTests.ShowAndAct<FormClusterkonfig>(() => { ((Button)form.Controls.Find("bKonfiguration", true).Single()).PerformClick(); return true; }, dialog =>
                {
                    ((Button)dialog.Controls.Find("Btn_AutomaticVerschaltung", true).Single()).PerformClick();
                    offered = dialog.Controls.Find("myPanel", true).Length;
                    ((Button)dialog.Controls.Find("buttonCancel", true).Single()).PerformClick();
                });
                Assert.True(offered > 0);
            });
        }

        /// <summary>The cluster dialog's down arrow before any search, then OK: nothing is handed
        /// back, and the project keeps its cluster.</summary>
        [Fact]
        public void OkAfterTheDownArrowBeforeAnySearchKeepsTheClusters()
        {
            OffGridWindow((form, next) =>
            {
                ((Button)form.PnNavigation.Controls.Find("btnBack", true).Single()).PerformClick();
                Application.DoEvents();
                ClusterModel cluster = ModelClass.Instance.Clusterkonfiguration.Clusters.Single();
                FormsTests.ShowAndAct<FormClusterkonfig>(() => { ((Button)form.Controls.Find("bKonfiguration", true).Single()).PerformClick(); return true; }, dialog =>
                {
                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { new KeyEventArgs(Keys.Down) });
                    ((Button)dialog.Controls.Find("btnOk", true).Single()).PerformClick();
                });
                Assert.Same(cluster, ModelClass.Instance.Clusterkonfiguration.Clusters.Single());
            });
        }

        /// <summary>The automatic wiring's offers fill less than a page: the down arrow pressed once
        /// for each offer stops at the last, and OK puts its clusters in place of the project's.</summary>
        [Fact]
        public void OkAfterTheDownArrowPastTheLastOfferTakesTheLastOffer()
        {
            OffGridWindow((form, next) =>
            {
                ((Button)form.PnNavigation.Controls.Find("btnBack", true).Single()).PerformClick();
                Application.DoEvents();
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PVDB3.sdf"), ConfigManager.Instance.GetUserDatabase(), true);
                IniObj.Instance.LastBatIDs = new List<Guid> { ModelClass.Instance.Clusterkonfiguration.Clusters[0].Batterie.BatterieID };
                int offered = 0;
                FormsTests.ShowAndAct<FormClusterkonfig>(() => { ((Button)form.Controls.Find("bKonfiguration", true).Single()).PerformClick(); return true; }, dialog =>
                {
                    ((Button)dialog.Controls.Find("Btn_AutomaticVerschaltung", true).Single()).PerformClick();
                    offered = dialog.Controls.Find("myPanel", true).Length;
                    for (int i = 0; i < offered; i++)
                        typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { new KeyEventArgs(Keys.Down) });
                    ((Button)dialog.Controls.Find("btnOk", true).Single()).PerformClick();
                });
                Assert.InRange(offered, 1, 9);
                Assert.NotEmpty(ModelClass.Instance.Clusterkonfiguration.Clusters);
            });
        }

        /// <summary>A cluster of the automatic wiring with four blocks in series and two strings
        /// in parallel shows them as 2P4S, eight in all.</summary>
        [Fact]
        public void AnAutomaticWiringClusterShowsItsParallelAndSeriesBlocks()
        {
            var cluster = new QuareTix.Source.Deklarationen.Entities.Cluster(1, new QuareTix.PVSOL.Entities.BatterieInvDb2Calc(), 4, 2,
                new QuareTix.PVSOL.Entities.BatterieDb2Calc(), 1, 1);
            using (var wiring = new QuareTix.Source.GarroTix.GUI_Elements.Verschaltung.BidiInvClusterWiring(cluster))
                Assert.Equal("2P4S(8)", wiring.Controls.Find("BatteryNumber", true).Single().Text);
        }

        /// <summary>A database whose battery inverters all take 230 V, three phases and ten times
        /// the default loads: the automatic wiring offers three equal clusters, and OK puts them in
        /// place of the project's cluster, each under its own name.</summary>
        [Fact]
        public void TheAutomaticWiringOfThreeEqualClustersReplacesTheClusters()
        {
            OffGridWindow((form, next) =>
            {
                ((Button)form.PnNavigation.Controls.Find("btnBack", true).Single()).PerformClick();
                Application.DoEvents();
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PVDB3.sdf"), ConfigManager.Instance.GetUserDatabase(), true);
                using (var db = QuareTix.DB.PV3.PVDB3Context.NewInstance(ConfigManager.Instance.GetUserDatabase()))
                    db.ExecuteStoreCommand("UPDATE Products_PVInvBidirectional SET AC_RatedVoltage = 230");
                IniObj.Instance.LastBatIDs = new List<Guid> { ModelClass.Instance.Clusterkonfiguration.Clusters[0].Batterie.BatterieID };
                VerbrauchModel verbrauch = ModelClass.Instance.VerbrauchData;
                verbrauch.PhasenDefinition.Value = 3;
                foreach (VerbrauchGruppe gruppe in new[] { verbrauch.KeinPrio, verbrauch.Prio1, verbrauch.Prio2 })
                {
                    gruppe.LastprofilPrio = gruppe.LastprofilPrio.Select(v => v * 10).ToArray();
                    gruppe.EinzelverbraucherPrio = gruppe.EinzelverbraucherPrio.Select(v => v * 10).ToArray();
                }
                FormsTests.ShowAndAct<FormClusterkonfig>(() => { ((Button)form.Controls.Find("bKonfiguration", true).Single()).PerformClick(); return true; }, dialog =>
                {
                    ((Button)dialog.Controls.Find("Btn_AutomaticVerschaltung", true).Single()).PerformClick();
                    ((Button)dialog.Controls.Find("btnOk", true).Single()).PerformClick();
                });
                var clusters = ModelClass.Instance.Clusterkonfiguration.Clusters;
                Assert.Equal(3, clusters.Count);
                Assert.Equal(3, clusters.Select(c => c.ClusterName).Distinct().Count());
            });
        }

        /// <summary>Three phases and an offer of two clusters, the first of 5000 W inverters, the
        /// second of 2000 W: the automatic wiring's check refuses it, as it refuses any offer of
        /// several clusters with an inverter below 5000 W.</summary>
        [Fact]
        public void TheWiringCheckRefusesAnOfferWhoseSecondClusterHasInvertersBelow5000W()
        {
            OffGridWindow((form, next) =>
            {
                ModelClass.Instance.VerbrauchData.PhasenDefinition.Value = 3;
                var battery = new QuareTix.PVSOL.Entities.BatterieDb2Calc();
                var offer = new List<QuareTix.Source.Deklarationen.Entities.Cluster>
                {
                    new QuareTix.Source.Deklarationen.Entities.Cluster(3, new QuareTix.PVSOL.Entities.BatterieInvDb2Calc { AC_RatedPower_25C = 5000 }, 4, 1, battery, 1, 1),
                    new QuareTix.Source.Deklarationen.Entities.Cluster(3, new QuareTix.PVSOL.Entities.BatterieInvDb2Calc { AC_RatedPower_25C = 2000 }, 4, 1, battery, 1, 1)
                };
                ClusterkonfigurationModel clusters = ModelClass.Instance.Clusterkonfiguration;
                using (var dialog = new FormClusterkonfig(new ClustersPresenter(null, clusters), clusters))
                {
                    object[] args = { new List<List<QuareTix.Source.Deklarationen.Entities.Cluster>> { offer }, "" };
                    Assert.False((bool)typeof(FormClusterkonfig).GetMethod("isgoodwiring", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, args));
                }
            });
        }
    }
}
