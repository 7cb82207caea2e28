using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using Xunit;
using Company = QuareTix.DB.PV3.Company;

namespace QuareTix.Tests.Program.Library
{
    /// <summary>
    /// The product library as FormMain and the pages open it: PVDBViewLoader's dialogs on the user
    /// database, connected as AdminClass.Main does it, in a user folder of the tests' own (the
    /// program's models keep the first connection). The dialogs are modal; the tests work them
    /// from the timers of their message loop.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        private static readonly string home = Path.Combine(Path.GetTempPath(), "QuareTixLibrary" + Guid.NewGuid().ToString("N"));
        private readonly string oldHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        private readonly ProductRepository3<Products_PVModule> modules;
        private readonly List<Timer> timers = new List<Timer>();
        private Exception failure;

        static LibraryTests()
        {
            DbConfiguration.SetConfiguration(new SqlCeProviderConfiguration());
        }

        public LibraryTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            ProgramDatabase.Connect();
            var checker = new DBVersionChecker { Version = Convert.ToInt32(ConfigManager.Instance.DBVersion) };
            EntitiesAdapter.Instance().ConnectToSQLCompactFile(ConfigManager.Instance.GetUserDatabase(), checker);
            modules = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVModule>();
        }

        public void Dispose()
        {
            timers.ForEach(timer => timer.Dispose());
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldHome);
        }

        private Products_PVModule NewModule(string maker)
        {
            var company = (Company)modules.NewCompany();
            company.Name = maker;
            var module = (Products_PVModule)modules.NewProduct(company.ID);
            modules.SaveAllChanges();
            return module;
        }

        /// <summary>Runs act on the first window that matches, once it shows.</summary>
        private void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 100 };
            timers.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Dispose();
                try { act(form); }
                catch (Exception ex) { failure = ex; form.Close(); }
            };
            timer.Start();
        }

        private static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        private static T Find<T>(Control parent) where T : Control
        {
            return parent.Controls.OfType<T>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        /// <summary>The library window once the presenter has filled it.</summary>
        private static bool IsFilledLibrary(Form form)
        {
            return form is FormProduct && Find<UltraGrid>(form).DataSource != null;
        }

        private static List<Guid> Listed(Form library)
        {
            UltraGrid grid = Find<UltraGrid>(library);
            return Enumerable.Range(0, grid.Rows.Count).Select(i => (Guid)((DataRowView)grid.Rows[i].ListObject).Row["ID"]).ToList();
        }

        [Fact]
        public void TheModuleLibraryListsTheModulesFiltersThemByCompanyAndHandsOnTheChosenOne()
        {
            Products_PVModule alpha = NewModule("Alpha");
            Products_PVModule beta = NewModule("Beta");
            List<Guid> listed = null, filtered = null;
            WhenOpen(IsFilledLibrary, library =>
            {
                listed = Listed(library);
                UltraTree tree = Find<UltraTree>(library);
                // All companies first: the company of the product the list preselects is marked.
                tree.Nodes[1].Selected = true;
                tree.Nodes[1].Nodes.Cast<UltraTreeNode>().Single(n => n.Text == "Alpha").Selected = true;
                filtered = Listed(library);
                UltraGrid grid = Find<UltraGrid>(library);
                grid.ActiveRow = grid.Rows[0];
                ((Button)library.Controls.Find("buttonOk", true).Single()).PerformClick();
            });

            // As ucPvField takes the module of a module field.
            bool isValid = false;
            Guid newID = new PVDBViewLoader().LoadPVModuleView(true, Guid.Empty, ref isValid).ID;

            Assert.Null(failure);
            Assert.Contains(alpha.ID, listed);
            Assert.Contains(beta.ID, listed);
            Assert.Equal(new[] { alpha.ID }, filtered);
            Assert.True(isValid);
            Assert.Equal(alpha.ID, newID);
        }

        /// <summary>The inverter choice of the wiring dialog, with one of two inverters chosen: its
        /// selection node lists the chosen one only.</summary>
        [Fact]
        public void TheSelectionNodeListsTheChosenInvertersOnly()
        {
            PVDB3Context context = EntitiesAdapter.Instance().Context;
            Products_PVInvCalviVeln chosen = context.NewPV_InvCalviVelnFromTemplate(Guid.NewGuid());
            context.SaveChanges();
            List<Guid> listed = null;
            WhenOpen(IsFilledLibrary, library =>
            {
                UltraTree tree = Find<UltraTree>(library);
                tree.Nodes.Cast<UltraTreeNode>().Single(n => n.Text == QuareTix.Properties.Resources.RS_Auswahl).Selected = true;
                listed = Listed(library);
                library.Close();
            });

            new PVDBViewLoader().LoadCalviVelsWithSelectionList(new List<Guid> { chosen.ID }, null);

            Assert.Null(failure);
            Assert.Equal(new[] { chosen.ID }, listed);
        }

        /// <summary>A module renamed, not yet saved, while another is deleted: the next save keeps
        /// the new name.</summary>
        [Fact]
        public void AnEditPendingWhileOtherModulesAreDeletedIsSavedAfterwards()
        {
            Products_PVModule kept = NewModule("Epsilon");
            Products_PVModule deleted = NewModule("Zeta");
            kept.Name = "Renamed";

            modules.DeleteProductsAndCommit(new List<object> { deleted });
            modules.SaveAllChanges();

            modules.Refresh(kept.ID);
            Assert.Equal("Renamed", kept.Name);
        }

        /// <summary>The company dialog, which the product edit opens behind the licence gate: a
        /// company made there is deleted there, and its row leaves the user database.</summary>
        [Fact]
        public void ACompanyMadeInTheCompanyDialogIsDeletedThere()
        {
            Guid made = Guid.Empty;
            WhenOpen(f => f is FormCompanyEdit, dialog =>
            {
                ToolStrip tools = Find<ToolStrip>(dialog);
                tools.Items[0].PerformClick(); // new
                made = (Guid)Find<TreeView>(dialog).SelectedNode.Tag;
                WhenOpen(IsMessageBox, message => message.Controls.OfType<Button>().Single(b => b.Text == "Yes").PerformClick());
                tools.Items[2].PerformClick(); // delete
                dialog.Close();
            });

            new PVDBViewLoader().LoadCompanyEditView(false, Guid.Empty);

            Assert.Null(failure);
            Assert.NotEqual(Guid.Empty, made);
            Assert.False(EntitiesAdapter.Instance().Context.CompanySet.Any(c => c.ID == made));
        }

        /// <summary>A company copied in the company dialog while it lists the favourites only is
        /// the one the dialog then shows.</summary>
        [Fact]
        public void ACompanyCopiedWhileOnlyFavouritesAreListedIsTheOneShown()
        {
            var presenter = new DBCompanyEditPresenter(modules);
            using (var dialog = new FormCompanyEdit(presenter))
            {
                presenter.IDBCompanyEditView = dialog;
                presenter.Initialize();
                presenter.OnlyFavorites = true;

                presenter.CopyCompany();

                Assert.Equal(modules.GetCompanyFromID(presenter.SelectedCompanyID).Name, Find<TextBox>(dialog).Text);
                Assert.True(presenter.CanEditCompany);
            }
        }

        /// <summary>The module edit's calculation of the efficiency from the MPP values and the size,
        /// on the presenter and form as LoadPVModuleEditView joins them: shown in percent,
        /// stored as a fraction like the database's modules.</summary>
        [Fact]
        public void TheCalculatedModuleEfficiencyIsShownInPercentAndStoredAsAFraction()
        {
            Products_PVModule module = NewModule("Delta");
            module.MPP_Voltage = 30.5;
            module.MPP_Current = 8.2;
            module.Width = 1000;
            module.Height = 1650;
            var presenter = new DBPVModuleEditPresenter(new PVDBViewLoader(), modules, module.ID, false);
            using (var edit = new FormModulEdit(presenter))
            {
                presenter.IDBModulEditView = edit;
                var editor = (UltraNumericEditor)edit.Controls.Find("ultraNumericEditorModulwirkungsgrad", true).Single();
                presenter.BerechneWirkungsGrad(); // the editor's calculate button

                // The editor keeps whole numbers until Initialize binds its field.
                Assert.Equal(15, Convert.ToDouble(editor.Value));
                Assert.Equal(0.1516, module.ModuleEfficiency.Value, 4);
            }
        }

        /// <summary>The generator edit's view model, as DBGeneratorEditPresenter takes it: the fuels
        /// of the database are offered, the generator's own among them.</summary>
        [Fact]
        public void TheGeneratorEditOffersTheFuelOfTheGenerator()
        {
            var service = new QuareTix.PVSOL.Domain.GeneratorService(EntitiesAdapter.Instance().Context);

            DBGeneratorViewModel generator = service.GetGeneratorViewModel(DBQuareTixDefaults.Generator);

            Assert.Contains(generator.SelectedFuelID, generator.AvailableFuels.Keys);
        }

        /// <summary>The battery edit's view model shows the sizes, stored in metres, in millimetres,
        /// as its save divides them by 1000.</summary>
        [Fact]
        public void TheBatteryEditShowsTheSizesInMillimetres()
        {
            var service = new QuareTix.PVSOL.Domain.BatterieService(EntitiesAdapter.Instance().Context);

            DBBatterieViewModel battery = service.GetBatterieViewModel(DBQuareTixDefaults.Bat);

            Assert.Equal(new[] { 380.0, 205, 385 }, new[] { battery.Length, battery.Width, battery.Height }.Select(v => Math.Round(v, 6)));
        }

        /// <summary>The inverter edit's equalizing of its MPP trackers, as its button runs it: the
        /// trackers take the first one's values and keep ids of their own, the keys of their rows.</summary>
        [Fact]
        public void EqualizedMppTrackersKeepIdsOfTheirOwn()
        {
            var service = new QuareTix.PVSOL.Domain.InverterCalviVelService(EntitiesAdapter.Instance().Context);
            DbInverterCalviVelViewModel inverter = service.GetInverterCalviVelViewModel(DBQuareTixDefaults.InvCalviVel);
            inverter.NumberOfMppTracker = 3;
            service.SetNumberOfMPPTRacker(inverter);

            service.EqualizeAllMppTrackerValues(inverter);

            Assert.Equal(3, inverter.MppTracker.Select(m => m.ID).Distinct().Count());
        }

        [Fact]
        public void NewIsRefusedWhileTheProgramIsNotRegistered()
        {
            int before = modules.GetEntities().Count;
            bool refused = false;
            WhenOpen(IsFilledLibrary, library =>
            {
                WhenOpen(IsMessageBox, message => { refused = true; message.Close(); });
                ((ToolStrip)library.Controls.Find("toolStrip1", true).Single()).Items["toolStripButtonNewProduct"].PerformClick();
                library.Close();
            });

            bool ok = false;
            new PVDBViewLoader().LoadPVModuleView(false, Guid.Empty, ref ok);

            Assert.Null(failure);
            Assert.True(refused);
            Assert.Equal(before, modules.GetEntities().Count);
        }

        [Fact]
        public void TheExportedDatabaseIsImportedAgain()
        {
            Products_PVModule module = NewModule("Gamma");
            string name = module.Name;
            module.UpdatedAt = DateTime.Now;
            modules.SaveAllChanges();
            string folder = Directory.CreateDirectory(Path.Combine(home, Guid.NewGuid().ToString("N"))).FullName;
            var export = new DBExportPresenter { Directory = folder };
            export.IDBExportView = new DBExportView(export);
            WhenOpen(IsMessageBox, message => message.Close());
            export.ExportFile();
            string exported = Path.Combine(folder, ConfigManager.Instance.DatabaseName);
            Assert.True(File.Exists(exported));

            // Changed here after the export, so the export holds the newer record.
            module.Name = "Changed";
            module.UpdatedAt = DateTime.Now.AddDays(-1);
            modules.SaveAllChanges();
            WhenOpen(f => f.GetType().Name == "DialogForm", open =>
            {
                WhenOpen(IsMessageBox, message => message.Close());
                open.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = exported;
                open.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
            new PVDBViewLoader().ImportDB();
            Application.OpenForms.OfType<FormUpdateProgress>().ToList().ForEach(f => f.Close());

            Assert.Null(failure);
            Assert.Equal(name, modules.GetEntities().Single(p => p.ID == module.ID).Name);
        }
    }
}
