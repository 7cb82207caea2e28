/*
 * A WinForms control that runs an off-grid PV simulation on demand and shows three key figures and
 * one diagram in a results table. The constructor builds the layout and puts a results table in
 * the first panel of the split container. It fills that table from existing results only when the
 * simulation controller reports changed values. The simulate button checks the error controller
 * and runs the simulation into the shared off-grid results object. It then refills the table, or
 * swaps in an empty disabled one on errors, forwards all messages and rebuilds the component list
 * with a battery lifetime. Export writes those results to CSV.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Construction_Devices = QuareTix.PVexpress.Deklarationen.Construction_Devices;

using QuareTix.TelriLor;
using QuareTix.Common;
using QuareTix.Common.Forms;
using QuareTix.WorkflowManager;

using QuareTix.Source.Deklarationen.Controllers;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// Summary description for ucSimulationOffGrid.
    /// </summary>
	public class ucSimulationOffGrid : ucBase, ISimulationOffGridView
	{
        /// <summary>
        /// One controller instance serves both buttons for the control's whole lifetime.
        /// </summary>
        private SimulationFrameworkController SimFrmController;
        /// <summary>
        /// Replaced by a new instance when a run reports errors, so code must read this field
        /// rather than keep its own reference.
        /// </summary>
        private ucResultsTable sResults;
        private EconomyOffGridModel EconomyModel;
		/// <summary>
		/// Diagram title that fill_Chart looks for; it is set as a side effect of NewResultsUC.
		/// </summary>
		private string tabellenTitel;
		
	    private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList2;
		private SplitContainer splitContainerSimulation;
		private Button bExport;
		private Button bSimulate;

		#region Constructors

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ucSimulationOffGrid(string anIdentifier, IUpdateStatus obsStatus)
            : base(anIdentifier, obsStatus)
		{
			components = null;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Runs after InitializeComponent because it acts on controls that must already exist.
			GUIConfigClass.Instance.ConfigureControls(this);

            EconomyModel = ModelClass.Instance.EconomyOffGridModel;
			// Export stays disabled until a simulation has been run from this control.
			bExport.Enabled = false;
			bExport.Image = (Image)Images.speichern;
			bSimulate.Image = (Image)Images.simulation;
            
            SimFrmController = new SimulationFrameworkController();

		    sResults = NewResultsUC();
		    splitContainerSimulation.Panel1.Controls.Add(sResults);
            
            SimulationController simController = new SimulationController();
            // The table is filled from earlier results only when ValuesChanged(true) returns true;
            // otherwise it stays empty and disabled.
            if (simController.ValuesChanged(true))
		    {
                sResults.Enabled = true;
		        fill_Chart();
            }
            else
            {
                sResults.Enabled = false;
            }
		}

        /// <summary>
        /// The three labels double as lookup keys: fill_Chart matches them against the first column
        /// of the result grid rows.
        /// </summary>
        private ucResultsTable NewResultsUC()
        {
            var sR = new ucResultsTable();
            sR.Label1 = Properties.Resources.RS_Anlagennutzungsgrad;
            sR.Label2 = Properties.Resources.RS_SolareDeckungsrate;
            sR.Label3 = Properties.Resources.RS_Zyklenbelastung;
            tabellenTitel = Properties.Resources.RS_Einstrahlung;
            return sR;
        }
		#endregion

		private void bExport_Click(object sender, EventArgs e)
		{
			// CSV Datei anlegen...
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = ConfigManager.Instance.GetUserProjects();
		    saveFileDialog1.Filter = Properties.Resources.RS_CSVoderAlleDateien;
			saveFileDialog1.FilterIndex = 1;
            // The default name is the project file name without extension; for an unsaved project
            // it is the project title passed through AdjustPath.
            if (ModelClass.Instance.FileName != null)
            {
                saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(ModelClass.Instance.FileName);
            }
            else
            {
                saveFileDialog1.FileName = FileFunctions.AdjustPath(ModelClass.Instance.ProjectData.Projekttitel.Value);
            }
			saveFileDialog1.RestoreDirectory = true;

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
                SimFrmController.WriteCSVResults(saveFileDialog1.FileName);
			}
		}

		private void bSimulate_Click_1(object sender, EventArgs e)
		{
            // A blocked simulation leaves results, table and buttons untouched.
            if (!FehlerController.Instance.AllowSimulation())
            {
                return;
            }

            SimulationResultsOffGrid Results = ModelClass.Instance.OffGridResults.SimulationResults;			
			// Export is re-enabled after the run whether or not it produced errors.
			bExport.Enabled = false;
            String modelString = SimFrmController.SimulatePVOffGridPlant(true, Results);
                                
			// Only messages of type Fehler count as failure; other message types still let the
			// table be filled.
			if (!Results.Meldungen.Any(meldung => meldung.Type == ErrorType.Fehler))
			{
				Results.ModelString = modelString;
                
                fill_Chart();
				sResults.Enabled = true;
			}
			else
			{
                // A fresh empty table replaces the old one, so figures from a previous run are not
                // left on screen.
                sResults = NewResultsUC();
                sResults.Enabled = false;
                splitContainerSimulation.Panel1.Controls.Clear();
                splitContainerSimulation.Panel1.Controls.Add(sResults);
			}
			bExport.Enabled = true;
			
			ShowSimulationMeldungen(Results);

			// The battery lifetime loop below works on the list that this call fills.
			ComponentenlisteController sComp = new ComponentenlisteController ();
			sComp.Componentenliste (EconomyModel);

			// Lifetime is the reciprocal of the yearly cycle load, e.g. 0.25 gives 4.
			foreach (KomponentenPreisAnzahl compPriceAmount in EconomyModel.PreiseAnzahl)
				if (compPriceAmount.Komponente == Construction_Devices.Batterie)
                    compPriceAmount.Lebensdauer = 1d / ModelClass.Instance.OffGridResults.SimulationResults.Zyklenbelastung.YearlyValueSI;
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void fill_Chart()
		{
		    // Results are read from the group whose name equals the RS_Simulation resource.
		    IResultsPresenter resultTree = new ResultsOffGridPresenter(null);
            ResultsGroup sTree = resultTree.ResultsTree.FirstOrDefault(rTree => rTree.Name == Properties.Resources.RS_Simulation);

			if (sTree != null)
			{
                // Every row is tested against all three labels. A later matching row overwrites an
                // earlier one, and labels that match no row keep their previous value.
                for (int i = 0; i < sTree.Grid.Rows.Count; i++)
                {
					if (sTree.Grid.Rows[i][0].ToString() == sResults.Label1)
                        sResults.Ergebnis1 = sTree.Grid.Rows[i][1].ToString();

					if (sTree.Grid.Rows[i][0].ToString() == sResults.Label2)
                        sResults.Ergebnis2 = sTree.Grid.Rows[i][1].ToString();

					if (sTree.Grid.Rows[i][0].ToString() == sResults.Label3)
                        sResults.Ergebnis3 = sTree.Grid.Rows[i][1].ToString();
                }
                // The diagram is replaced only when one whose title matches tabellenTitel exists.
                var Diag = sTree.Diagramme.FirstOrDefault(diag => diag.Titel == tabellenTitel);
				if (Diag != null)
                    sResults.Diagramm = Diag;
			}
		}

		/// <summary> 
		/// Ausgabe simulationsspezifischer Meldungen
		/// </summary>
        public void ShowSimulationMeldungen(SimulationResultsOffGrid Results)
        {
			// Each message's text and type are copied into an ErrorObj, and all of them are sent
			// in a single call.
			List<ErrorObj> errObjs = new List<ErrorObj>();
			foreach (SimulationResults.Meldung meldung in Results.Meldungen)
				errObjs.Add(new ErrorObj(meldung.Message, meldung.Type));
            FehlerController.Instance.SendErrorMessage(errObjs);
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
		{
			// `components` is disposed only on an explicit Dispose call, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose (disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSimulationOffGrid));
			this.splitContainerSimulation = new System.Windows.Forms.SplitContainer();
			this.bExport = new System.Windows.Forms.Button();
			this.bSimulate = new System.Windows.Forms.Button();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerSimulation)).BeginInit();
			this.splitContainerSimulation.Panel2.SuspendLayout();
			this.splitContainerSimulation.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerSimulation
			// 
			resources.ApplyResources(this.splitContainerSimulation, "splitContainerSimulation");
			this.splitContainerSimulation.Name = "splitContainerSimulation";
			// 
			// splitContainerSimulation.Panel2
			// 
			this.splitContainerSimulation.Panel2.Controls.Add(this.bExport);
			this.splitContainerSimulation.Panel2.Controls.Add(this.bSimulate);
			// 
			// bExport
			// 
			resources.ApplyResources(this.bExport, "bExport");
			this.bExport.BackColor = System.Drawing.Color.White;
			this.bExport.Name = "bExport";
			this.bExport.UseVisualStyleBackColor = true;
			this.bExport.Click += new System.EventHandler(this.bExport_Click);
			// 
			// bSimulate
			// 
			resources.ApplyResources(this.bSimulate, "bSimulate");
			this.bSimulate.BackColor = System.Drawing.Color.White;
			this.bSimulate.Name = "bSimulate";
			this.bSimulate.UseVisualStyleBackColor = true;
			this.bSimulate.Click += new System.EventHandler(this.bSimulate_Click_1);
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "");
			this.imageList2.Images.SetKeyName(1, "");
			this.imageList2.Images.SetKeyName(2, "");
			this.imageList2.Images.SetKeyName(3, "");
			// 
			// ucSimulationOffGrid
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.HighlightText;
			this.Controls.Add(this.splitContainerSimulation);
			this.Name = "ucSimulationOffGrid";
			this.Tag = "PVexpress.MainPages.SimulationOffGrid";
			this.splitContainerSimulation.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerSimulation)).EndInit();
			this.splitContainerSimulation.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
