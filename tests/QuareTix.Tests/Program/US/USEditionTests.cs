/*
 * Runs main-window tests under the US edition, plus one dialog test that needs no window.
 * USEdition keeps the text of config/ViewConfig.xml beside the test binaries and overwrites that
 * file with the US one. It then sets the edition and hands the test to StartTests.MainWindow,
 * which builds, shows and disposes the window. The finally block writes the kept text back and
 * sets the edition again, also when the test fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using QuareTix.PVexpress.MainPages;
using QuareTix.Tests.Program.Forms;
using QuareTix.Tests.Program.OffGrid;
using QuareTix.Tests.Program.Start;
using Xunit;

namespace QuareTix.Tests.Program.US
{
    /// <summary>The US edition as the README makes it: its view XML (config/US) over
    /// config/ViewConfig.xml beside the program.</summary>
    public class USEditionTests
    {
        static void USEdition(Action<FormMain> test)
        {
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
            // Read before the copy overwrites the file, since this text is all that puts the
            // default view back afterwards.
            string view = File.ReadAllText(Path.Combine(config, "ViewConfig.xml"));
            File.Copy(Path.Combine(config, "US", "ViewConfig.xml"), Path.Combine(config, "ViewConfig.xml"), true);
            OffGridTests.SwitchEdition("QuareTix");
            try
            {
                StartTests.MainWindow(test);
            }
            finally
            {
                File.WriteAllText(Path.Combine(config, "ViewConfig.xml"), view);
                OffGridTests.SwitchEdition("QuareTix");
            }
        }

        [Fact]
        public void TheCustomersAddressDialogOpensWithTheUnitedStates()
        {
            USEdition(form =>
            {
                ((Button)form.PnNavigation.Controls.Find("btnNext", true).Single()).PerformClick();
                var edit = (Button)form.M_CurrentView.Controls.Find("buttonBearbeitenKunde", true).Single();

                // The first delegate opens the address dialog with the edit button. The second
                // fills in street and ZIP code on the shown dialog, runs the ZIP search and clicks
                // button1.
                FormsTests.ShowAndAct<FormAnschrift>(() => { edit.PerformClick(); return true; }, view =>
                {
                    view.Controls.Find("TextAdresse", true).Single().Text = "100 N 1st St";
                    view.Controls.Find("TextZIPCode", true).Single().Text = "85004";
                    ((Button)view.Controls.Find("buttonZipcodesearch", true).Single()).PerformClick();
                    ((Button)view.Controls.Find("button1", true).Single()).PerformClick();
                });

                // Only street and ZIP code were typed, so the city must come from the ZIP search
                // and the country from the dialog as the US edition opens it.
                Adresse customer = ModelClass.Instance.ProjectData.KundenAdresse;
                Assert.Equal("USA", customer.Country.Value);
                Assert.Equal("85004", customer.ZIPCode.Value);
                Assert.Equal("Phoenix", customer.City.Value);
            });
        }

        /// <summary>The economy page's REC dialog takes the escalation in percent and keeps it as a
        /// fraction, half a percent as 0.005.</summary>
        [Fact]
        public void TheRECDialogKeepsAnEscalationOfHalfAPercent()
        {
            var credit = new QuareTix.EvneVan.RenewableEnergyCredit();
            using (var dialog = new FormREC(credit, 20))
            {
                // Show, unlike ShowDialog, returns at once, so the test can set the editor and
                // click OK on its own thread.
                dialog.Show();
                ((global::Infragistics.Win.UltraWinEditors.UltraNumericEditor)dialog.Controls.Find("numE_Degradation", true).Single()).Value = 0.5;
                ((Button)dialog.Controls.Find("btnOk", true).Single()).PerformClick();
            }
            Assert.Equal(0.005f, credit.Degradation);
        }

        [Fact]
        public void TheUSEconomyPageOpensByItsButtonUnderItsCaption()
        {
            USEdition(form =>
            {
                var button = (Button)form.Controls.Find("ultraButtonEconomyNA", true).Single();
                Assert.True(button.Visible);
                // Unregistered, the page tells that it fetches no rates.
                EventHandler demo = (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")?.Close();
                // Idle is raised while a modal message box pumps its loop, so the handler closes
                // that box and the click can return. It is removed in finally because Idle is a
                // static event and would close boxes in later tests.
                Application.Idle += demo;
                try
                {
                    button.PerformClick();
                    Application.DoEvents();
                }
                finally
                {
                    Application.Idle -= demo;
                }

                var page = Assert.IsType<ucEconomyNA>(form.M_CurrentView);
                Assert.Equal(QuareTix.Properties.Resources.RS_Wirtschaftlichkeit, page.Controls.Find("HeaderLabel", true).Single().Text);
            });
        }
    }
}
