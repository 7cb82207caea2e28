/*
 * Edits the PV module areas of a project in a WinForms user control: a tree lists the areas, and
 * the panel beside it edits the selected area's tilt, azimuth, installation type, module and
 * module count, or shows its photo plan preview. Data points at ModelClass.Instance.PVModule, and
 * Data.SelectedIdx and Data.Modulfeld identify the area in use, while ModelClass.Instance.Roof2D
 * is kept at the same indices as the area list. The constructor runs LoadOnce, which sets ranges,
 * builds the tree, fills the controls and draws the roof picture. After that, user input writes to
 * the model and then starts the wiring recalculation, status update or error resend. The IsLoading
 * and CheckedChangeBlocked flags, together with focus checks, stop handlers from writing back when
 * controls are set from code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using QuareTix.Controller;
using QuareTix.DB.PV;
using QuareTix.Properties;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Source.Forms;
using QuareTix.PVSOL;
using Infragistics.Win.UltraWinTabControl;

namespace QuareTix.PVexpress.MainPages
{
    using System.Diagnostics;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using global::QuareTix.Common;

    /// <summary>
    /// The view handed to PvFieldPresenter in the constructor and to the coverage ratio form opened
    /// from the link label.
    /// </summary>
    public class ucPvField : WorkflowManager.ucBase, IPvFieldView
    {
        #region Members

        /// <summary>
        /// Shared model for all areas; reassigned from ModelClass.Instance.PVModule on every
        /// RefreshData, and Data.Modulfeld is used throughout as the area at Data.SelectedIdx.
        /// </summary>
        GeneratorModel Data;

        /// <summary>
        /// Pending tree cell text, set by CellValueChanged and consumed and reset to null by
        /// BeforeCellExitEditMode.
        /// </summary>
        private object NewValue;

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnModul;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Tilt drawing surface, repainted through Refresh whenever the tilt spinner changes.
        /// </summary>
        private System.Windows.Forms.Panel panelAufstell;
        private System.Windows.Forms.Label Lb_Neigung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label Lb_AusrichtungUnit;
        /// <summary>
        /// Azimuth spinner; its InitializeComponent range of -180 to 180 is replaced by the model
        /// limits in LoadOnce, and it is disabled for mounted installations.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nUD_Azimut;
        private System.Windows.Forms.Label Lb_Ausrichtung;
        private System.Windows.Forms.Label Lb_NeigungUnit;
        /// <summary>
        /// Tilt spinner; its InitializeComponent maximum of 90 is replaced by the model limits in
        /// LoadOnce and is the range BtnAdopt_Click checks.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nUD_Aufstell;
        private System.Windows.Forms.Label labelAzimutInfo;
        private System.Windows.Forms.Label Lb_Einbausituation;
        private System.Windows.Forms.Button btnDachparameter;
        private System.Windows.Forms.Label LbResBez;
        private System.Windows.Forms.Label LbResLeistung;
        /// <summary>
        /// Compass drawing surface for the azimuth, painted by panelAzimut_Paint.
        /// </summary>
        private System.Windows.Forms.Panel panelAzimut;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Lb_Leistung;
        private System.Windows.Forms.Label Lb_Typ;
        /// <summary>
        /// Its SelectedIndex is stored directly as the Einbausituation value, so item order must
        /// match the model's list.
        /// </summary>
        private System.Windows.Forms.ComboBox cbEinbausituation;
        /// <summary>
        /// Manual module count editor, whose MaxValue may be lowered by the constraint manager and
        /// which bounds the count in BtnAdopt_Click.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEModulanzahl;
        /// <summary>
        /// Shows a Bitmap copy of the cached roof picture, not the file itself.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox uPBDach;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// Delete button, wired to toolStripButton2_Click and disabled by DisableToolbar while
        /// exactly one area exists.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsLoeschen;
        private System.Windows.Forms.Label LbGesLeistung;
        private System.Windows.Forms.Label LbGesamt;
        private Infragistics.Win.Misc.UltraGroupBox uGBInformation1;
        /// <summary>
        /// Root nodes are the areas in list order, and their only children are photo preview nodes.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Button BtnPhotoPlan;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBoxPhotoPlan;
        /// <summary>
        /// Shown when an area node is selected; PaPhotoplan is shown otherwise, and the two are
        /// never both visible after a selection.
        /// </summary>
        private System.Windows.Forms.Panel PaModulflaeche;
        private System.Windows.Forms.Panel PaPhotoplan;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label Lb_Hint;
        private System.Windows.Forms.CheckBox Cb_PhPl;
        private System.Windows.Forms.GroupBox gBoxPhotoPlanWerte;
        private System.Windows.Forms.Button BtnAdopt;
        /// <summary>
        /// Holds the tilt from the photo plan, including a unit character that BtnAdopt_Click
        /// strips.
        /// </summary>
        private System.Windows.Forms.Label Lb_PhPlTilt;
        /// <summary>
        /// Holds the module count text from the photo plan; an empty text makes BtnAdopt_Click skip
        /// the count.
        /// </summary>
        private System.Windows.Forms.Label Lb_PhPlNmbrOfModules;
        private System.Windows.Forms.Label Lb_Modulneigung;
        private System.Windows.Forms.Label Lb_Modulanzahl;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Index 0 takes the count from the roof, index 1 uses the manual editor; the index is cast
        /// to ModuleArea.Generatorauslegung.
        /// </summary>
        private System.Windows.Forms.ComboBox cB_Generatorleistung;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label LbAnzahl;
        private System.Windows.Forms.Label LbAnzahlBez;
        /// <summary>
        /// Roof panel, visible only for generator mode index 0; it shares PaContainer with
        /// PaModulanzahl.
        /// </summary>
        private System.Windows.Forms.Panel PaDach;
        private System.Windows.Forms.Panel PaModulanzahl;
        private System.Windows.Forms.Panel PaContainer;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.LinkLabel linkSolareDeckungsrate;

        #endregion

        #region ctor

        /// <summary>
        /// The base class receives the identifier and status observer before any control exists.
        /// </summary>
        public ucPvField(string anIdentifier, TelriLor.IUpdateStatus obsStatus)
            : base(anIdentifier, obsStatus)
        {
            // Every later statement touches controls created here, so this call has to come first.
            InitializeComponent();

            //Label-Textfarbe
            labelAzimutInfo.ForeColor = Properties.Settings.Default.DarkGrey;
            // The result and total labels share one colour from ConfigManager.
            LbGesamt.ForeColor = ConfigManager.Instance.DarkBlue;
            LbGesLeistung.ForeColor = ConfigManager.Instance.DarkBlue;
            LbResBez.ForeColor = ConfigManager.Instance.DarkBlue;
            LbResLeistung.ForeColor = ConfigManager.Instance.DarkBlue;
            LbAnzahl.ForeColor = ConfigManager.Instance.DarkBlue;
            LbAnzahlBez.ForeColor = ConfigManager.Instance.DarkBlue;

            //Ultree
            ultraTree1.ColumnSettings.ColumnSets[0].Columns[1].CellAppearance.BorderColor = ConfigManager.Instance.MiddleBlue;

            //Hinweis-Textfarbe
            Lb_Hint.ForeColor = Properties.Settings.Default.DarkGrey;

            // Hides the area toolbar and the coverage ratio link when the constraint manager does
            // not allow them.
            DisableFeatures();

            // Data must be set before LoadOnce, which reads the area limits from it.
            this.Data = ModelClass.Instance.PVModule;

            // The presenter gets this view and is later passed to the coverage ratio form.
            IPvFieldPresenter = new PvFieldPresenter(this);

            // The meteo file path is used only for the hemisphere test below.
            var meteoPath = ModelClass.Instance.ProjectData.MeteoFile.Value;

            // The hemisphere must be known before SetAzimutCaption and before the compass is first
            // painted.
            this.isNordHalbKugel = PVSOLWrapperClass.Instance.IsNordHalbKugel(meteoPath);

            // Fills ranges, tree and values, and draws the roof picture; it subscribes an event,
            // so it runs only once here.
            LoadOnce();
            SetAzimutCaption();
        }

        #endregion

        /// <summary>
        /// Backing field for IsLoading.
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// True only while RefreshData copies model values into the controls.
        /// </summary>
        private bool IsLoading
        {
            get 
            {
                return this.isLoading; 
            }
            set 
            {
                this.isLoading = value; 
            }
        }

        /// <summary>
        /// Backing field for isNordHalbKugel, set once in the constructor.
        /// </summary>
        private bool nordHalbKugel;

        /// <summary>
        /// Read by SetAzimutCaption and panelAzimut_Paint to mirror the compass for the southern
        /// hemisphere.
        /// </summary>
        private bool isNordHalbKugel
        {
            get
            {
                return this.nordHalbKugel;
            }
            set
            {
                this.nordHalbKugel = value;
            }
        }

        /// <summary>
        /// True only inside RefeshPhotoPlan while Cb_PhPl.Checked is set from code;
        /// BtnPhotoPlan_Click also reads it before warning.
        /// </summary>
        private bool CheckedChangeBlocked;
        /// <summary>
        /// Created in the constructor and used only when the coverage ratio form is opened.
        /// </summary>
        private IPvFieldPresenter IPvFieldPresenter;

        #region Methods

        #region EventHandling

        /// <summary>
        /// Attached to pictureBox1.MouseClick in LoadOnce, so it runs when the info icon is clicked
        /// and opens the edit view for the current module ID.
        /// </summary>
        public void ModulMouseEnter(object sender, System.EventArgs e)
        {
            var loader = new PVDBViewLoader();

            loader.LoadPVModuleEditView(true, Data.Modulfeld.ModulID);
        }

        /// <summary>
        /// Shows the roof picture of the selected area. Any failure, in drawing or in loading, is
        /// reported in a message box and is not rethrown.
        /// </summary>
        private void BildLaden(bool generatePicture)
        {
            try
            {
                // The file name depends only on the area index, so a reordered or copied area
                // would pick up a stale picture.
                string picturePath = ConfigManager.Instance.GetRoofGraficFileName(Data.SelectedIdx);
                // The presenter draws from the current area's roof polygon.
                var dachBild = new Roof2DPresenter(ModelClass.Instance.GetCurrentPolygonRoof);

                // The roof picture is cached per area index. It is rebuilt when the file is
                // missing or the caller forces it, for example after the roof dialog changed the
                // layout.
                if (!File.Exists(picturePath) || generatePicture)
                {
                    dachBild.CreateRoofPicture(picturePath);
                }
                // Image.FromFile keeps the file locked until the image is disposed. Copying it
                // into a new Bitmap and disposing the original lets CreateRoofPicture overwrite
                // the same file on the next call.
                using (var img = Image.FromFile(picturePath))
                    uPBDach.Image = new Bitmap(img);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The next BildLaden call regenerates any deleted picture because its file is then
        /// missing.
        /// </summary>
        private void BildLoeschen()
        {
            try
            {
                // Removes every cached file with the application extension from the temp folder.
                // The picture files are named by area index, so after a copy they no longer match
                // their areas. Errors are swallowed so a locked file cannot stop the copy.
                string[] files = Directory.GetFiles(ConfigManager.Instance.TempFolder, "*" + ConfigManager.MyFileExtension);
                // Files that vanish between listing and deleting are skipped by the File.Exists
                // check.
                foreach (var file in files)
                {
                    if( File.Exists(file) )
                        File.Delete(file);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes the module count and the tilt reported by the photo plan into the current area.
        /// Each value is checked against the range of its editor. The first value out of range
        /// shows an error and returns, so if the count fails, the tilt is not adopted either.
        /// </summary>
        private void BtnAdopt_Click(object sender, EventArgs e)
        {
            if (Lb_PhPlNmbrOfModules.Text != string.Empty)
            {
                // For a label reading 24 and an editor range of 1 to 200, both checks pass and 24
                // is stored.
                int ModuleCount = Lb_PhPlNmbrOfModules.Text.ToInt();

                // MinValue and MaxValue are objects, so they are converted before the comparison.
                if (ModuleCount > Convert.ToInt32(uNEModulanzahl.MaxValue))
                {
                    MessageBox.Show(Resources.RS_ModulanzahlZuGross + uNEModulanzahl.MaxValue + Resources.RS_Inverterueberschreitung,
                        Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                else if (ModuleCount < Convert.ToInt32(uNEModulanzahl.MinValue))
                {
                    MessageBox.Show(Resources.RS_ModulanzahlZuKlein + uNEModulanzahl.MinValue + Resources.RS_Insatz,
                        Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                else
                {
                    // The model is written before the mode switch so that the count panel shows
                    // the adopted value when it repaints.
                    Data.Modulfeld.Modulanzahl.Value = ModuleCount;
                    // Index 1 switches to the manually entered module count. Its
                    // SelectedIndexChanged handler then shows the count panel and refreshes the
                    // information text.
                    cB_Generatorleistung.SelectedIndex = 1;
                }
            }

            if (Lb_PhPlTilt.Text != string.Empty)
            {
                var tilt = Lb_PhPlTilt.Text;
                // The tilt label carries one trailing unit character, which is cut off before
                // parsing. A label reading 30 followed by that character gives 30.
                tilt = tilt.Substring(0, tilt.Length - 1);
                // The parsed tilt is checked against the spinner range that LoadOnce copied from
                // Modulneigung.
                int ModuleTilt = tilt.ToInt();

                if (ModuleTilt > Convert.ToInt32(nUD_Aufstell.Maximum))
                {
                    MessageBox.Show(Resources.RS_NeigungDerModuleZuGross + nUD_Aufstell.Maximum + Resources.RS_Grad,
                        Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                else if (ModuleTilt < Convert.ToInt32(nUD_Aufstell.Minimum))
                {
                    MessageBox.Show(Resources.RS_NeigungDerModuleZuKlein + nUD_Aufstell.Minimum + Resources.RS_Grad,
                        Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                else
                {
                    // The spinner's ValueChanged handler writes the same value back, so the model
                    // and the spinner agree afterwards.
                    Data.Modulfeld.Modulneigung.Value = ModuleTilt;
                    // Setting the spinner also fires nUD_Aufstell_ValueChanged, which starts the
                    // recalculation of the wiring limits.
                    nUD_Aufstell.Value = ModuleTilt;
                }
            }

            // Returns to the current area node so the user sees the adopted values. This is done
            // only when both checks passed.
            ultraTree1.SelectedNodes.Clear();
            // Root node indices equal area indices, so SelectedIdx picks the area node directly.
            ultraTree1.Nodes[Data.SelectedIdx].Selected = true;
            PaModulflaeche.Visible = true;
            PaPhotoplan.Visible = false;
        }

        //Eventhandler
        private void btnDachparameter_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the roof dialog is open so it cannot be opened
            // twice. The finally block re-enables it even if the dialog throws.
            btnDachparameter.Enabled = false;
            try
            {
                // A new presenter is built for the current roof every time the button is pressed.
                var dachBild = new Roof2DPresenter(ModelClass.Instance.GetCurrentPolygonRoof);
                dachBild.ShowRoofDlg();
            }
            finally
            {
                btnDachparameter.Enabled = true;
            }

            // The roof may have changed in the dialog. The picture is therefore regenerated, and
            // the roof module count is read again before the information text is updated.
            BildLaden(true);
            // Only DachModulanzahl is refreshed here; Modulanzahl takes this value when
            // cB_Generatorleistung switches to index 0.
            Data.Modulfeld.DachModulanzahl = ModelClass.Instance.GetCurrentPolygonRoof.PV_ModuleCount();
            // The warning flag is cleared because the roof was just edited.
            Data.Modulfeld.IsWarning = false;
            SetInformationText();
        }

        /// <summary>
        /// Opens the module selection and then the component availability dialog. Nothing changes
        /// unless both report success. The wiring is recalculated only when a different module was
        /// picked.
        /// </summary>
        private void btnModul_Click(object sender, EventArgs e)
        {
            // Set through the ref parameter by the module dialog.
            bool isValid = false;
            var loader = new PVDBViewLoader();
            // The returned ID is read even if the dialog was cancelled; it is only applied when
            // isValid is true.
            Guid newID = loader.LoadPVModuleView(true, Data.Modulfeld.ModulID, ref isValid).ID; //<-Hier geht die Module Dlg auf.

            var loaderKompo = new KSViewLoader(ConfigManager.Instance.MoLanguageDomain);
            // The availability dialog opens in any case, even when the module dialog was
            // cancelled.
            var changedKompo = loaderKompo.ShowNotAvailableDlg(); //<-Hier geht die Kompo dlg auf

            // Both dialogs must report success, otherwise the current module stays.
            if (!(isValid && changedKompo))
            {
                return;
            }
            // Picking the same module again causes no recalculation.
            if (newID != Data.Modulfeld.ModulID)
            {
                Data.Modulfeld.ModulID = newID;
                VerschaltungsController.Instance.ReCalculate(true);
                // The warning flag is raised so the error list sent by SetInformationText reflects
                // the module change.
                Data.Modulfeld.IsWarning = true;
                // RefreshData updates type and power labels from the new module before the totals
                // are recomputed.
                RefreshData();
                SetInformationText();
            }
        }

        /// <summary>
        /// Starts the external photo plan tool with an ini file written for the current area.
        /// WaitForExit blocks the UI thread until the tool closes.
        /// </summary>
        private void BtnPhotoPlan_Click(object sender, EventArgs e)
        {
            // When the tool is missing, the else branch offers the download link.
            if (PhotoPlan.IsInstalled)
            {
                //Initialisieren
                PhotoPlan.InitPhotoPlanHelp();
                // Both steps prepare PhotoPlan state before the ini file is written.
                PhotoPlan.CalculateZellverschaltung();

                //Erstelle photoPlanIni
                var photoPlanIni = PhotoPlan.PhotoPlanTempPath + PhotoPlan.IniFileName;
                // The ini file goes to the photo plan temp folder, where the result files are also
                // expected.
                PhotoPlan.WritePhotoPlanIni(photoPlanIni);

                //Definition der Process-Informationen
                var psi = new ProcessStartInfo(PhotoPlan.PhotoPlanPath);
                // The ini path is quoted so a path with spaces arrives as one argument.
                psi.Arguments = string.Format("/mode=pvsol_photoplan /language=" + PhotoPlan.PhotoPlanLanguage + " \"{0}\"", photoPlanIni);

                //Photoplan starten und warten bis er beendet wird
                Process PhotoProcess = Process.Start(psi);
                try
                {
                    // No timeout is given, so this waits for as long as the tool stays open.
                    PhotoProcess.WaitForExit();

                    //Holen der ImageResultFile von photoPlan
                    if (File.Exists(PhotoPlan.PhotoPlanTempPath + PhotoPlan.ReturnFile))
                    {
                        // Re-reads labels and the adopt state from the result files.
                        RefeshPhotoPlan();

                        // Only one module area can be adopted from the photo plan. The user is
                        // warned when the result contains more than one.
                        if (PhotoPlan.PhotoPlanAdopt == true && PhotoPlan.GetEbenenCount() > 1 && CheckedChangeBlocked == false)
                        {
                            MessageBox.Show(Resources.RS_SieHabenMehrereModulflaEchenInPhotoPlan);
                        }
                        // Focus goes to the adopt button so the user can take the values at once.
                        BtnAdopt.Focus();
                    }
                    // Runs even without a result file, so the default image is shown when no photo
                    // plan picture exists.
                    SetPhotoPlanPicture();
                }
                finally
                {
                    // Process.Start can return null, so it is checked before disposing.
                    if (PhotoProcess != null)
                        PhotoProcess.Dispose();
                }
            }
            else
            {
                // When the tool is not installed, the user may open the download link instead.
                if (MessageBox.Show(Resources.RS_PhotPlanNichtInstalliert, Resources.RS_PhotoPlanFehler, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The link resource is handed to the shell to open.
                    Process.Start(Resources.RS_LinkPhotoPlan);
                }
            }
        }

        /// <summary>
        /// Runs on user changes to the photo plan check box.
        /// </summary>
        private void Cb_PhPl_CheckedChanged(object sender, EventArgs e)
        {
            // Set while RefeshPhotoPlan updates the check box from code. Without this guard the
            // update would run this handler again and could show the deactivate prompt a second
            // time.
            if (CheckedChangeBlocked)
            {
                return;
            }

            // The check box state becomes the global flag and is also stored on the current area.
            PhotoPlan.PhotoActiv = Cb_PhPl.Checked;
            Data.Modulfeld.PhotoPlanActiv = PhotoPlan.PhotoActiv;
            // Unchecking with existing files may ask the user and re-check the box.
            RefeshPhotoPlan();
        }

        /// <summary>
        /// Editing is done in the combo box; mounted installations lock the azimuth.
        /// </summary>
        private void cbEinbausituation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // While RefreshData fills the controls, only the azimuth lock is updated and nothing
            // is written back to the model.
            if (IsLoading)
            {
                // Keeps the azimuth lock in step with the area being loaded.
                nUD_Azimut.Enabled = !Data.Modulfeld.IsAufgestaendert();
                return;
            }
            // Only a change made by the user in the combo box is written to the model. Changes set
            // from code are ignored here.
            if (cbEinbausituation.Focused)
            {
                // Data was taken from ModelClass.Instance.PVModule, so this and the next line
                // write the same area unless that model was replaced since the last RefreshData.
                Data.Modulfeld.Einbausituation.Value = cbEinbausituation.SelectedIndex;
                ModelClass.Instance.PVModule.Modulfeld.Einbausituation.Value = cbEinbausituation.SelectedIndex;
                nUD_Azimut.Enabled = !Data.Modulfeld.IsAufgestaendert();
                // Status is updated before any azimuth reset and refresh below.
                UpdateStatus();

                // For a mounted installation the azimuth spinner is disabled and the orientation
                // is reset to 0.
                if (Data.Modulfeld.IsAufgestaendert())
                {
                    // A mounted area always has orientation 0; RefreshData then sets the azimuth
                    // spinner to 0 as well.
                    Data.Modulfeld.Modulausrichtung.Value = 0;
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Runs when focus leaves the combo box, after any change was written by
        /// SelectedIndexChanged.
        /// </summary>
        private void cbEinbausituation_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var i = cbEinbausituation.SelectedIndex;
            // Raises a warning when the user switches to a different, mounted installation type,
            // or when the area is mounted already.
            bool warning = (i != Data.Modulfeld.Einbausituation.Value && Data.Modulfeld.IsAufgestaendert(i)) || Data.Modulfeld.IsAufgestaendert();
            // For example, when the stored value is a non-mounted type and the user picked a
            // mounted one, the flag is set and the errors are sent.
            if (warning)
            {
                Data.Modulfeld.IsWarning = true;
                FehlerController.Instance.SendErrors();
            }
        }

        /// <summary>
        /// Both visibilities are read from the constraint manager once, at construction.
        /// </summary>
        private void DisableFeatures()
        {
            // Without multiple areas the add, copy and delete toolbar is hidden.
            toolStrip4.Visible = PVDBViewLoader.GetConstraintManager().IsMultipleModulArea();
            linkSolareDeckungsrate.Visible = PVDBViewLoader.GetConstraintManager().CoverageRatio();
        }

        /// <summary>
        /// One-time setup. The control ranges come from the model limits and are parsed with the
        /// invariant culture so the decimal separator does not depend on the user locale.
        /// </summary>
        private void LoadOnce()
        {
            // Captions and units come from the model properties rather than from resources.
            Lb_Neigung.Text = Data.Modulfeld.Modulneigung.Caption;
            Lb_Ausrichtung.Text = Data.Modulfeld.Modulausrichtung.Caption;
            Lb_Einbausituation.Text = Data.Modulfeld.Einbausituation.Caption;
            Lb_NeigungUnit.Text = Data.Modulfeld.Modulneigung.Unit;
            Lb_AusrichtungUnit.Text = Data.Modulfeld.Modulausrichtung.Unit;

            //Initialisieren der Komponenten im Value-Min-Max-Bereich
            nUD_Aufstell.Minimum = Convert.ToDecimal(Data.Modulfeld.Modulneigung.Min, System.Globalization.CultureInfo.InvariantCulture);
            nUD_Aufstell.Maximum = Convert.ToDecimal(Data.Modulfeld.Modulneigung.Max, System.Globalization.CultureInfo.InvariantCulture);
            nUD_Azimut.Minimum = Convert.ToDecimal(Data.Modulfeld.Modulausrichtung.Min, System.Globalization.CultureInfo.InvariantCulture);
            nUD_Azimut.Maximum = Convert.ToDecimal(Data.Modulfeld.Modulausrichtung.Max, System.Globalization.CultureInfo.InvariantCulture);
            uNEModulanzahl.MinValue = Convert.ToDecimal(Data.Modulfeld.Modulanzahl.Min, System.Globalization.CultureInfo.InvariantCulture);
            uNEModulanzahl.MaxValue = Convert.ToDecimal(Data.Modulfeld.Modulanzahl.Max, System.Globalization.CultureInfo.InvariantCulture);

            // The 10000 is only a starting value for the ref parameter. The module count maximum
            // is replaced only when the constraint manager reports a limit.
            int modulesCountLimit = 10000;
            // Returns true when a limit exists and then writes it into modulesCountLimit.
            bool isLimited = PVDBViewLoader.GetConstraintManager().ModulNumberLimit(ref modulesCountLimit);
            if (isLimited)
            {
                uNEModulanzahl.MaxValue = modulesCountLimit;
            }
            // The list of installation types is set again in RefreshData for each area.
            cbEinbausituation.DataSource = Data.Modulfeld.GetEinbausituationen();
            // Subscribing here is why LoadOnce must not run twice: a second call would open the
            // edit view twice per click.
            pictureBox1.MouseClick += ModulMouseEnter;
            // Called before the tree is filled, using the area count.
            DisableToolbar(Data.Modulfelder.Count);
            LoadTreeview();
            // Must follow the range setup, since a value outside a spinner's range would throw.
            RefreshData();

            //Erstellen des Dachbildes
            BildLaden(true);
        }

        /// <summary>
        /// Rebuilds the tree with one top-level node per area, plus a photo preview child when the
        /// photo plan feature is enabled. Node keys count up across both levels so they stay
        /// unique. With the preview enabled, area 0 gets keys 0 and 1 and area 1 gets keys 2 and 3.
        /// </summary>
        private void LoadTreeview()
        {
            // Reused for each area; subNode1 stays null while the photo plan feature is off.
            UltraTreeNode node1 = null;
            UltraTreeNode subNode1 = null;

            //Anlegen aller Modulflächen im UTree.
            ultraTree1.Nodes.Clear();

            //Die erste NodeID die vergeben wird
            int NodeID = 0;

            //Alle Modulflächen durchlaufen
            for (int i = 0; i < Data.Modulfelder.Count; i++)
            {
                // The area name is both the node text and the editable cell value.
                string text = Data.Modulfelder[i].ModulflaechenName;

                //Eintragenen der Items in den Tree
                node1 = ultraTree1.Nodes.Add(NodeID.ToString(), text);
                // The "ms" column set, defined in InitializeComponent, has a fixed image column
                // and an editable text column.
                node1.Override.ColumnSet = ultraTree1.ColumnSettings.ColumnSets["ms"];
                // One click puts the name cell into edit mode, which feeds CellValueChanged and
                // BeforeCellExitEditMode.
                node1.Override.CellClickAction = CellClickAction.EditCell;

                //Hinzufügen von Bildern
                node1.Cells[0].Appearance.Image = Images.modulflaeche;
                node1.Cells[1].Value = text;
                node1.Expanded = true;
                // The counter moves after each node so that keys stay unique across both levels.
                NodeID++;

                //Hinzufügen der Fotovorschau
                if (PVDBViewLoader.GetConstraintManager().PhotoPlan())
                {
                    subNode1 = node1.Nodes.Add(NodeID.ToString(), Resources.RS_Foto_Vorschau);
                    // The "pp" column set has no editable column.
                    subNode1.Override.ColumnSet = ultraTree1.ColumnSettings.ColumnSets["pp"];
                    subNode1.Cells[0].Appearance.Image = Images.photo_plan;
                    subNode1.Cells[1].Value = Resources.RS_Foto_Vorschau;
                    NodeID++;
                }
            }

            // Only top-level nodes are counted, so j equals the area index even when preview
            // children exist.
            int j = 0;

            //Selektieren des gewählten Nodes
            foreach (UltraTreeNode entry in ultraTree1.Nodes)
            {
                // The Nodes collection holds only root nodes, so this check always passes here.
                if (entry.Level == 0)
                {
                    // Selection from code happens while the tree has no focus, so AfterSelect
                    // ignores it.
                    if (j == Data.SelectedIdx)
                    {
                        entry.Selected = true;
                        break;
                    }
                    j++;
                }
            }

            // Adjusts the tree size to the new nodes.
            GUIConfigClass.SizeUltraTree(ultraTree1);
        }

        /// <summary>
        /// Also fires when RefreshData or BtnAdopt_Click set the spinner, not only on user input.
        /// </summary>
        private void nUD_Aufstell_ValueChanged(object sender, System.EventArgs e)
        {
            // The decimal value is stored as an integer degree.
            Data.Modulfeld.Modulneigung.Value = Convert.ToInt32(nUD_Aufstell.Value);
            panelAufstell.Refresh();
            // Wiring limits depend on the tilt, so they are recalculated on each change.
            ModelClass.Instance.InverterData.Verschaltungsgrenzen.StartCalculation();
            UpdateStatus();
        }

        /// <summary>
        /// Like the tilt handler, it also fires when the value is set from code.
        /// </summary>
        private void numericUpDown1_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // The azimuth is stored as an integer degree.
            Data.Modulfeld.Modulausrichtung.Value = Convert.ToInt32(nUD_Azimut.Value);
            panelAzimut.Refresh();
            ModelClass.Instance.InverterData.Verschaltungsgrenzen.StartCalculation();
            UpdateStatus();
        }

        private void panelAufstell_Paint(object sender, PaintEventArgs e)
        {
            // Converts degrees to radians for drawing. For example, 30 degrees gives about 0.5236.
            float alpha = (float)nUD_Aufstell.Value * (float)Math.PI / 180f;
            // The panel passed in as sender is the one drawn on.
            DrawingFunctions.DrawRadian(alpha, (Panel)sender, e);
        }

        private void panelAzimut_Paint(object sender, PaintEventArgs e)
        {
            // For example, -90 degrees gives about -1.5708.
            float phi = (float)nUD_Azimut.Value * (float)Math.PI / 180f;
            // The hemisphere flag decides how the compass is drawn.
            DrawingFunctions.DrawCompass(phi, (Panel)sender, e, isNordHalbKugel);
        }

        /// <summary>
        /// Syncs the photo plan controls with PhotoPlan.PhotoActiv. On deactivation with existing
        /// files, the user either deletes the files or keeps them, and keeping them turns the photo
        /// plan back on.
        /// </summary>
        private void RefeshPhotoPlan()
        {
            // Only deactivation with files on disk needs a decision.
            if (!PhotoPlan.PhotoActiv)
            {
                // The ini file stands for existing photo plan work on disk.
                if (File.Exists(PhotoPlan.PhotoPlanTempPath + PhotoPlan.IniFileName))
                {
                    DialogResult result = MessageBox.Show(Resources.RS_WennSiePhotoPlanDeaktivieren, Resources.RS_PhotoPlanFormular, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result == DialogResult.Yes)
                    {
                        // Yes discards the photo plan files and leaves the photo plan off.
                        PhotoPlan.DeleteFiles();
                    }
                    else
                    {
                        // No keeps the files and turns the photo plan back on, both globally and
                        // for the area.
                        PhotoPlan.PhotoActiv = true;
                        Data.Modulfeld.PhotoPlanActiv = true;
                    }
                }
            }

            // Blocks Cb_PhPl_CheckedChanged while the check box is set from code.
            CheckedChangeBlocked = true;
            // The guard flag is set around this line so the change is not treated as user input.
            Cb_PhPl.Checked = PhotoPlan.PhotoActiv;
            CheckedChangeBlocked = false;

            // The tool can only be started while the photo plan is active.
            BtnPhotoPlan.Enabled = PhotoPlan.PhotoActiv;
            // Values can only be adopted while the photo plan is active and its result file
            // exists. Otherwise the tilt label is cleared, and BtnAdopt_Click then skips the tilt.
            PhotoPlan.PhotoPlanAdopt = PhotoPlan.PhotoActiv && File.Exists(PhotoPlan.PhotoPlanTempPath + PhotoPlan.ReturnFile);
            // The count label is filled whether or not adoption is possible.
            Lb_PhPlNmbrOfModules.Text = PhotoPlan.GetNumberOfModules();

            if (PhotoPlan.PhotoPlanAdopt)
            {
                // A filled tilt label is what makes BtnAdopt_Click adopt the tilt.
                Lb_PhPlTilt.Text = PhotoPlan.GetModulesTilt();
            }
            else
            {
                Lb_PhPlTilt.Text = string.Empty;
            }

            // The adopt button and its labels are enabled only while adoption is possible.
            BtnAdopt.Enabled = PhotoPlan.PhotoPlanAdopt;
            Lb_Modulanzahl.Enabled = PhotoPlan.PhotoPlanAdopt;
            Lb_Modulneigung.Enabled = PhotoPlan.PhotoPlanAdopt;

            SetPhotoPlanPicture();
        }

        /// <summary>
        /// Reloads the controls from the current area. IsLoading suppresses the write-back in
        /// cbEinbausituation_SelectedIndexChanged during the fill.
        /// </summary>
        public void RefreshData()
        {
            // Re-reading the model here picks up a PVModule replaced elsewhere.
            Data = ModelClass.Instance.PVModule;
            IsLoading = true;
            // Fires cB_Generatorleistung_SelectedIndexChanged, which in roof mode copies the roof
            // count into Modulanzahl.
            cB_Generatorleistung.SelectedIndex = (int) Data.Modulfeld.IdxGeneratorleistungErmitteln;
            // Setting the spinners fires their ValueChanged handlers, which write back and start
            // the wiring calculation; a value outside the range set in LoadOnce throws.
            nUD_Aufstell.Value = Data.Modulfeld.Modulneigung.Value;
            nUD_Azimut.Value = Data.Modulfeld.Modulausrichtung.Value;
            // Rebinding resets the combo box, and the IsLoading flag keeps its handler from
            // writing to the model.
            cbEinbausituation.DataSource = Data.Modulfeld.GetEinbausituationen();
            cbEinbausituation.SelectedIndex = Data.Modulfeld.Einbausituation.Value;
            // The equality check in uNEModulanzahl_ValueChanged stops this from being written
            // back.
            uNEModulanzahl.Value = Data.Modulfeld.Modulanzahl.Value;
            // Type and power texts come from the area's module.
            Lb_Typ.Text = Data.Modulfeld.Modul.TypenText();
            Lb_Leistung.Text = Data.Modulfeld.Modul.LeistungsText();
            // Cleared at the end, so an exception earlier in the method leaves it set.
            IsLoading = false;
        }

        /// <summary>
        /// The direction order in the caption is mirrored for the southern hemisphere.
        /// </summary>
        private void SetAzimutCaption()
        {
            // Built only from resources, so the caption follows the UI language.
            string captionpart;
            if (isNordHalbKugel)
            {
                captionpart = Resources.RS_OBenN + Resources.RS_Osten + Resources.RS_Sueden + Resources.RS_OBenE + Resources.RS_Westen + Resources.RS_Norden + Resources.RS_Uebercompass;
                labelAzimutInfo.Text = captionpart;
            }
            else
            {
                captionpart = Resources.RS_OBenN + Resources.RS_Westen + Resources.RS_Norden + Resources.RS_OBenW + Resources.RS_Osten + Resources.RS_Sueden + Resources.RS_Uebercompass;
                labelAzimutInfo.Text = captionpart;
            }
        }

        /// <summary>
        /// Falls back to the built-in photo plan icon when no result picture exists.
        /// </summary>
        private void SetPhotoPlanPicture()
        {
            // The result picture is copied into a Bitmap, so the file is not kept locked.
            if (PhotoPlan.PhotoPlanPictureExists())
            {
                var imagePath = PhotoPlan.PhotoPlanTempPath + PhotoPlan.ImgFileResult;
                using (var img = Image.FromFile(imagePath))
                    pictureBoxPhotoPlan.Image = new Bitmap(img);
                // Zoom fits the photo into the box while keeping its aspect ratio.
                pictureBoxPhotoPlan.SizeMode = PictureBoxSizeMode.Zoom;
            }
            else
            {
                pictureBoxPhotoPlan.Image = Images.photo_plan;
                // The small icon is centred rather than stretched.
                pictureBoxPhotoPlan.SizeMode = PictureBoxSizeMode.CenterImage;
            }
        }

        /// <summary>
        /// Copies the current area together with its wiring and its roof polygon. Roof2D is indexed
        /// like the area list, so both must grow together.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Returns the new area's ID, which the wiring copy needs.
            var modulflaechenId = Data.CopyFlaeche(Data.Modulfeld);
            //Add copy to InverterData Aktuelle Verschaltung
            VerschaltungsController.Instance.CopyVerschaltung(Data.Modulfeld.ModulfeldID, modulflaechenId);
            //Add copy to Roof2D
            ModelClass.Instance.Roof2D.Add(ObjectSerializer.CopyObjectWithDataContracts<PolygonRoof2D>(ModelClass.Instance.GetCurrentPolygonRoof));

            // Cached roof pictures are deleted because their index-based names no longer fit after
            // the copy.
            BildLoeschen();
            // Rebuilds the tree and reloads the controls.
            UpdatePage();
            // Recalculates the wiring with the copied area included.
            VerschaltungsController.Instance.ReCalculate(false);
            // The total power now includes the copied area.
            LbGesLeistung.Text = Data.GeneratorleistungText;
        }

        /// <summary>
        /// The wiring and the roof are removed while Data.Modulfeld and SelectedIdx still point at
        /// the area to delete. After DeleteFlaeche they refer to another area.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //Aktuelle Verschaltung anpassen
            VerschaltungsController.Instance.DeleteVerschaltung(Data.Modulfeld.ModulfeldID);
            // Roof2D is indexed like the area list, so the roof is removed at the same index.
            ModelClass.Instance.Roof2D.RemoveAt(Data.SelectedIdx);

            // After this, SelectedIdx and Modulfeld refer to another area.
            Data.DeleteFlaeche(Data.SelectedIdx);
            // Brings the current wiring in line with the new selection.
            VerschaltungsController.Instance.AdaptAktVerschaltung();

            // The tree is rebuilt without the deleted node.
            UpdatePage();
            VerschaltungsController.Instance.ReCalculate(false);
            // The total power no longer includes the deleted area.
            LbGesLeistung.Text = Data.GeneratorleistungText;
        }

        /// <summary>
        /// A new area is created as a copy of the current one.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Shares the copy path, so a new area starts with the same values, wiring and roof as
            // the current one.
            toolStripButton1_Click(sender, e);
        }

        /// <summary>
        /// Runs on the control's Load event.
        /// </summary>
        private void ucPvField_Load(object sender, EventArgs e)
        {
            // Overrides the TwoColor border set in InitializeComponent.
            uPBDach.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        }

        /// <summary>
        /// Only a selection made by the user, while the tree has focus, is acted on. Selections set
        /// from code, as in LoadTreeview or BtnAdopt_Click, return early.
        /// </summary>
        private void ultraTree1_AfterSelect(object sender, SelectEventArgs e)
        {
            // True for area nodes and false for photo preview nodes.
            bool isModulflaeche;

            // Only user selections are handled; selections made from code happen while the tree
            // has no focus.
            if (!((UltraTree)sender).Focused)
            {
                return;
            }
            // Deselecting everything changes nothing.
            if (e.NewSelections.Count == 0)
            {
                return;
            }

            // Area nodes are at level 0 and preview nodes at level 1.
            isModulflaeche = ultraTree1.SelectedNodes[0].Level == 0;
            PaModulflaeche.Visible = isModulflaeche;
            PaPhotoplan.Visible = !isModulflaeche;
            // Keeps the delete button state current on every selection.
            DisableToolbar(Data.Modulfelder.Count);

            if (isModulflaeche )
            {
                // The node index is used as the area index. This holds because area nodes are the
                // only root nodes.
                if (Data.SelectedIdx != e.NewSelections[0].Index)
                {
                    // Changing the index makes Data.Modulfeld point at the new area.
                    Data.SelectedIdx = e.NewSelections[0].Index;
                    // The wiring controller follows the new area before the controls are reloaded.
                    VerschaltungsController.Instance.ChangeSelection(Data.Modulfeld);
                    RefreshData();
                    // The picture is forced to regenerate because it belongs to the new index.
                    BildLaden(true);
                    SetInformationText();
                }
            }
            else
            {
                // The preview node shows the photo plan state stored for the selected area.
                PhotoPlan.PhotoActiv = Data.Modulfeld.PhotoPlanActiv;
                // The photo plan panel then shows the state stored for this area.
                RefeshPhotoPlan();
            }
        }

        /// <summary>
        /// For example, with one area the button is disabled, and with two or more it is enabled.
        /// </summary>
        private void DisableToolbar(int aCount)
        {
            //Zum Löschen der Ebene bedarf es mehr als eine Ebene
            tsLoeschen.Enabled = (aCount != 1);
        }

        /// <summary>
        /// The edited name is buffered by CellValueChanged and is applied only when editing ends. A
        /// null value means nothing was edited.
        /// </summary>
        private void ultraTree1_BeforeCellExitEditMode(object sender, BeforeCellExitEditModeEventArgs e)
        {
            // Leaving edit mode without a change keeps the name as it is.
            if (NewValue == null)
            {
                return;
            }

            if (PhotoPlan.PhotoActiv)
            {
                // The files are renamed before the area name changes, because RenameFiles needs
                // the old name.
                PhotoPlan.RenameFiles(Data.Modulfeld.ModulflaechenName, NewValue.ToString());
            }

            Data.Modulfeld.ModulflaechenName = NewValue.ToString();

            // Reset so a later exit without editing does not apply an old value.
            NewValue = null;
            UpdateStatus();
            // Errors are resent because area names can appear in the error list.
            FehlerController.Instance.SendErrors();
        }

        /// <summary>
        /// Fires for each change in the editing cell, so only the last value is kept.
        /// </summary>
        private void ultraTree1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            NewValue = e.CurrentValue;
        }

        /// <summary>
        /// Refreshes the area and total power labels and the module count label, then resends the
        /// error list.
        /// </summary>
        public void SetInformationText()
        {
            // The area power comes from the area, the total power from the whole model.
            LbResLeistung.Text = Data.Modulfeld.GeneratorleistungText;
            LbAnzahl.Text = Data.Modulfeld.Modulanzahl.Value.ToString();
            LbGesLeistung.Text = Data.GeneratorleistungText;
            // Called whenever a value that affects power or count changes.
            FehlerController.Instance.SendErrors();
            UpdateStatus();
        }

        /// <summary>
        /// PaModulanzahl_Paint writes the model value into the editor on every paint. The equality
        /// check stops that from writing back and refreshing on each repaint.
        /// </summary>
        private void uNEModulanzahl_ValueChanged(object sender, EventArgs e)
        {
            // For example, with a stored count of 20, an editor value of 20 returns at once, while
            // 21 is stored and the labels are refreshed.
            if (Data.Modulfeld.Modulanzahl.Value == Convert.ToInt32(uNEModulanzahl.Value))
            {
                return;
            }

            Data.Modulfeld.Modulanzahl.Value = Convert.ToInt32(uNEModulanzahl.Value);
            SetInformationText();
        }

        /// <summary>
        /// Used after adding or removing areas, when the tree and index may no longer match.
        /// </summary>
        private void UpdatePage()
        {
            DisableToolbar(Data.Modulfelder.Count);
            LoadTreeview();
            RefreshData();
            UpdateStatus();
        }

        /// <summary>
        /// When a node collapses while one of its children is selected, the selection moves to the
        /// top-level ancestor, so a hidden child is never left selected.
        /// </summary>
        private void ultraTree1_AfterCollapse(object sender, NodeEventArgs e)
        {
            // Selection on an area node is left as it is.
            if (ultraTree1.SelectedNodes[0].Level == 0)
            {
                return;
            }
            // Get the active node.
            if (ultraTree1.SelectedNodes[0].Level != 0)
            {
                // Starts at the parent so the loop runs only while above the root level.
                UltraTreeNode activeNode = ultraTree1.SelectedNodes[0].Parent;

                // Climb the tree until we reach the top level node that is the
                // ancestor of the active node.
                while (activeNode.Level != 0)
                    activeNode = activeNode.Parent;

                // Clears the old selection first so only the ancestor stays selected.
                ultraTree1.SelectedNodes.Clear();
                activeNode.Selected = true;
            }
        }

        /// <summary>
        /// Index 0 derives the count from the roof and shows the roof panel. Index 1 shows the
        /// manual count editor. With index 0 the count is overwritten by the roof module count.
        /// </summary>
        private void cB_Generatorleistung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 shows the manual count panel, despite the variable's name.
            var IndexUmschalterDach = (cB_Generatorleistung.SelectedIndex == 1);
            var IndexUmschalterModule = (cB_Generatorleistung.SelectedIndex == 0);
            // Index 0 shows the roof panel.
            PaDach.Visible = IndexUmschalterModule;
            PaModulanzahl.Visible = IndexUmschalterDach;
            // The mode is stored on the area, and RefreshData restores it from there.
            Data.Modulfeld.IdxGeneratorleistungErmitteln = (ModuleArea.Generatorauslegung)cB_Generatorleistung.SelectedIndex;

            //Wenn die Generatorleistung anhand des Dachs ermittelt wird, Modulanzahl aus dem Dach übernehmen
            if (IndexUmschalterModule)
            {
                // For example, with 30 modules on the roof and a manual count of 24, switching to
                // roof mode sets the count to 30.
                Data.Modulfeld.Modulanzahl.Value = Data.Modulfeld.DachModulanzahl;
            }

            // Labels show the count that is now in effect.
            SetInformationText();
        }

        /// <summary>
        /// Keeps the editor in step with counts changed elsewhere, such as a roof count or photo
        /// plan adoption.
        /// </summary>
        private void PaModulanzahl_Paint(object sender, PaintEventArgs e)
        {
            // Runs on each repaint of the count panel, and the equality check in the ValueChanged
            // handler stops a write-back loop.
            uNEModulanzahl.Value = Data.Modulfeld.Modulanzahl.Value;
        }

        private void linkSolareDeckungsrate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The form gets this view, the presenter and the model.
            var solareDeckungsrate = new FormSolaredeckungsrate(this, IPvFieldPresenter, Data);
            solareDeckungsrate.Text = Resources.RS_SolareDeckungsrate;
            // Show is not modal, so this control stays usable while the form is open.
            solareDeckungsrate.Show();
        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the component container when disposing, then lets the base class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler used above; the two nodes added here are
        /// removed by LoadTreeview, and the "ms" and "pp" column sets are the ones it assigns, with
        /// column 1 of "ms" being the text column the constructor colours.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPvField));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn2 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet2 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn3 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn4 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet3 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uGBInformation1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsLoeschen = new System.Windows.Forms.ToolStripButton();
            this.PaModulflaeche = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.PaContainer = new System.Windows.Forms.Panel();
            this.PaModulanzahl = new System.Windows.Forms.Panel();
            this.linkSolareDeckungsrate = new System.Windows.Forms.LinkLabel();
            this.uNEModulanzahl = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.PaDach = new System.Windows.Forms.Panel();
            this.uPBDach = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnDachparameter = new System.Windows.Forms.Button();
            this.panelAzimut = new System.Windows.Forms.Panel();
            this.Lb_Neigung = new System.Windows.Forms.Label();
            this.Lb_Ausrichtung = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelAzimutInfo = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.nUD_Azimut = new System.Windows.Forms.NumericUpDown();
            this.Lb_NeigungUnit = new System.Windows.Forms.Label();
            this.Lb_Einbausituation = new System.Windows.Forms.Label();
            this.cbEinbausituation = new System.Windows.Forms.ComboBox();
            this.panelAufstell = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cB_Generatorleistung = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LbAnzahl = new System.Windows.Forms.Label();
            this.LbAnzahlBez = new System.Windows.Forms.Label();
            this.LbResLeistung = new System.Windows.Forms.Label();
            this.LbResBez = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Lb_AusrichtungUnit = new System.Windows.Forms.Label();
            this.nUD_Aufstell = new System.Windows.Forms.NumericUpDown();
            this.PaPhotoplan = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBoxPhotoPlan = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Lb_Hint = new System.Windows.Forms.Label();
            this.gBoxPhotoPlanWerte = new System.Windows.Forms.GroupBox();
            this.BtnAdopt = new System.Windows.Forms.Button();
            this.Lb_PhPlTilt = new System.Windows.Forms.Label();
            this.Lb_PhPlNmbrOfModules = new System.Windows.Forms.Label();
            this.Lb_Modulneigung = new System.Windows.Forms.Label();
            this.Lb_Modulanzahl = new System.Windows.Forms.Label();
            this.Cb_PhPl = new System.Windows.Forms.CheckBox();
            this.BtnPhotoPlan = new System.Windows.Forms.Button();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnModul = new System.Windows.Forms.Button();
            this.Lb_Leistung = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Lb_Typ = new System.Windows.Forms.Label();
            this.LbGesLeistung = new System.Windows.Forms.Label();
            this.LbGesamt = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGBInformation1)).BeginInit();
            this.uGBInformation1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.toolStrip4.SuspendLayout();
            this.PaModulflaeche.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.PaContainer.SuspendLayout();
            this.PaModulanzahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNEModulanzahl)).BeginInit();
            this.PaDach.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Azimut)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Aufstell)).BeginInit();
            this.PaPhotoplan.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhotoPlan)).BeginInit();
            this.panel4.SuspendLayout();
            this.gBoxPhotoPlanWerte.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.uGBInformation1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LbGesLeistung, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.LbGesamt, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // uGBInformation1
            // 
            this.uGBInformation1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            this.tableLayoutPanel1.SetColumnSpan(this.uGBInformation1, 4);
            this.uGBInformation1.Controls.Add(this.splitContainer4);
            resources.ApplyResources(this.uGBInformation1, "uGBInformation1");
            this.uGBInformation1.Name = "uGBInformation1";
            this.tableLayoutPanel1.SetRowSpan(this.uGBInformation1, 3);
            this.uGBInformation1.UseAppStyling = false;
            // 
            // splitContainer4
            // 
            this.splitContainer4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.splitContainer4, "splitContainer4");
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer4.Panel1.Controls.Add(this.ultraTree1);
            this.splitContainer4.Panel1.Controls.Add(this.toolStrip4);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer4.Panel2.Controls.Add(this.PaModulflaeche);
            this.splitContainer4.Panel2.Controls.Add(this.PaPhotoplan);
            this.splitContainer4.Panel2.Controls.Add(this.tableLayoutPanel3);
            // 
            // ultraTree1
            // 
            appearance1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ultraTree1.Appearance = appearance1;
            this.ultraTree1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraTree1.ColumnSettings.AllowColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.ultraTree1.ColumnSettings.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTree1.ColumnSettings.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.TwoColor;
            this.ultraTree1.ColumnSettings.BorderStyleColumnHeader = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            appearance2.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.ultraTree1.ColumnSettings.ColumnHeaderAppearance = appearance2;
            ultraTreeColumnSet1.AllowCellSizing = Infragistics.Win.UltraWinTree.LayoutSizing.Horizontal;
            ultraTreeColumnSet1.ColumnAutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.AllNodes;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            ultraTreeNodeColumn1.ActiveCellAppearance = appearance3;
            ultraTreeNodeColumn1.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Disabled;
            ultraTreeNodeColumn1.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            ultraTreeNodeColumn1.CellAppearance = appearance4;
            ultraTreeNodeColumn1.Key = "Image";
            ultraTreeNodeColumn1.LayoutInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
            ultraTreeNodeColumn1.LayoutInfo.SpanX = 2;
            ultraTreeNodeColumn1.LayoutInfo.SpanY = 2;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            ultraTreeNodeColumn2.ActiveCellAppearance = appearance5;
            ultraTreeNodeColumn2.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Full;
            ultraTreeNodeColumn2.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            ultraTreeNodeColumn2.AutoSizeMode = Infragistics.Win.UltraWinTree.ColumnAutoSizeMode.None;
            ultraTreeNodeColumn2.CanShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BorderColor = System.Drawing.Color.DarkGray;
            appearance6.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "FontData|";
            ultraTreeNodeColumn2.CellAppearance = appearance6;
            ultraTreeNodeColumn2.Key = "Text";
            ultraTreeNodeColumn2.LayoutInfo.PreferredCellSize = new System.Drawing.Size(100, 0);
            ultraTreeNodeColumn2.LayoutInfo.SpanX = 2;
            ultraTreeNodeColumn2.LayoutInfo.SpanY = 2;
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn2);
            ultraTreeColumnSet1.Key = "ms";
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            ultraTreeColumnSet2.ActiveCellAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            ultraTreeNodeColumn3.ActiveCellAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = "FontData|";
            ultraTreeNodeColumn3.CellAppearance = appearance9;
            ultraTreeNodeColumn3.Key = "Image";
            ultraTreeNodeColumn3.LayoutInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
            appearance10.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            ultraTreeNodeColumn4.CellAppearance = appearance10;
            ultraTreeNodeColumn4.Key = "Text";
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn3);
            ultraTreeColumnSet2.Columns.Add(ultraTreeNodeColumn4);
            ultraTreeColumnSet2.Key = "pp";
            this.ultraTree1.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet1);
            this.ultraTree1.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet2);
            this.ultraTree1.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            this.ultraTree1.ColumnSettings.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.None;
            ultraTreeColumnSet3.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraTreeColumnSet3.BorderStyleColumnHeader = Infragistics.Win.UIElementBorderStyle.None;
            ultraTreeColumnSet3.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            ultraTreeColumnSet3.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTree1.ColumnSettings.RootColumnSet = ultraTreeColumnSet3;
            this.ultraTree1.ColumnSettings.ShowBandNodes = Infragistics.Win.UltraWinTree.ShowBandNodes.Never;
            this.ultraTree1.ColumnSettings.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(this.ultraTree1, "ultraTree1");
            this.ultraTree1.FullRowSelect = true;
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ultraTree1.IncludeCollapsedDescendantsOnRangeSelection = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.ultraTree1.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.None;
            ultraTreeNode1.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.Disabled;
            resources.ApplyResources(ultraTreeNode1, "ultraTreeNode1");
            ultraTreeNode1.ForceApplyResources = "";
            resources.ApplyResources(ultraTreeNode2, "ultraTreeNode2");
            ultraTreeNode2.ForceApplyResources = "";
            this.ultraTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode2});
            appearance11.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = "FontData|";
            _override1.ActiveNodeAppearance = appearance11;
            appearance12.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = "FontData|";
            _override1.SelectedNodeAppearance = appearance12;
            this.ultraTree1.Override = _override1;
            this.ultraTree1.SelectionBehavior = Infragistics.Win.UltraWinTree.SelectionBehavior.ExtendedAutoDrag;
            this.ultraTree1.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.FreeForm;
            this.ultraTree1.AfterCollapse += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterCollapse);
            this.ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
            this.ultraTree1.BeforeCellExitEditMode += new Infragistics.Win.UltraWinTree.BeforeCellExitEditModeEventHandler(this.ultraTree1_BeforeCellExitEditMode);
            this.ultraTree1.CellValueChanged += new Infragistics.Win.UltraWinTree.CellValueChangedEventHandler(this.ultraTree1_CellValueChanged);
            // 
            // toolStrip4
            // 
            this.toolStrip4.BackColor = System.Drawing.Color.White;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.tsLoeschen});
            this.toolStrip4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.toolStrip4, "toolStrip4");
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = Images.neu;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = Images.kopieren;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsLoeschen
            // 
            this.tsLoeschen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLoeschen.Image = Images.loeschen;
            resources.ApplyResources(this.tsLoeschen, "tsLoeschen");
            this.tsLoeschen.Name = "tsLoeschen";
            this.tsLoeschen.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // PaModulflaeche
            // 
            this.PaModulflaeche.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.PaModulflaeche, "PaModulflaeche");
            this.PaModulflaeche.Name = "PaModulflaeche";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.PaContainer, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.panelAzimut, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.Lb_Neigung, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.Lb_Ausrichtung, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.Lb_Einbausituation, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.cbEinbausituation, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.panelAufstell, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.label2, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.cB_Generatorleistung, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.panel3, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.panel6, 2, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // PaContainer
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.PaContainer, 4);
            this.PaContainer.Controls.Add(this.PaModulanzahl);
            this.PaContainer.Controls.Add(this.PaDach);
            resources.ApplyResources(this.PaContainer, "PaContainer");
            this.PaContainer.Name = "PaContainer";
            // 
            // PaModulanzahl
            // 
            this.PaModulanzahl.Controls.Add(this.linkSolareDeckungsrate);
            this.PaModulanzahl.Controls.Add(this.uNEModulanzahl);
            resources.ApplyResources(this.PaModulanzahl, "PaModulanzahl");
            this.PaModulanzahl.Name = "PaModulanzahl";
            this.PaModulanzahl.Paint += new System.Windows.Forms.PaintEventHandler(this.PaModulanzahl_Paint);
            // 
            // linkSolareDeckungsrate
            // 
            resources.ApplyResources(this.linkSolareDeckungsrate, "linkSolareDeckungsrate");
            this.linkSolareDeckungsrate.Name = "linkSolareDeckungsrate";
            this.linkSolareDeckungsrate.TabStop = true;
            this.linkSolareDeckungsrate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSolareDeckungsrate_LinkClicked);
            // 
            // uNEModulanzahl
            // 
            resources.ApplyResources(this.uNEModulanzahl, "uNEModulanzahl");
            this.uNEModulanzahl.Name = "uNEModulanzahl";
            this.uNEModulanzahl.PromptChar = ' ';
            this.uNEModulanzahl.ValueChanged += new System.EventHandler(this.uNEModulanzahl_ValueChanged);
            // 
            // PaDach
            // 
            this.PaDach.Controls.Add(this.uPBDach);
            this.PaDach.Controls.Add(this.btnDachparameter);
            resources.ApplyResources(this.PaDach, "PaDach");
            this.PaDach.Name = "PaDach";
            // 
            // uPBDach
            // 
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = "FontData|";
            this.uPBDach.Appearance = appearance13;
            this.uPBDach.BorderShadowColor = System.Drawing.Color.Empty;
            this.uPBDach.BorderStyle = Infragistics.Win.UIElementBorderStyle.TwoColor;
            resources.ApplyResources(this.uPBDach, "uPBDach");
            this.uPBDach.Name = "uPBDach";
            // 
            // btnDachparameter
            // 
            resources.ApplyResources(this.btnDachparameter, "btnDachparameter");
            this.btnDachparameter.Name = "btnDachparameter";
            this.btnDachparameter.UseVisualStyleBackColor = true;
            this.btnDachparameter.Click += new System.EventHandler(this.btnDachparameter_Click);
            // 
            // panelAzimut
            // 
            resources.ApplyResources(this.panelAzimut, "panelAzimut");
            this.panelAzimut.Name = "panelAzimut";
            this.panelAzimut.Paint += new System.Windows.Forms.PaintEventHandler(this.panelAzimut_Paint);
            // 
            // Lb_Neigung
            // 
            resources.ApplyResources(this.Lb_Neigung, "Lb_Neigung");
            this.Lb_Neigung.Name = "Lb_Neigung";
            // 
            // Lb_Ausrichtung
            // 
            resources.ApplyResources(this.Lb_Ausrichtung, "Lb_Ausrichtung");
            this.Lb_Ausrichtung.Name = "Lb_Ausrichtung";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.labelAzimutInfo, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // labelAzimutInfo
            // 
            resources.ApplyResources(this.labelAzimutInfo, "labelAzimutInfo");
            this.labelAzimutInfo.ForeColor = System.Drawing.Color.Gray;
            this.labelAzimutInfo.Name = "labelAzimutInfo";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.nUD_Azimut);
            this.panel5.Controls.Add(this.Lb_NeigungUnit);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // nUD_Azimut
            // 
            resources.ApplyResources(this.nUD_Azimut, "nUD_Azimut");
            this.nUD_Azimut.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nUD_Azimut.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.nUD_Azimut.Name = "nUD_Azimut";
            this.nUD_Azimut.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // Lb_NeigungUnit
            // 
            resources.ApplyResources(this.Lb_NeigungUnit, "Lb_NeigungUnit");
            this.Lb_NeigungUnit.Name = "Lb_NeigungUnit";
            // 
            // Lb_Einbausituation
            // 
            resources.ApplyResources(this.Lb_Einbausituation, "Lb_Einbausituation");
            this.Lb_Einbausituation.Name = "Lb_Einbausituation";
            // 
            // cbEinbausituation
            // 
            resources.ApplyResources(this.cbEinbausituation, "cbEinbausituation");
            this.cbEinbausituation.BackColor = System.Drawing.SystemColors.Window;
            this.cbEinbausituation.FormattingEnabled = true;
            this.cbEinbausituation.Name = "cbEinbausituation";
            this.cbEinbausituation.SelectedIndexChanged += new System.EventHandler(this.cbEinbausituation_SelectedIndexChanged);
            this.cbEinbausituation.Validating += new System.ComponentModel.CancelEventHandler(this.cbEinbausituation_Validating);
            // 
            // panelAufstell
            // 
            resources.ApplyResources(this.panelAufstell, "panelAufstell");
            this.panelAufstell.Name = "panelAufstell";
            this.panelAufstell.Paint += new System.Windows.Forms.PaintEventHandler(this.panelAufstell_Paint);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cB_Generatorleistung
            // 
            resources.ApplyResources(this.cB_Generatorleistung, "cB_Generatorleistung");
            this.cB_Generatorleistung.FormattingEnabled = true;
            this.cB_Generatorleistung.Items.AddRange(new object[] {
            resources.GetString("cB_Generatorleistung.Items"),
            resources.GetString("cB_Generatorleistung.Items1")});
            this.cB_Generatorleistung.Name = "cB_Generatorleistung";
            this.cB_Generatorleistung.SelectedIndexChanged += new System.EventHandler(this.cB_Generatorleistung_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.panel3, 4);
            this.panel3.Controls.Add(this.LbAnzahl);
            this.panel3.Controls.Add(this.LbAnzahlBez);
            this.panel3.Controls.Add(this.LbResLeistung);
            this.panel3.Controls.Add(this.LbResBez);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // LbAnzahl
            // 
            resources.ApplyResources(this.LbAnzahl, "LbAnzahl");
            this.LbAnzahl.Name = "LbAnzahl";
            // 
            // LbAnzahlBez
            // 
            resources.ApplyResources(this.LbAnzahlBez, "LbAnzahlBez");
            this.LbAnzahlBez.Name = "LbAnzahlBez";
            // 
            // LbResLeistung
            // 
            resources.ApplyResources(this.LbResLeistung, "LbResLeistung");
            this.LbResLeistung.Name = "LbResLeistung";
            // 
            // LbResBez
            // 
            resources.ApplyResources(this.LbResBez, "LbResBez");
            this.LbResBez.Name = "LbResBez";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.Lb_AusrichtungUnit);
            this.panel6.Controls.Add(this.nUD_Aufstell);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // Lb_AusrichtungUnit
            // 
            resources.ApplyResources(this.Lb_AusrichtungUnit, "Lb_AusrichtungUnit");
            this.Lb_AusrichtungUnit.Name = "Lb_AusrichtungUnit";
            // 
            // nUD_Aufstell
            // 
            resources.ApplyResources(this.nUD_Aufstell, "nUD_Aufstell");
            this.nUD_Aufstell.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nUD_Aufstell.Name = "nUD_Aufstell";
            this.nUD_Aufstell.ValueChanged += new System.EventHandler(this.nUD_Aufstell_ValueChanged);
            // 
            // PaPhotoplan
            // 
            this.PaPhotoplan.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.PaPhotoplan, "PaPhotoplan");
            this.PaPhotoplan.Name = "PaPhotoplan";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel7);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.gBoxPhotoPlanWerte, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.Cb_PhPl, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.BtnPhotoPlan, 1, 2);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBoxPhotoPlan);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.tableLayoutPanel7.SetRowSpan(this.panel2, 3);
            // 
            // pictureBoxPhotoPlan
            // 
            this.pictureBoxPhotoPlan.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureBoxPhotoPlan, "pictureBoxPhotoPlan");
            this.pictureBoxPhotoPlan.Image = Images.photo_plan;
            this.pictureBoxPhotoPlan.Name = "pictureBoxPhotoPlan";
            this.pictureBoxPhotoPlan.TabStop = false;
            // 
            // panel4
            // 
            this.tableLayoutPanel7.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.Lb_Hint);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // Lb_Hint
            // 
            resources.ApplyResources(this.Lb_Hint, "Lb_Hint");
            this.Lb_Hint.Name = "Lb_Hint";
            // 
            // gBoxPhotoPlanWerte
            // 
            resources.ApplyResources(this.gBoxPhotoPlanWerte, "gBoxPhotoPlanWerte");
            this.gBoxPhotoPlanWerte.Controls.Add(this.BtnAdopt);
            this.gBoxPhotoPlanWerte.Controls.Add(this.Lb_PhPlTilt);
            this.gBoxPhotoPlanWerte.Controls.Add(this.Lb_PhPlNmbrOfModules);
            this.gBoxPhotoPlanWerte.Controls.Add(this.Lb_Modulneigung);
            this.gBoxPhotoPlanWerte.Controls.Add(this.Lb_Modulanzahl);
            this.gBoxPhotoPlanWerte.Name = "gBoxPhotoPlanWerte";
            this.gBoxPhotoPlanWerte.TabStop = false;
            // 
            // BtnAdopt
            // 
            resources.ApplyResources(this.BtnAdopt, "BtnAdopt");
            this.BtnAdopt.Name = "BtnAdopt";
            this.BtnAdopt.UseVisualStyleBackColor = true;
            this.BtnAdopt.Click += new System.EventHandler(this.BtnAdopt_Click);
            // 
            // Lb_PhPlTilt
            // 
            resources.ApplyResources(this.Lb_PhPlTilt, "Lb_PhPlTilt");
            this.Lb_PhPlTilt.BackColor = System.Drawing.Color.White;
            this.Lb_PhPlTilt.Name = "Lb_PhPlTilt";
            // 
            // Lb_PhPlNmbrOfModules
            // 
            resources.ApplyResources(this.Lb_PhPlNmbrOfModules, "Lb_PhPlNmbrOfModules");
            this.Lb_PhPlNmbrOfModules.BackColor = System.Drawing.Color.White;
            this.Lb_PhPlNmbrOfModules.Name = "Lb_PhPlNmbrOfModules";
            // 
            // Lb_Modulneigung
            // 
            resources.ApplyResources(this.Lb_Modulneigung, "Lb_Modulneigung");
            this.Lb_Modulneigung.Name = "Lb_Modulneigung";
            // 
            // Lb_Modulanzahl
            // 
            resources.ApplyResources(this.Lb_Modulanzahl, "Lb_Modulanzahl");
            this.Lb_Modulanzahl.Name = "Lb_Modulanzahl";
            // 
            // Cb_PhPl
            // 
            resources.ApplyResources(this.Cb_PhPl, "Cb_PhPl");
            this.Cb_PhPl.Name = "Cb_PhPl";
            this.Cb_PhPl.UseVisualStyleBackColor = true;
            this.Cb_PhPl.CheckedChanged += new System.EventHandler(this.Cb_PhPl_CheckedChanged);
            // 
            // BtnPhotoPlan
            // 
            resources.ApplyResources(this.BtnPhotoPlan, "BtnPhotoPlan");
            this.BtnPhotoPlan.Name = "BtnPhotoPlan";
            this.BtnPhotoPlan.UseVisualStyleBackColor = true;
            this.BtnPhotoPlan.Click += new System.EventHandler(this.BtnPhotoPlan_Click);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 2, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnModul);
            this.panel1.Controls.Add(this.Lb_Leistung);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.Lb_Typ);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnModul
            // 
            resources.ApplyResources(this.btnModul, "btnModul");
            this.btnModul.Image = Images.modul_silizium;
            this.btnModul.Name = "btnModul";
            this.btnModul.UseVisualStyleBackColor = true;
            this.btnModul.Click += new System.EventHandler(this.btnModul_Click);
            // 
            // Lb_Leistung
            // 
            resources.ApplyResources(this.Lb_Leistung, "Lb_Leistung");
            this.Lb_Leistung.Name = "Lb_Leistung";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = Images.meldungen_info;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Lb_Typ
            // 
            resources.ApplyResources(this.Lb_Typ, "Lb_Typ");
            this.Lb_Typ.Name = "Lb_Typ";
            // 
            // LbGesLeistung
            // 
            resources.ApplyResources(this.LbGesLeistung, "LbGesLeistung");
            this.LbGesLeistung.Name = "LbGesLeistung";
            // 
            // LbGesamt
            // 
            resources.ApplyResources(this.LbGesamt, "LbGesamt");
            this.LbGesamt.Name = "LbGesamt";
            // 
            // ucPvField
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucPvField";
            this.Tag = "ucPvField";
            this.Load += new System.EventHandler(this.ucPvField_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGBInformation1)).EndInit();
            this.uGBInformation1.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.PaModulflaeche.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.PaContainer.ResumeLayout(false);
            this.PaModulanzahl.ResumeLayout(false);
            this.PaModulanzahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNEModulanzahl)).EndInit();
            this.PaDach.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Azimut)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUD_Aufstell)).EndInit();
            this.PaPhotoplan.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPhotoPlan)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gBoxPhotoPlanWerte.ResumeLayout(false);
            this.gBoxPhotoPlanWerte.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
