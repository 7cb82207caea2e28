using System;
using System.Data.Entity;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using QuareTix.PVexpress.MainPages;
using QuareTix.PVSOL;
using QuareTix.TelriLor;
using QuareTix.WorkflowManager;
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

        /// <summary>Runs a test on the main window; the closed window's status bar then leaves the
        /// error controller, which outlives it, as the program's one window never does.</summary>
        internal static void MainWindow(Action<FormMain> test)
        {
            ProgramDatabase.Connect();
            // The user's default project as the program ships it, whatever an earlier run left.
            ConfigManager.Instance.ForceCopyDefaultFile();
            MethodInfo createMainForm = typeof(FormMain).Assembly.GetType("QuareTix.PVexpress.Deklarationen.AdminClass")
                .GetMethod("CreateMainForm", BindingFlags.NonPublic | BindingFlags.Static);
            var form = (FormMain)createMainForm.Invoke(null, new object[] { PVDBViewLoader.GetConstraintManager() });
            try
            {
                form.Show();
                Application.DoEvents();
                test(form);
            }
            finally
            {
                FehlerController.Instance.Subject.RemoveDependent(form.PnStatusBar.Controls.OfType<ucStatusBar>().Single().observer);
                form.Dispose();
            }
        }

        [Fact]
        public void MainWindowOpensOnTheWelcomePageAndForwardShowsTheProjectData()
        {
            MainWindow(form =>
            {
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
            });
        }

        /// <summary>The status bar and the project status panel end above the page buttons, also
        /// in a window made larger.</summary>
        [Fact]
        public void TheStatusBarAndTheStatusPanelEndAboveThePageButtons()
        {
            MainWindow(form =>
            {
                foreach (Size size in new[] { form.Size, new Size(1280, 1000) })
                {
                    form.Size = size;
                    Application.DoEvents();
                    int buttonsTop = form.PnNavigation.RectangleToScreen(form.PnNavigation.ClientRectangle).Top;
                    Assert.True(form.PnStatusBar.RectangleToScreen(form.PnStatusBar.ClientRectangle).Bottom <= buttonsTop);
                    Assert.True(form.Pa_Projektstatus.RectangleToScreen(form.Pa_Projektstatus.ClientRectangle).Bottom <= buttonsTop);
                }
            });
        }

        /// <summary>The status panel shows the text the program fills its rows with after start:
        /// drawn, the climate data row's value cell holds dark pixels.</summary>
        [Fact]
        public void TheStatusPanelRowsShowTheirText()
        {
            MainWindow(form =>
            {
                var grid = (DataGridView)form.Controls.Find("dataGridView1", true).Single(c => c.Parent is StatusPanel);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => "Berlin".Equals(r.Cells[2].Value));
                Rectangle cell = grid.GetCellDisplayRectangle(2, row.Index, false);
                using (var shot = new Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(shot, new Rectangle(Point.Empty, grid.Size));
                    Assert.Contains(Enumerable.Range(cell.Left, cell.Width), x => Enumerable.Range(cell.Top, cell.Height).Any(y => shot.GetPixel(x, y).GetBrightness() < 0.4));
                }
            });
        }

        /// <summary>The status bar's text column fits the message texts the controller sends.</summary>
        [Fact]
        public void TheStatusBarShowsItsMessageTextInFullAfterItsMessagesChange()
        {
            MainWindow(form =>
            {
                FehlerController.Instance.SendErrors(new ErrorObj("Batterie überlastet", ErrorType.Warnung));
                DataGridViewColumn text = ((DataGridView)form.PnStatusBar.Controls.Find("DgvFehler", true).Single()).Columns[2];
                Assert.True(text.Width >= TextRenderer.MeasureText("Batterie überlastet", text.DataGridView.Font).Width);
            });
        }

        /// <summary>The default project's climate file ships where the program looks for it.</summary>
        [Fact]
        public void TheDefaultProjectLoadsWithoutTheClimateDataWarning()
        {
            MainWindow(form =>
            {
                FehlerController.Instance.SendErrors();
                var grid = (DataGridView)form.PnStatusBar.Controls.Find("DgvFehler", true).Single();
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => ErrorMessages.MeteoDataErsetzt.Equals(r.Cells[2].Value));
            });
        }

        /// <summary>Text typed into a project field is in the page built again when the user comes back.</summary>
        [Fact]
        public void TheProjectPageKeepsTypedTextAcrossAPageChange()
        {
            MainWindow(form =>
            {
                Button next = (Button)form.PnNavigation.Controls.Find("btnNext", true).Single();
                next.PerformClick();
                form.M_CurrentView.Controls.Find("TbProjekttitel", true).Single().Text = "Dach Nord";
                next.PerformClick();
                ((Button)form.PnNavigation.Controls.Find("btnBack", true).Single()).PerformClick();
                Application.DoEvents();

                var page = Assert.IsType<ucProject>(form.M_CurrentView);
                Assert.Equal("Dach Nord", page.Controls.Find("TbProjekttitel", true).Single().Text);
            });
        }

        /// <summary>The project page's captions name their fields beside the values.</summary>
        [Fact]
        public void TheProjectPagesCaptionsNameTheirFields()
        {
            MainWindow(form =>
            {
                ((Button)form.PnNavigation.Controls.Find("btnNext", true).Single()).PerformClick();
                Assert.Equal("Projekttitel", form.M_CurrentView.Controls.Find("Lb_Projekttitel", true).Single().Text);
                Assert.Equal("Klimadaten", form.M_CurrentView.Controls.Find("Lb_Klimadaten", true).Single().Text);
            });
        }

        /// <summary>An area copied on the PV module page and picked in the tree can be deleted again
        /// from its tilt field; the last area then can't be.</summary>
        [Fact]
        public void ACopiedAreaCanBeDeletedAndTheLastAreaCannot()
        {
            MainWindow(form =>
            {
                Button next = (Button)form.PnNavigation.Controls.Find("btnNext", true).Single();
                next.PerformClick();
                next.PerformClick();
                Application.DoEvents();
                ToolStripItemCollection tools = ((ToolStrip)form.M_CurrentView.Controls.Find("toolStrip4", true).Single()).Items;
                tools["toolStripButton1"].PerformClick();
                var tree = (global::Infragistics.Win.UltraWinTree.UltraTree)form.M_CurrentView.Controls.Find("ultraTree1", true).Single();
                tree.Focus();
                tree.Nodes[1].Selected = true;
                form.M_CurrentView.Controls.Find("nUD_Aufstell", true).Single().Focus();
                tools["tsLoeschen"].PerformClick();
                Assert.Single(ModelClass.Instance.PVModule.Modulfelder);
                Assert.False(tools["tsLoeschen"].Enabled);
            });
        }

        /// <summary>The economy page's button shows the results of the economy calculation; a
        /// cancelled economy input (the engine's dialog) leaves them as they are.</summary>
        [Fact]
        public void TheEconomyPageShowsTheResultsAndKeepsThemWhenTheInputIsCancelled()
        {
            MainWindow(form =>
            {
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
            });
        }

        /// <summary>A wiring picked in the inverter page's drop-down is the inverter's wiring.</summary>
        [Fact]
        public void TheWiringPickedInTheDropDownIsTheInvertersWiring()
        {
            MainWindow(form =>
            {
                ((Button)form.Controls.Find("ultraButtonPVSystemConfiguration", true).Single()).PerformClick();
                Application.DoEvents();
                var page = Assert.IsType<ucInverters>(form.M_CurrentView);
                var tree = (global::Infragistics.Win.UltraWinTree.UltraTree)page.Controls.Find("ultraTree1", true).Single();
                tree.Nodes[0].Nodes[0].Selected = true;
                var grid = (DataGridView)page.Controls.Find("dGVVerschaltung", true).Single();
                grid.CurrentCell = grid.Rows[0].Cells[3];
                var combo = (ComboBox)grid.EditingControl;
                string wiring = combo.Items.Cast<string>().First(i => i.StartsWith("3:"));
                // The user's pick: the list selects the item and commits the choice.
                combo.SelectedItem = wiring;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
                Application.DoEvents();

                MPPTracker mpp = ModelClass.Instance.InverterData.Verschaltungen[0][0].MPPListe[0];
                Assert.Equal(wiring, mpp.WriteMPPs());
            });
        }

        /// <summary>The inverters page's automatic wiring offers wirings of the inverter chosen to
        /// search with also when the database holds no parallel operation value for it.</summary>
        [Fact]
        public void TheAutomaticWiringOffersWiringsOfAnInverterWithoutParallelOperationValue()
        {
            MainWindow(form =>
            {
                ((Button)form.Controls.Find("ultraButtonPVSystemConfiguration", true).Single()).PerformClick();
                Application.DoEvents();
                var page = Assert.IsType<ucInverters>(form.M_CurrentView);
                var inverter = EntitiesAdapter.Instance().Context.Products.OfType<Products_PVInvCalviVeln>().First(p => p.ID == DBQuareTixDefaults.InvCalviVel);
                int? parallel = inverter.ParalellOperating;
                QuareTix.Common.IniObj.Instance.LastWRID = new System.Collections.Generic.List<string> { inverter.ID.ToString() };
                inverter.ParalellOperating = null;
                int offered = 0;
                try
                {
                    Forms.FormsTests.ShowAndAct<FormVerschaltung>(() => { ((Button)page.Controls.Find("buttonAuswahl", true).Single()).PerformClick(); return true; }, dialog =>
                    {
                        try
                        {
                            ((Button)dialog.Controls.Find("Btn_AutomaticVerschaltung", true).Single()).PerformClick();
                            offered = dialog.Controls.Find("Verschaltungsboxpanel", true).Length;
                        }
                        finally
                        {
                            ((Button)dialog.Controls.Find("buttonCancel", true).Single()).PerformClick();
                        }
                    });
                }
                finally
                {
                    inverter.ParalellOperating = parallel;
                }
                Assert.True(offered > 0);
            });
        }

        /// <summary>A click on the header of the wiring grid's edit column opens nothing.</summary>
        [Fact]
        public void AClickOnTheHeaderOfTheWiringsEditColumnIsLeftAlone()
        {
            MainWindow(form =>
            {
                ((Button)form.Controls.Find("ultraButtonPVSystemConfiguration", true).Single()).PerformClick();
                Application.DoEvents();
                var page = Assert.IsType<ucInverters>(form.M_CurrentView);
                ((global::Infragistics.Win.UltraWinTree.UltraTree)page.Controls.Find("ultraTree1", true).Single()).Nodes[0].Nodes[0].Selected = true;
                var grid = (DataGridView)page.Controls.Find("dGVVerschaltung", true).Single();
                Rectangle header = grid.GetCellDisplayRectangle(5, -1, false);
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + 2, header.Y + 2, 0) });
                Assert.Same(page, form.M_CurrentView);
            });
        }

        /// <summary>In a wiring of two module areas, on an inverter of two MPP trackers, the area
        /// picked for a tracker in the drop-down is the tracker's area.</summary>
        [Fact]
        public void TheAreaPickedInTheDropDownOfAWiringOfTwoAreasIsTheTrackersArea()
        {
            MainWindow(form =>
            {
                // An inverter with an MPP tracker for each area (the only one shipped has one), added as in the library.
                PVDB3Context context = EntitiesAdapter.Instance().Context;
                Products_PVInvCalviVeln inverter = context.NewPV_InvCalviVelnFromTemplate(Guid.NewGuid());
                inverter.InvMPP.Add(new InvMPP { ID = Guid.NewGuid(), Postion = 1, U_MPP_Min = 125, U_MPP_Max = 440, MaxCurrentPerMPP_Tracker = 18, MaxPowerPerMPP_Tracker = 5.2 });
                context.SaveChanges();
                // A second area by the PV module page's copy button, then one wiring of both areas.
                ((Button)form.Controls.Find("ultraButtonPVModule", true).Single()).PerformClick();
                ((ToolStrip)form.M_CurrentView.Controls.Find("toolStrip4", true).Single()).Items["toolStripButton1"].PerformClick();
                var wirings = ModelClass.Instance.InverterData.Verschaltungen;
                Type controller = typeof(ucInverters).Assembly.GetType("QuareTix.PVexpress.Deklarationen.VerschaltungsController");
                controller.GetMethod("GenerateAnlagenWR").Invoke(controller.GetProperty("Instance").GetValue(null), new object[] { wirings.ToList(), inverter.ID });
                ((Button)form.Controls.Find("ultraButtonPVSystemConfiguration", true).Single()).PerformClick();
                var page = Assert.IsType<ucInverters>(form.M_CurrentView);
                ((global::Infragistics.Win.UltraWinTree.UltraTree)page.Controls.Find("ultraTree1", true).Single()).Nodes[0].Nodes[0].Selected = true;
                var grid = (DataGridView)page.Controls.Find("dGVVerschaltung", true).Single();
                grid.CurrentCell = grid.Rows[0].Cells[1];
                var combo = (ComboBox)grid.EditingControl;
                MPPTracker mpp = wirings[0][0].MPPListe[0];
                Guid other = wirings[0][0].MPPListe[1].ModuleAreaID;
                // The user's pick: the list selects the other area and commits the choice.
                combo.SelectedIndex = 1 - combo.SelectedIndex;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });

                Assert.Equal(other, mpp.ModuleAreaID);
            });
        }
    }
}
