using System.Data.Entity;
using System.Data.SqlServerCe;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuareTix.DB.PV;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using QuareTix.PVexpress.MainPages;
using QuareTix.PVSOL;
using Xunit;

namespace QuareTix.Tests.Program.Economy
{
    /// <summary>The economy page of the main window as AdminClass.Main joins it: its button shows
    /// the results of the economy calculation, and a cancelled economy input (the engine's dialog)
    /// leaves them as they are.</summary>
    public class EconomyTests
    {
        static EconomyTests()
        {
            DbConfiguration.SetConfiguration(new SqlCeProviderConfiguration());
        }

        [Fact]
        public void TheEconomyPageShowsTheResultsAndKeepsThemWhenTheInputIsCancelled()
        {
            ProgramDatabase.Connect();
            ConfigManager.Instance.ForceCopyDefaultFile();
            MethodInfo createMainForm = typeof(FormMain).Assembly.GetType("QuareTix.PVexpress.Deklarationen.AdminClass")
                .GetMethod("CreateMainForm", BindingFlags.NonPublic | BindingFlags.Static);

            using (var form = (FormMain)createMainForm.Invoke(null, new object[] { PVDBViewLoader.GetConstraintManager() }))
            {
                form.Show();
                EconomyResult result = ModelClass.Instance.EconomyModel.EconomyResult;
                result.Rendite = 0.25f;
                result.Amortisationszeit = 12;
                result.Kapitalwert = 1234.4f;
                ((Button)form.Controls.Find("ultraButtonEconomy", true).Single()).PerformClick();
                Application.DoEvents();

                var page = Assert.IsType<ucEconomy>(form.M_CurrentView);
                string Text(string name) => page.Controls.Find(name, true).Single().Text;
                Assert.Equal("25 %", Text("lblRendite"));
                Assert.Equal("12 Jahre", Text("lblAmortisationsdauer"));
                Assert.StartsWith("1234 ", Text("lblKapitalwert"));

                ((Button)page.Controls.Find("btnBearbeiten", true).Single()).PerformClick();
                Assert.Equal("25 %", Text("lblRendite"));
                Assert.Equal("12 Jahre", Text("lblAmortisationsdauer"));
            }
        }
    }
}
