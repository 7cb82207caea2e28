using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuareTix.DB.PV;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using QuareTix.PVexpress.MainPages;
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

        /// <summary>Empties the program's one list of pages (ViewItemClass), which each main window
        /// adds the pages of its view XML to.</summary>
        internal static void ClearViewList()
        {
            Type viewItems = typeof(FormMain).Assembly.GetType("QuareTix.WorkflowManager.ViewItemClass");
            object list = viewItems.GetField("viewList").GetValue(viewItems.GetMethod("Instance").Invoke(null, null));
            ((System.Collections.IList)list).Clear();
        }

        [Fact]
        public void TheOffGridEditionSimulatesItsDefaultSystemAndShowsTheEconomyOfItsComponents()
        {
            Settings()["Application"] = "QuareTixOffGrid";
            ClearViewList();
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
                    var simulation = Assert.IsType<ucSimulationOffGrid>(form.M_CurrentView);
                    ((Button)simulation.Controls.Find("bSimulate", true).Single()).PerformClick();
                    Application.DoEvents();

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
                    Assert.IsType<ucResults>(form.M_CurrentView);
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
            finally
            {
                Settings()["Application"] = "QuareTix";
                ClearViewList();
            }
        }
    }
}
