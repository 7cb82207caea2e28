using System;
using System.Data.Entity;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using QuareTix.Source.Deklarationen;
using Xunit;

namespace QuareTix.Tests.Program.Forms
{
    /// <summary>The main window and the address dialog as the program opens them: the main window
    /// with its presenter and the constraints, the address dialog through AnschriftPresenter on a
    /// fresh copy of the default database, its postal code search against the local GeoNames
    /// replacement (stubs/servers/geonames.py).</summary>
    public class FormsTests
    {
        static FormsTests()
        {
            // What the program's .config names; the test host reads no .config of the test assembly.
            DbConfiguration.SetConfiguration(new SqlCeProviderConfiguration());
        }

        /// <summary>A fresh copy of the default database, connected as AdminClass.Main does it, with
        /// what the main window reads from it: an inverter.</summary>
        internal static void ConnectFreshDatabase()
        {
            ProgramDatabase.Connect();
            string file = Path.Combine(Path.GetTempPath(), "QuareTix-" + Guid.NewGuid().ToString("N") + ".sdf");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PVDB3.sdf"), file);
            using (PVDB3Context context = PVDB3Context.NewInstance(file))
            {
                Products_PVInvCalviVeln inverter = context.NewPV_InvCalviVelnFromTemplate(Guid.NewGuid());
                inverter.Name = "SW 5000";
                inverter.Company = context.CompanySet.First();
                context.SaveChanges();
            }
            EntitiesAdapter.Instance().ConnectToSQLCompactFile(file, new DBVersionChecker { Version = Convert.ToInt32(ConfigManager.Instance.DBVersion) });
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Shows a dialog and hands it to act once it is open.</summary>
        internal static bool ShowAndAct<TForm>(Func<bool> show, Action<TForm> act) where TForm : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                TForm view = Application.OpenForms.OfType<TForm>().FirstOrDefault();
                if (view == null || !view.Visible)
                    return;
                Application.Idle -= idle;
                act(view);
            };
            Application.Idle += idle;
            return show();
        }

        [Fact]
        public void MainWindowOpensWithItsMenuAndHidesTheItemsTheConstraintsForbid()
        {
            ConnectFreshDatabase();
            var constraints = new ConstraintManager();
            constraints.DisabledGuiElements.Add("Archiv.Akkubatterie");
            using (var form = new FormMain(constraints))
            {
                form.Show();
                Application.DoEvents();
                MenuStrip menu = form.Controls.OfType<MenuStrip>().Single();
                var library = menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Name == "bibliothekenToolStripMenuItem");
                var items = library.DropDownItems.OfType<ToolStripMenuItem>().ToDictionary(i => i.Name);
                Assert.True(items["pVModulToolStripMenuItem"].Available);
                Assert.True(items["wechselrichterToolStripMenuItem"].Available);
                Assert.False(items["toolStripMenuItemBatterie"].Available);
                Assert.True(menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Name == "dateiToolStripMenuItem").DropDownItems.Count > 0);
            }
        }

        [Fact]
        public void AddressTypedIntoTheDialogIsTheCustomersAddressAfterOk()
        {
            ConnectFreshDatabase();
            var customer = new Adresse();
            var presenter = new AnschriftPresenter(customer);
            ICountry germany = presenter.Countries.First(c => c.IsoCode == "DEU");

            bool ok = ShowAndAct<FormAnschrift>(presenter.ShowDialog, view =>
            {
                Find<ComboBox>(view, "comboCountry").SelectedItem = germany;
                Find<Control>(view, "TextAdresse").Text = "Hauptstr. 5";
                Find<Control>(view, "TextZIPCode").Text = "10115";
                // City and state from the postal code search (the GeoNames replacement).
                Find<Button>(view, "buttonZipcodesearch").PerformClick();
                Find<Button>(view, "button1").PerformClick();
            });

            Assert.True(ok);
            Assert.Equal("DEU", customer.Country.Value);
            Assert.Equal("Hauptstr. 5", customer.RoadAndNumber.Value);
            Assert.Equal("10115", customer.ZIPCode.Value);
            Assert.Equal("Berlin", customer.City.Value);
            Assert.Equal("Berlin", customer.State.Value);
            // The whole address follows the template of its country.
            Assert.Contains("Hauptstr. 5", customer.Anschrift.Value);
            Assert.Contains("10115", customer.Anschrift.Value);
            Assert.DoesNotContain("{", customer.Anschrift.Value);
        }

        [Fact]
        public void TemperaturesFromTheLocationAreRefusedWhileThePlantsPostalCodeIsEmpty()
        {
            ConnectFreshDatabase();
            ModelClass.Instance.ProjectData.AnlagenStandort.ZIPCode.Value = "";
            VerschaltungsGrenzen limits = ModelClass.Instance.InverterData.Verschaltungsgrenzen;
            limits.NEC_Temperatures = false;
            limits.TMinMPP_U.Value = 55;
            string message = null;
            EventHandler idle = (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                message = box.Text;
                box.Close();
            };

            using (var form = new FormRandbedingungen())
            {
                form.Show();
                Application.Idle += idle;
                try
                {
                    CheckBox fromLocation = Find<CheckBox>(form, "cB_MeteoTemperatures");
                    fromLocation.Checked = true;
                    Assert.False(fromLocation.Checked);
                }
                finally
                {
                    Application.Idle -= idle;
                }
                Find<Button>(form, "btnOk").PerformClick();
            }

            Assert.NotNull(message);
            Assert.False(limits.NEC_Temperatures);
            // The general limit in place of the location's: 70 °C for the minimum MPP voltage.
            Assert.Equal(70.0, limits.TMinMPP_U.Value, 3);
        }

        [Fact]
        public void ChoosingClimateDataWithoutTheMeteoModuleAsksToInstallIt()
        {
            // The project page's climate data choice: the module's ini (kernel32's ini calls, the
            // stand-in under Mono) names no installed module.
            var meteo = new MeteoSynWrapper("old.met");

            Assert.Null(meteo.GetSelectedLocation());
            Assert.Equal(QuareTix.Properties.Resources.RS_BitteInstallierenSieDasMeteoSynModul, meteo.LastErrorMessage);
        }
    }
}
