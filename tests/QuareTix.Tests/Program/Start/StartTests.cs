using System.Data.Entity;
using System.Data.SqlServerCe;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuareTix.DB.PV;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using QuareTix.PVexpress.MainPages;
using Xunit;

namespace QuareTix.Tests.Program.Start
{
    /// <summary>The main window as AdminClass.Main joins it (CreateMainForm), without its message
    /// loop: it opens on the first page of the view XML, and the button panel's forward button
    /// leads through the workflow controller to the next page.</summary>
    public class StartTests
    {
        static StartTests()
        {
            // What the program's .config names; the test host reads no .config of the test assembly.
            DbConfiguration.SetConfiguration(new SqlCeProviderConfiguration());
        }

        [Fact]
        public void MainWindowOpensOnTheWelcomePageAndForwardShowsTheProjectData()
        {
            ProgramDatabase.Connect();
            // The user's default project as the program ships it, whatever an earlier run left.
            ConfigManager.Instance.ForceCopyDefaultFile();
            MethodInfo createMainForm = typeof(FormMain).Assembly.GetType("QuareTix.PVexpress.Deklarationen.AdminClass")
                .GetMethod("CreateMainForm", BindingFlags.NonPublic | BindingFlags.Static);

            using (var form = (FormMain)createMainForm.Invoke(null, new object[] { PVDBViewLoader.GetConstraintManager() }))
            {
                form.Show();
                Application.DoEvents();
                Button back = (Button)form.PnNavigation.Controls.Find("btnBack", true).Single();
                Button next = (Button)form.PnNavigation.Controls.Find("btnNext", true).Single();
                Assert.IsType<ucWelcomePicture>(form.M_CurrentView);
                Assert.False(back.Enabled);
                Assert.True(next.Enabled);

                next.PerformClick();
                Application.DoEvents();

                Assert.IsType<ucProject>(form.M_CurrentView);
                Assert.True(back.Enabled);
                Assert.True(next.Enabled);
            }
        }
    }
}
