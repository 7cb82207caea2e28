/*
 * Runs UpdatePresenter.UpdateReleaseAndDB end to end while a WinForms timer plays the user,
 * answering each dialog the call opens and waits on. Progress records what the presenter reports,
 * in place of a progress window. Each test swaps the thread's SynchronizationContext and restores
 * it, together with every other setting it changes, in its finally block. The first test takes a
 * database over, simulates a system on one of its modules, then checks that the following check
 * offers nothing. The second cancels a download and counts message boxes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Tests.Program;
using QuareTix.Tests.Program.Forms;
using Xunit;

namespace QuareTix.Tests.Services
{
    /// <summary>
    /// The update check at start and from the menu (UpdatePresenter.UpdateReleaseAndDB through
    /// Ves_Updater), against the local replacement of the update service (stubs/servers/update.py,
    /// started by .ci/run), on the program's database (a fresh copy of the default database, which
    /// the project model is built on). Compiles with the program (QuareTix.exe).
    /// </summary>
    public class UpdateTests
    {
        class Progress : IDBUpdateProgress
        {
            public readonly List<string> Infos = new List<string>();
            public bool Terminated;
            public bool IsDialogVisible { get; set; }
            public void AddUpdateInfos(List<string> list) { Infos.AddRange(list); }
            public void UpdateTerminated() { Terminated = true; }
            public void _ShowDialog() { IsDialogVisible = true; }
        }

        /// <summary>Drops what the download posts back: it is still under way when the user cancels.</summary>
        class UnderWay : SynchronizationContext
        {
            /// <summary>
            /// Send is not overridden, so callbacks sent synchronously still run inline; only
            /// posted ones are lost.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) { }
        }

        static UpdateTests()
        {
            // A static constructor runs before the class's first test, so the provider is set
            // before any context is opened.
            DbConfiguration.SetConfiguration(new SqlCeProviderConfiguration());
        }

        [Fact]
        public void AnOlderDatabaseTakesOverTheOfferedOneWhoseModuleSimulatesAndTheNewestIsOfferedNothing()
        {
            ProgramDatabase.Connect();
            string home = Path.Combine(Path.GetTempPath(), "QuareTixUpdate" + Guid.NewGuid().ToString("N"));
            string oldHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Points XDG_CONFIG_HOME at a new, empty directory for this test; the old value is
            // restored and the directory deleted at the end.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            Directory.CreateDirectory(home);
            // The download reports back on the window thread, as in the program.
            SynchronizationContext oldContext = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            int offers = 0;
            // A WinForms timer ticks through this thread's message loop, so it fires while the
            // modal dialogs inside UpdateReleaseAndDB pump messages. ToList copies the open forms
            // because setting DialogResult closes a dialog and changes the collection.
            var user = new System.Windows.Forms.Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                foreach (FormUpdateDialog dialog in Application.OpenForms.OfType<FormUpdateDialog>().ToList())
                {
                    offers++;
                    dialog.DialogResult = DialogResult.OK;
                }
            };
            user.Start();
            try
            {
                var progress = new Progress();
                IniObj.Instance.Update.IsOnceADay = true;
                // Yesterday as the last update lets the once-a-day check run; the second check
                // below resets it the same way.
                IniObj.Instance.Update.LastUpdate = DateTime.Today.AddDays(-1);
                new UpdatePresenter(null, progress, EntitiesAdapter.Instance(), new ConstraintManager(), true).UpdateReleaseAndDB();

                Assert.Equal(1, offers);
                Assert.True(progress.Terminated);
                Assert.Contains("Sunfield Modules", progress.Infos);
                // The query is not executed here; it runs against the database again each time it
                // is used below.
                var modules = EntitiesAdapter.Instance().Context.Products.OfType<Products_PVModule>().Where(m => m.Company.Name == "Sunfield Modules");
                Assert.Equal(new[] { "SF 300 M", "SF 360 M" }, modules.Select(m => m.Name).OrderBy(n => n).ToArray());

                // The yield test's system on SF 300 M simulates.
                DeklarationenTests.Anlage(30, 0, 2, 10, 1);
                ModelClass.Instance.PVModule.Modulfelder[0].ModulID = modules.Single(m => m.Name == "SF 300 M").ID;
                new SimulationFrameworkController().SimulatePVOnGridPlant();
                // The last argument is the precision, so the power is compared to one decimal
                // place.
                Assert.Equal(6.0, ModelClass.Instance.PVModule.GesamtGeneratorleistung, 1);
                Assert.InRange(ModelClass.Instance.Result.SimulationResults.PR.ValueInCurrentUnitSystem(2), 75, 95);

                // The next day's check sends the date of the database just taken over.
                IniObj.Instance.Update.LastUpdate = DateTime.Today.AddDays(-1);
                new UpdatePresenter(null, new Progress(), EntitiesAdapter.Instance(), new ConstraintManager(), true).UpdateReleaseAndDB();
                // Still one offer: the second check, with a fresh Progress, opened no update
                // dialog.
                Assert.Equal(1, offers);
            }
            finally
            {
                user.Dispose();
                SynchronizationContext.SetSynchronizationContext(oldContext);
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldHome);
                Directory.Delete(home, true);
            }
        }

        [Fact]
        public void ADownloadCancelledFromTheMenuIsNotReportedAsUpToDate()
        {
            FormsTests.ConnectFreshDatabase();
            SynchronizationContext oldContext = SynchronizationContext.Current;
            // Without this, WinForms installs its own context when the first control is created on
            // the thread, replacing UnderWay.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new UnderWay());
            int messages = 0;
            var user = new System.Windows.Forms.Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                // Only visible forms are handled. The download window's single button is pressed,
                // and message boxes are matched by type name.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    if (form is FormUpdateDialog)
                        form.DialogResult = DialogResult.OK;
                    else if (form is FormDownloadProgress)
                        form.Controls.OfType<Button>().Single().PerformClick();
                    else if (form.GetType().Name == "MessageBoxForm")
                    {
                        messages++;
                        form.Close();
                    }
            };
            user.Start();
            try
            {
                new UpdatePresenter(null, new Progress(), EntitiesAdapter.Instance(), new ConstraintManager(), false).UpdateReleaseAndDB();
                Assert.Equal(0, messages);
            }
            finally
            {
                user.Dispose();
                // AutoInstall is static, so it is set back for the tests that follow.
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(oldContext);
            }
        }
    }
}
