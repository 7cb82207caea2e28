/*
 * A page of the workflow shows the project data held by the model singleton and lets the user edit
 * it: title, editor, number, description, picture, meteo file, site address and customer address.
 * The constructor builds the controls, binds the text editors to the model values, and sets
 * IsLoading around LoadData so that TextChanged writes back only real user edits. Every Paint
 * rereads all bindings, the location name and the picture, so changes made to the model elsewhere
 * show up here. The button handlers open dialogs, write the result into the model and then notify
 * the persistence and error controllers.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using QuareTix.PVexpress.Deklarationen;

using QuareTix.Common;
using QuareTix.Common.Forms;

using QuareTix.TelriLor;

using QuareTix.Source.Deklarationen;

namespace QuareTix.PVexpress.MainPages
{
	public class ucProject : QuareTix.WorkflowManager.ucBase
	{
		#region Objekt-Deklaration

		private IGuiConfigurator GuiConfigurator;

		/// <summary>
		/// Path of the last chosen picture. It is preset as the file name in the open dialog and is
		/// emptied when the picture is deleted.
		/// </summary>
		private string m_ProjectPicture;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label Lb_Projektbeschreibung;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TbProjektbeschreibung;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TbBearbeiterin;
		private System.Windows.Forms.Label Lb_Projekttitel;
		private System.Windows.Forms.Label Lb_Bearbeiterin;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TbProjektnummer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TbProjekttitel;
		private System.Windows.Forms.Label Lb_Projektnummer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TbKlimadaten;
		private System.Windows.Forms.Label Lb_Klimadaten;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button buttonAuswahl;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.Button buttonLoeschen;
		private System.Windows.Forms.Button buttonLaden;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox uPBProjektabbildung;
		private System.Windows.Forms.Label Lb_Projektabbildung;
		private System.Windows.Forms.PictureBox btn_CopyAddress;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TbAnschrift;
		private System.Windows.Forms.Label LbAdressanschrift;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TbAnschrift2;
		private System.Windows.Forms.Label LbAdressanschrift2;
		private System.Windows.Forms.Button buttonBearbeitenStandort;
		private System.Windows.Forms.Button buttonBearbeitenKunde;
		private System.Windows.Forms.Button buttonKundendaten;
		private System.Windows.Forms.ToolTip toolTip1;

		#endregion

		#region Konstruktor

		public ucProject(string anIdentifier, IUpdateStatus obsStatus)
			: base(anIdentifier, obsStatus)
		{
			// ConfigureControls must run after InitializeComponent, because it walks controls that
			// only exist from that point on.
			GuiConfigurator = GUIConfigClass.Instance.GuiConfigInterface;
			m_ProjectPicture = "";

			InitializeComponent();

			GuiConfigurator.ConfigureControls(this);

			//Buttonformatierung

			this.buttonAuswahl.Image = this.imageList2.Images[0];

			//Datenbindung

			Data = ModelClass.Instance.ProjectData;

			// Data must be assigned before this point, because LoadData dereferences it.
			IsLoading = true;
			LoadData();
			IsLoading = false;
		}
		#endregion



		#region Properties

		/// <summary>
		/// True while model values are being pushed into the controls. TextChanged checks it to
		/// skip writing back.
		/// </summary>
		private bool IsLoading
		{
			get;
			set;
		}

		/// <summary>
		/// Instanz der im ViewManager registrierten Projektdaten.
		/// </summary>
		public ProjectdataModel Data
		{
			get;
			set;
		}

		#endregion 

		#region Methoden

		/// <summary>
		/// Ruft Daten aus der Modell-Klasse ab und bindet sie an ihnen entsprechenden Controls in der GUI.
		/// </summary>
		void LoadData()
		{
			//Die Werte aus dem Programmmodell holen:
			Data.AnlagenStandort.ConvertAnschrift();
			// Both addresses are converted before their Anschrift values are bound below.
			Data.KundenAdresse.ConvertAnschrift();

			//An Label binden
			Lb_Projekttitel.DataBindings.Add(new Binding("Tag", Data.Projekttitel, "Value"));
			// The labels bind the model value to Tag, not Text. Their visible text comes from the
			// resources.
			Lb_Bearbeiterin.DataBindings.Add(new Binding("Tag", Data.Bearbeiterin, "Value"));
			Lb_Projektnummer.DataBindings.Add(new Binding("Tag", Data.Projektnummer, "Value"));
			Lb_Klimadaten.DataBindings.Add(new Binding("Tag", Data.MeteoFile, "Value"));
			Lb_Projektbeschreibung.DataBindings.Add(new Binding("Tag", Data.Projektbeschreibung, "Value"));
			Lb_Projektabbildung.DataBindings.Add(new Binding("Tag", Data.Projektabbildung, "Value"));
			LbAdressanschrift.Text = Properties.Resources.RS_Anlagenstandort;
			LbAdressanschrift2.Text = Properties.Resources.RS_Kundenadresse;

			// TextChanged and RefreshData both use DataBindings[0], so each editor's binding must
			// stay the first one.
			TbProjekttitel.DataBindings.Add(new Binding("Value", Data.Projekttitel, "Value"));
			TbBearbeiterin.DataBindings.Add(new Binding("Value", Data.Bearbeiterin, "Value"));
			TbProjektnummer.DataBindings.Add(new Binding("Value", Data.Projektnummer, "Value"));
			TbAnschrift.DataBindings.Add(new Binding("Value", Data.AnlagenStandort.Anschrift, "Value"));
			TbAnschrift2.DataBindings.Add(new Binding("Value", Data.KundenAdresse.Anschrift, "Value"));
			// The meteo editor is read-only, has no binding and no TextChanged handler. It shows a
			// location name looked up from the file path and is set by hand here, in RefreshData
			// and in SetNewMeteoData.
			TbKlimadaten.Text = PVSOLWrapperClass.Instance.GetLocationName(Data.MeteoFile.Value);
			TbProjektbeschreibung.DataBindings.Add(new Binding("Value", Data.Projektbeschreibung, "Value"));
		}

		/// <summary>
		/// Liest das Image aus den Modelldaten und zeigt es in der Image-Box an.
		/// </summary>
		void LoadPicture()
		{
			this.uPBProjektabbildung.Image = Data.Projektabbildung.Value;
			// The delete button is enabled only while an image is shown.
			this.buttonLoeschen.Enabled = this.uPBProjektabbildung.Image != null;
		}

        private void RefreshData()
        {
			// Rereads the first binding of every UltraTextEditor that has one, pulling model
			// changes into the editors. Editors without a binding are skipped.
			foreach (Control thisControl in GUIConfigClass.GetAllControls(this))
			{
				if (thisControl is Infragistics.Win.UltraWinEditors.UltraTextEditor)
				{
					Infragistics.Win.UltraWinEditors.UltraTextEditor tb = thisControl as Infragistics.Win.UltraWinEditors.UltraTextEditor;
					if (tb.DataBindings.Count > 0)
					{
						tb.DataBindings[0].ReadValue();
					}
				}
			}
			TbKlimadaten.Text = PVSOLWrapperClass.Instance.GetLocationName(Data.MeteoFile.Value);
			LoadPicture();
		}

		#endregion

		#region EventHandler

		/// <summary>
		/// Lässt beim Auslösen des Paint-Events die Daten neu laden.
		/// </summary>
		private void ucProject_Paint(object sender, PaintEventArgs e)
        {
            // RefreshData's ReadValue changes editor text. Without IsLoading, each paint would
            // write the values back and call UpdateStatus.
            IsLoading = true;
            RefreshData();
            IsLoading = false;
		}

		/// <summary>
		/// Aktualisiert bei einer Änderung des Textes in einem der Textfelder den Binding Value.
		/// </summary>
		private void TextChanged(object sender, EventArgs e)
		{
			// Only the user's changes are written to the model and reported: while the page
			// loads, Mono's DataBindings.Add pushes the value before the binding is in the list.
			if (!IsLoading)
			{
				//Schreiben der Daten in das Modell
				((sender as Infragistics.Win.UltraWinEditors.UltraTextEditor).DataBindings[0]).WriteValue();
				// Reports the changed page state through the base class after each user edit.
				UpdateStatus();
			}
		}


		/// <summary>
		/// Öffnet den Klimadaten-Dialog und speichert bei erfolgreicher Auswahl die Daten in das Modell.
		/// </summary>
		private void buttonAuswahl_Click_1(object sender, EventArgs e)
		{
            try
            {
                // The finally block restores the cursor even if the dialog throws. In that case
                // the two controller calls after it are skipped.
                Cursor.Current = Cursors.WaitCursor;
				ClimateData cd = new ClimateData(ConfigManager.Instance.AsIVesConfiguration, Data.MeteoFile.Value);
				string szMFile = cd.ShowMapDlg(Data.MeteoFile.Value);
				// A null result or a path that does not exist leaves the model unchanged and only
				// shows the not-found text.
				if (szMFile != null && File.Exists(szMFile))
				{
					SetNewMeteoData(cd, szMFile);
				}
				else TbKlimadaten.Text = Properties.Resources.RS_KlimadatenKonntenNichtGefundenWerden;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
			// These run whether or not a new file was taken.
			PersitierungsController.Instance.RemoveMeteoWarnung();
			FehlerController.Instance.SendErrors();
		}

		private void SetNewMeteoData(ClimateData cd, string sz)
		{
			// Choosing the file already in the model does nothing. A different file is applied
			// only when ShowNotAvailableDlg returns true.
			if (Data.MeteoFile.Value != sz)
			{
				KSViewLoader ksLoader = new KSViewLoader(ConfigManager.Instance.MoLanguageDomain);
				bool bDialogShown = ksLoader.ShowNotAvailableDlg();
				if (bDialogShown)
                {
					//Dialog wurde nicht abgebrochen. Projektstatus auf neuen Zustand bringen.
					float newLat = PVSOLWrapperClass.Instance.GetBreitengrad(Data.MeteoFile.Value);
					float oldLat = PVSOLWrapperClass.Instance.GetBreitengrad(sz);
					// newLat is read from the file still in the model and oldLat from the chosen
					// path. Their product is negative only when they lie on opposite hemispheres,
					// and a zero latitude on either side leaves the orientation alone.
					if (oldLat * newLat < 0)
					{
						int orientation = ModelClass.Instance.PVModule.Modulfeld.Modulausrichtung.Value;
						// The sign of oldLat, the chosen file's latitude, picks the direction. For
						// example, orientation 0 with oldLat -30 gives -180, which the wrap below
						// turns into 180. Orientation 90 with oldLat 48 gives 270, which wraps to
						// -90.
						if (oldLat < 0)
                        {
							orientation -= 180;	//auf der Südhalbkugel Modulausrichtung +/-180 °
						}
                        else
                        {
							orientation += 180;	//auf der Nordhalbkugel Modulausrichtung +/-180 °
						}
						// Wraps the result into the range (-180, 180].
						if (orientation > 180)
							orientation -= 360;
						if (orientation <= -180)
							orientation += 360;
						ModelClass.Instance.PVModule.Modulfeld.Modulausrichtung.Value = orientation;
					}
					// The orientation is fixed before the new file is stored. Then the connection
					// limits and the circuit layout are recalculated against the new climate data.
					Data.MeteoFile.Value = sz;
					TbKlimadaten.Text = Data.MeteoName;
					ModelClass.Instance.InverterData.Verschaltungsgrenzen.StartCalculation();
					VerschaltungsController.Instance.ReCalculate(false);
					UpdateStatus();
                }
			}
		}

		/// <summary>
		/// Löscht das angezeigte Bild.
		/// </summary>
		private void buttonLoeschen_Click(object sender, EventArgs e)
		{
			this.uPBProjektabbildung.Image = null;
			this.Data.Projektabbildung.Value = null;
			// Clearing the path keeps the next open dialog from preselecting the deleted picture.
			// LoadPicture then disables the delete button.
			this.m_ProjectPicture = String.Empty;
			this.LoadPicture();
		}

		/// <summary>
		/// Öffnet Dateiexplorer zur Auswahl einer Bild-Datei.
		/// Fügt beim Schließen das ausgewählte Bild der Modelldatei hinzu.
		/// </summary>
		private void buttonLaden_Click(object sender, EventArgs e)
		{
			this.openFileDialog1.DefaultExt = "*.bmp";
			this.openFileDialog1.InitialDirectory = ConfigManager.Instance.GetUserImages();
			this.openFileDialog1.Filter = Properties.Resources.RS_BildDateienBMP;
			this.openFileDialog1.FileName = m_ProjectPicture;

			// The dialog result is not checked, so only the existence test below decides. On
			// cancel, FileName keeps its preset, and an existing previous picture would be loaded
			// again.
			this.openFileDialog1.ShowDialog(this);
			// Set after ShowDialog, so it takes effect from the next opening of the dialog.
			this.openFileDialog1.RestoreDirectory = true;
			this.m_ProjectPicture = this.openFileDialog1.FileName;

			if (File.Exists(m_ProjectPicture))
			{
				this.Data.Projektabbildung.Value = System.Drawing.Image.FromFile(this.m_ProjectPicture);
			}

			this.LoadPicture();
		}

		/// <summary>
		/// Kopiert die Adresseigenschaften aus dem Anlagenstandort in das Kundenobjekt.
		/// </summary>
		private void CopyAdress_Click(object sender, EventArgs e)
		{
			// Copies the five address fields and the composed Anschrift from the site to the
			// customer address.
			Data.KundenAdresse.RoadAndNumber.Value = Data.AnlagenStandort.RoadAndNumber.Value;
			Data.KundenAdresse.ZIPCode.Value = Data.AnlagenStandort.ZIPCode.Value;
			Data.KundenAdresse.City.Value = Data.AnlagenStandort.City.Value;
			Data.KundenAdresse.State.Value = Data.AnlagenStandort.State.Value;
			Data.KundenAdresse.Country.Value = Data.AnlagenStandort.Country.Value;
			//Daten werden nicht über Databinding gesetzt => manuell direkt setzen
			Data.KundenAdresse.Anschrift.Value = Data.AnlagenStandort.Anschrift.Value;	
			this.TbAnschrift2.Text = Data.KundenAdresse.Anschrift.Value;
		}

		/// <summary>
		/// Öffnet den Dialog zur Bearbeitung der Kundendaten im Gutachten.
		/// </summary>
		private void buttonKundendaten_Click(object sender, EventArgs e)
		{
			Form kundenFrom = new Forms.FormCustomerDetails(Data.CustomerDetails);
			// The project data warning is cleared only when the dialog closes with OK.
			if (kundenFrom.ShowDialog() == DialogResult.OK)
			{
				PersitierungsController.Instance.RemoveProjektdatenWarnung();
				FehlerController.Instance.SendErrors();
			}
		}




		/// <summary>
		/// Edits the customer address in the address dialog. On confirmation the composed Anschrift
		/// is put into its editor by hand.
		/// </summary>
		private void buttonBearbeitenKunde_Click(object sender, EventArgs e)
		{
			//Einlesen aller Daten
			AnschriftPresenter test = new AnschriftPresenter(Data.KundenAdresse);
			
			//Dialog öffnen
			if (test.ShowDialog())
			{
				//Daten änderen
				this.TbAnschrift2.Text = Data.KundenAdresse.Anschrift.Value;

				PersitierungsController.Instance.RemoveProjektdatenWarnung();
				FehlerController.Instance.SendErrors();
			}

		}



		/// <summary>
		/// Same flow as buttonBearbeitenKunde_Click, for the site address and its editor.
		/// </summary>
		private void buttonBearbeitenStandort_Click(object sender, EventArgs e)
		{
			//Einlesen aller Daten
			AnschriftPresenter test = new AnschriftPresenter(Data.AnlagenStandort);
			
			//Dialog öffnen
			if (test.ShowDialog())
			{
				//Daten änderen
				this.TbAnschrift.Text = Data.AnlagenStandort.Anschrift.Value;

				PersitierungsController.Instance.RemoveProjektdatenWarnung();
				FehlerController.Instance.SendErrors();
			}
		}

		#endregion

		#region Komponenten

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// components owns imageList2 and toolTip1, which are created with it in
				// InitializeComponent.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the page from resources. It wires TextChanged to the six bound editors and
		/// Paint to ucProject_Paint. The constructor later replaces buttonAuswahl's image set here
		/// with imageList2 image 0.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucProject));
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.TbProjekttitel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.Lb_Projekttitel = new System.Windows.Forms.Label();
			this.TbBearbeiterin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonLoeschen = new System.Windows.Forms.Button();
			this.buttonLaden = new System.Windows.Forms.Button();
			this.Lb_Bearbeiterin = new System.Windows.Forms.Label();
			this.uPBProjektabbildung = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.TbProjektnummer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonAuswahl = new System.Windows.Forms.Button();
			this.Lb_Projektbeschreibung = new System.Windows.Forms.Label();
			this.Lb_Projektnummer = new System.Windows.Forms.Label();
			this.TbProjektbeschreibung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonKundendaten = new System.Windows.Forms.Button();
			this.Lb_Projektabbildung = new System.Windows.Forms.Label();
			this.TbKlimadaten = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonBearbeitenStandort = new System.Windows.Forms.Button();
			this.Lb_Klimadaten = new System.Windows.Forms.Label();
			this.buttonBearbeitenKunde = new System.Windows.Forms.Button();
			this.TbAnschrift = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.TbAnschrift2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.LbAdressanschrift = new System.Windows.Forms.Label();
			this.LbAdressanschrift2 = new System.Windows.Forms.Label();
			this.btn_CopyAddress = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbProjekttitel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TbBearbeiterin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TbProjektnummer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TbProjektbeschreibung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TbKlimadaten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TbAnschrift)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TbAnschrift2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_CopyAddress)).BeginInit();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "image0");
			this.imageList2.Images.SetKeyName(1, "image1");
			this.imageList2.Images.SetKeyName(2, "image2");
			this.imageList2.Images.SetKeyName(3, "image3");
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.tableLayoutPanel1.SetColumnSpan(this.panel1, 3);
			this.panel1.Controls.Add(this.TbProjekttitel);
			this.panel1.Controls.Add(this.Lb_Projekttitel);
			this.panel1.Controls.Add(this.TbBearbeiterin);
			this.panel1.Controls.Add(this.buttonLoeschen);
			this.panel1.Controls.Add(this.buttonLaden);
			this.panel1.Controls.Add(this.Lb_Bearbeiterin);
			this.panel1.Controls.Add(this.uPBProjektabbildung);
			this.panel1.Controls.Add(this.TbProjektnummer);
			this.panel1.Controls.Add(this.buttonAuswahl);
			this.panel1.Controls.Add(this.Lb_Projektbeschreibung);
			this.panel1.Controls.Add(this.Lb_Projektnummer);
			this.panel1.Controls.Add(this.TbProjektbeschreibung);
			this.panel1.Controls.Add(this.buttonKundendaten);
			this.panel1.Controls.Add(this.Lb_Projektabbildung);
			this.panel1.Controls.Add(this.TbKlimadaten);
			this.panel1.Controls.Add(this.buttonBearbeitenStandort);
			this.panel1.Controls.Add(this.Lb_Klimadaten);
			this.panel1.Controls.Add(this.buttonBearbeitenKunde);
			this.panel1.Controls.Add(this.TbAnschrift);
			this.panel1.Controls.Add(this.TbAnschrift2);
			this.panel1.Controls.Add(this.LbAdressanschrift);
			this.panel1.Controls.Add(this.LbAdressanschrift2);
			this.panel1.Controls.Add(this.btn_CopyAddress);
			this.panel1.Name = "panel1";
			this.tableLayoutPanel1.SetRowSpan(this.panel1, 3);
			// 
			// TbProjekttitel
			// 
			resources.ApplyResources(this.TbProjekttitel, "TbProjekttitel");
			this.TbProjekttitel.Name = "TbProjekttitel";
			this.TbProjekttitel.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// Lb_Projekttitel
			// 
			resources.ApplyResources(this.Lb_Projekttitel, "Lb_Projekttitel");
			this.Lb_Projekttitel.Name = "Lb_Projekttitel";
			// 
			// TbBearbeiterin
			// 
			resources.ApplyResources(this.TbBearbeiterin, "TbBearbeiterin");
			this.TbBearbeiterin.Name = "TbBearbeiterin";
			this.TbBearbeiterin.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// buttonLoeschen
			// 
			this.buttonLoeschen.Image = Images.loeschen;
			resources.ApplyResources(this.buttonLoeschen, "buttonLoeschen");
			this.buttonLoeschen.Name = "buttonLoeschen";
			this.buttonLoeschen.UseVisualStyleBackColor = true;
			this.buttonLoeschen.Click += new System.EventHandler(this.buttonLoeschen_Click);
			// 
			// buttonLaden
			// 
			this.buttonLaden.Image = Images.projekt_oeffnen;
			resources.ApplyResources(this.buttonLaden, "buttonLaden");
			this.buttonLaden.Name = "buttonLaden";
			this.buttonLaden.UseVisualStyleBackColor = true;
			this.buttonLaden.Click += new System.EventHandler(this.buttonLaden_Click);
			// 
			// Lb_Bearbeiterin
			// 
			resources.ApplyResources(this.Lb_Bearbeiterin, "Lb_Bearbeiterin");
			this.Lb_Bearbeiterin.Name = "Lb_Bearbeiterin";
			// 
			// uPBProjektabbildung
			// 
			this.uPBProjektabbildung.BorderShadowColor = System.Drawing.Color.Empty;
			resources.ApplyResources(this.uPBProjektabbildung, "uPBProjektabbildung");
			this.uPBProjektabbildung.Name = "uPBProjektabbildung";
			// 
			// TbProjektnummer
			// 
			resources.ApplyResources(this.TbProjektnummer, "TbProjektnummer");
			this.TbProjektnummer.Name = "TbProjektnummer";
			this.TbProjektnummer.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// buttonAuswahl
			// 
			this.buttonAuswahl.Image = Images.neu;
			resources.ApplyResources(this.buttonAuswahl, "buttonAuswahl");
			this.buttonAuswahl.Name = "buttonAuswahl";
			this.buttonAuswahl.UseVisualStyleBackColor = true;
			this.buttonAuswahl.Click += new System.EventHandler(this.buttonAuswahl_Click_1);
			// 
			// Lb_Projektbeschreibung
			// 
			resources.ApplyResources(this.Lb_Projektbeschreibung, "Lb_Projektbeschreibung");
			this.Lb_Projektbeschreibung.Name = "Lb_Projektbeschreibung";
			// 
			// Lb_Projektnummer
			// 
			resources.ApplyResources(this.Lb_Projektnummer, "Lb_Projektnummer");
			this.Lb_Projektnummer.Name = "Lb_Projektnummer";
			// 
			// TbProjektbeschreibung
			// 
			resources.ApplyResources(this.TbProjektbeschreibung, "TbProjektbeschreibung");
			this.TbProjektbeschreibung.MaxLength = 300;
			this.TbProjektbeschreibung.Name = "TbProjektbeschreibung";
			this.TbProjektbeschreibung.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// buttonKundendaten
			// 
			resources.ApplyResources(this.buttonKundendaten, "buttonKundendaten");
			this.buttonKundendaten.Image = Images.bearbeiten;
			this.buttonKundendaten.Name = "buttonKundendaten";
			this.buttonKundendaten.UseVisualStyleBackColor = true;
			this.buttonKundendaten.Click += new System.EventHandler(this.buttonKundendaten_Click);
			// 
			// Lb_Projektabbildung
			// 
			resources.ApplyResources(this.Lb_Projektabbildung, "Lb_Projektabbildung");
			this.Lb_Projektabbildung.Name = "Lb_Projektabbildung";
			// 
			// TbKlimadaten
			// 
			resources.ApplyResources(this.TbKlimadaten, "TbKlimadaten");
			this.TbKlimadaten.Name = "TbKlimadaten";
			this.TbKlimadaten.ReadOnly = true;
			this.TbKlimadaten.Tag = "Klim";
			// 
			// buttonBearbeitenStandort
			// 
			resources.ApplyResources(this.buttonBearbeitenStandort, "buttonBearbeitenStandort");
			this.buttonBearbeitenStandort.Name = "buttonBearbeitenStandort";
			this.buttonBearbeitenStandort.UseVisualStyleBackColor = true;
			this.buttonBearbeitenStandort.Click += new System.EventHandler(this.buttonBearbeitenStandort_Click);
			// 
			// Lb_Klimadaten
			// 
			resources.ApplyResources(this.Lb_Klimadaten, "Lb_Klimadaten");
			this.Lb_Klimadaten.Name = "Lb_Klimadaten";
			// 
			// buttonBearbeitenKunde
			// 
			resources.ApplyResources(this.buttonBearbeitenKunde, "buttonBearbeitenKunde");
			this.buttonBearbeitenKunde.Name = "buttonBearbeitenKunde";
			this.buttonBearbeitenKunde.UseVisualStyleBackColor = true;
			this.buttonBearbeitenKunde.Click += new System.EventHandler(this.buttonBearbeitenKunde_Click);
			// 
			// TbAnschrift
			// 
			this.TbAnschrift.AcceptsReturn = true;
			resources.ApplyResources(this.TbAnschrift, "TbAnschrift");
			this.TbAnschrift.MaxLength = 300;
			this.TbAnschrift.Name = "TbAnschrift";
			this.TbAnschrift.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// TbAnschrift2
			// 
			resources.ApplyResources(this.TbAnschrift2, "TbAnschrift2");
			this.TbAnschrift2.MaxLength = 300;
			this.TbAnschrift2.Name = "TbAnschrift2";
			this.TbAnschrift2.TextChanged += new System.EventHandler(this.TextChanged);
			// 
			// LbAdressanschrift
			// 
			resources.ApplyResources(this.LbAdressanschrift, "LbAdressanschrift");
			this.LbAdressanschrift.Name = "LbAdressanschrift";
			// 
			// LbAdressanschrift2
			// 
			resources.ApplyResources(this.LbAdressanschrift2, "LbAdressanschrift2");
			this.LbAdressanschrift2.Name = "LbAdressanschrift2";
			// 
			// btn_CopyAddress
			// 
			resources.ApplyResources(this.btn_CopyAddress, "btn_CopyAddress");
			this.btn_CopyAddress.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn_CopyAddress.Image = Images.datenabgleich;
			this.btn_CopyAddress.Name = "btn_CopyAddress";
			this.btn_CopyAddress.TabStop = false;
			this.toolTip1.SetToolTip(this.btn_CopyAddress, resources.GetString("btn_CopyAddress.ToolTip"));
			this.btn_CopyAddress.Click += new System.EventHandler(this.CopyAdress_Click);
			// 
			// ucProject
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ucProject";
			this.Tag = "Proj";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucProject_Paint);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TbProjekttitel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TbBearbeiterin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TbProjektnummer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TbProjektbeschreibung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TbKlimadaten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TbAnschrift)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TbAnschrift2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_CopyAddress)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
