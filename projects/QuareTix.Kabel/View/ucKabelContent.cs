/*
 * Edits the cable data of a model in a WinForms user control: cross sections and lengths of the
 * string, DC main and AC lines for each cable and MPP cable, or one overall loss in percent. The
 * constructor stores the model, controller, GUI configurator and status sink. It then fills the
 * cross-section lists in the chosen units and loads the first cable and its first MPP cable into
 * the editors. Tree, combo box and editor handlers write values back into the current KabelDef or
 * MPPKabel in metres and mm², then refresh the controller's loss texts through UpdateValues and
 * notify the status sink. AktKabel and AktMPP are shared by all handlers and are handed to the
 * controller, while IsLoading suppresses the refresh while several editors are filled in a row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.TelriLor;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using QuareTix.Kabel.Model;

namespace QuareTix.Kabel.View
{
    public partial class ucKabelContent : UserControl
    {
        #region Properties

        /// <summary>
        /// The controller is given the current cable and MPP cable, and returns the cross-section
        /// proposals and every loss text shown here.
        /// </summary>
        public KabelController Controller { get; set; }
        public KabelModel Data { get; set; }

        /// <summary>
        /// Supplies the colours and the control setup, and is passed on to the dialogs this control
        /// opens.
        /// </summary>
        IGuiConfigurator GuiConfig { get; set; }
        /// <summary>
        /// Notified after each recalculation of the losses and after each change of the overall
        /// loss.
        /// </summary>
        public IUpdateStatus UpdateStatus { get; set; }
       

        #endregion

        #region Constructor / LoadData

        /// <summary>
        /// Erstellt ein ucKabelContent-Objekt mittels des übergebenen KabelModel-Objektes, 
        /// des übergebenen KabelController-Objektes, des IGuiConfigurator-Objektes und des IUpdateStatus-Objektes.
        /// </summary>
        /// <param name="aData">Das KabelModel-Objekt.</param>
        /// <param name="aController">Das KabelController-Objekt.</param>
        /// <param name="aGuiConfig">Das IGuiConfigurator-Objekt.</param>
        /// <param name="aUpdateStatus">Das IUpdateStatus-Objekt.</param>
        public ucKabelContent(KabelModel aData, KabelController aController, IGuiConfigurator aGuiConfig, IUpdateStatus aUpdateStatus)
        {
            //Initialisiert die Komponenten
            InitializeComponent();

            
            //Übernimmt das GuiConfigurator-Objekt und konfiguriert die Controls
            GuiConfig= aGuiConfig;
            // Runs before the colour assignments below, so any colour it sets on those controls is
            // replaced by them.
            GuiConfig.ConfigureControls( this);

            //Übernimmt das KabelModel-Objekt
            Data = aData;
            // Model and controller must be set before LoadOnce, which reads Data and hands the
            // first MPP cable to the controller.
            Controller = aController;

            // Needed before LoadOnce as well, because loading can end in UpdateValues through the
            // check box handler, and UpdateValues calls it.
            UpdateStatus = aUpdateStatus;

            //Lädt die Oberfläche einmalig
            LoadOnce();

            TranslateLabels();

            splitContainer4.BackColor = GuiConfig.LightGrey;
            splitContainer4.Panel1.BackColor = GuiConfig.BackColor;
            splitContainer4.Panel2.BackColor = GuiConfig.BackColor;
            toolStrip4.BackColor = GuiConfig.LightGrey;

            LbGesamtverlust.ForeColor = GuiConfig.DarkBlue;

            ultraGroupBox2.ContentAreaAppearance.BorderColor = GuiConfig.LightGrey;

            uGBInformation1.ContentAreaAppearance.BorderColor = GuiConfig.LightGrey;

            panel42.BackColor = GuiConfig.LightGrey;

            LbVerlustPro.ForeColor = GuiConfig.DarkBlue;

            LbVerlustW.ForeColor = GuiConfig.DarkBlue;

            uNEGesamtverlust.Appearance.ForeColor = GuiConfig.DarkBlue;

            LbGesverlustUnit.ForeColor = GuiConfig.DarkBlue;

            panel39.BackColor = GuiConfig.LightGrey;
            panel43.BackColor = GuiConfig.LightGrey;
            panel40.BackColor = GuiConfig.LightGrey;

            label57.ForeColor = GuiConfig.DarkBlue;

            LbVerlustWR.ForeColor = GuiConfig.DarkBlue;
            uGBInformation1.ContentAreaAppearance.BorderColor = GuiConfig.LightGrey;

            // Appended to the designer text, using the grid voltage as it stands at construction.
            linkLabel5.Text += Properties.Resources.RS_ausDemWR + Data.NetzSpannung.ValueAndUnit + Properties.Resources.RS_Spannungsebene;
        }


        //Werte fürs Kopieren
        KabelDef CopyKabel;
        // Text eines MPP-Eintrags in der Auswahl, {0} ist der Bezugstext
        private const string MPP = "MPP {0}";
        /// <summary>
        /// True while editors are filled from the model; UpdateValues returns at once while it is
        /// set, so each programmatic change does not recalculate on its own.
        /// </summary>
        private bool IsLoading;
        /// <summary>
        /// Cable selected in the tree; the AC values and the MPP list are read from it.
        /// </summary>
        private KabelDef AktKabel;
        /// <summary>
        /// MPP cable selected in comboBox10; the string and DC values are read from it.
        /// </summary>
        private MPPKabel AktMPP;
        /// <summary>
        /// Item array for all three cross-section combo boxes, chosen by SetUnits: the mm² list or,
        /// in AWG mode, the gauge list.
        /// </summary>
        private object[] valuesCrossSections;
        /// <summary>
        /// When true, combo items are AWG entries, and GetMilimeterCrossSection and
        /// GetGUICrossSection translate between them and mm² through QuerschnitteGauge and
        /// FlaecheSquareMm at the same index.
        /// </summary>
        private bool convertQuerschnitt;
        /// <summary>
        /// When true, the editors show feet while the model keeps metres.
        /// </summary>
        private bool convertLength;
        private string crossSectionUnitSign;
        private string lengthUnitSign;
        private VES_UnitGroups Laenge = VES_UnitGroups.Laenge;
        private VES_Units mmUnit = VES_Units.mm;
        private VES_Units feetUnit = VES_Units.feet;

        /// <summary>
        /// Lädt die Oberfläche einmalig.
        /// </summary>
        void LoadOnce()
        {
            // Paste stays disabled until toolStripButton7_Click has copied a cable.
            toolStripButton2.Enabled = false;
            contextMenuStrip1.Items[1].Enabled = false;

            // Must run before the combo boxes are filled, because it chooses valuesCrossSections.
            SetUnits();

            // All three combo boxes get the same item array, so an index valid in one is valid in
            // the others.
            CbKQAC.Items.Clear();
            CbKQAC.Items.AddRange(valuesCrossSections);

            CbKQDC.Items.Clear();
            CbKQDC.Items.AddRange(valuesCrossSections);

            CbKQString.Items.Clear();
            CbKQString.Items.AddRange(valuesCrossSections);            

            //Lädt die Werte vom übergebenen KabelModel-Objekt in die Oberfläche
            LoadData();
        }

        /// <summary>
        /// Chooses the display units from the global unit setting. AWG changes only the cross
        /// sections and the American system only the lengths; the two checks are independent, so
        /// either, both or neither may apply.
        /// </summary>
        void SetUnits()
        {
            crossSectionUnitSign = "mm²";
            valuesCrossSections = Data.Querschnitte;
            lengthUnitSign = "m";
            //Wenn GUI in AWG-Einheiten eingestellt ist, dann sind die Kabel-Querschnittswerte und die
            //Einheiten zu ändern.
            if (UnitExtension.Instance.IsAWG())
            {
                convertQuerschnitt = true;
                crossSectionUnitSign = "AWG";
                valuesCrossSections = Data.QuerschnitteGauge;
            }
            if (UnitExtension.Instance.CurrentSystem == UnitEnum.AmericanUnit)
            {
                convertLength = true;
                lengthUnitSign = "ft";
            }
        }

        void TranslateLabels()
        {
            linkLabel4.Text = Properties.Resources.RS_VorschlagKleinerEinProzent;
            kopierenToolStripMenuItem.Text = Properties.Resources.RS_KabelwerteKopieren;
            inhalteEinfügenToolStripMenuItem.Text = Properties.Resources.RS_KabelwerteEinfuegen;

            ultraGroupBox2.Text = Properties.Resources.RS_KabelDefinieren;
            ProgLabel4.Text = Properties.Resources.RS_Strangleitung;
            ProgLabel5.Text = Properties.Resources.RS_DCHauptleitung;
            ProgLabel6.Text = Properties.Resources.RS_ACLeitung;
            label54.Text = Properties.Resources.RS_LeitungsverlustBeiSTC;
            label57.Text = Properties.Resources.RS_LeitungsverlustDesWechselrichtersBeiSTC;

            uGBInformation1.Text = Properties.Resources.RS_Information;
            LbUeberblickAlleKabel.Text = Properties.Resources.RS_UeberblickUeberAlleKabel;
        }
        #endregion

        #region Kopieren

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each proposal selects a combo entry. When the index changes, its
            // SelectedIndexChanged handler writes the model and recalculates, once for each of the
            // three lines in turn.
            LoadStringVorschlag();
            LoadDCVorschlag();
            LoadACVorschlag();

        }

        /// <summary>
        /// setzt den Kabelquerschnit auf den nächst größeren Wert
        /// </summary>
        private void LoadACVorschlag()
        {

            // Picks the first entry, in list order, whose area in mm² is strictly greater than the
            // controller's AC value. For entries 1.5, 2.5 and 4 and a value of 2.5, it selects 4.
            for (int i = 0; i < CbKQAC.Items.Count; i++)
            {
                if (GetMilimeterCrossSection(CbKQAC.Items[i]) > Controller.GetLeitungsQuerschnittAC())
                {

                    CbKQAC.SelectedIndex = i;
                    return;
                }
            }

            // If no entry exceeds the value, the last entry is taken.
            CbKQAC.SelectedIndex = CbKQAC.Items.Count - 1;
        }

        /// <summary>
        /// Lädt die Kabel daten
        /// </summary>
        void LoadData()
        {
            // Set so that filling the page does not trigger a recalculation.
            IsLoading = true;

            // Requires at least one cable with at least one MPP cable; the first of each becomes
            // current.
            AktKabel = Data.Kabelliste[0];
            AktMPP = AktKabel.MPPKabelListe[0];
            // The controller must know the current MPP cable before any loss text is requested
            // from it.
            Controller.AktMPPKabel = AktMPP;

            LoadPage();

            IsLoading = false;

            // Built after IsLoading is cleared; the node of AktKabel is the one selected in the
            // tree.
            LoadMenu();

            // Assigning Checked raises CheckedChanged only when the value changes, so SetModus is
            // also called below to make the view match the mode in either case.
            checkBox4.Checked = Data.IsGesamtverlust;

            SetModus();


        }
        /// <summary>
        /// setzt den Kabelquerschnit auf den nächst größeren Wert
        /// </summary>
        private void LoadDCVorschlag()
        {
            // Same choice as LoadACVorschlag, made against the controller's DC value, with the
            // last entry taken if none is larger.
            for (int i = 0; i < CbKQDC.Items.Count; i++)
            {
                if (GetMilimeterCrossSection(CbKQDC.Items[i]) > Controller.GetLeitungsQuerschnittDC())
                {
                    CbKQDC.SelectedIndex = i;
                    return;
                }
            }

            CbKQDC.SelectedIndex = CbKQDC.Items.Count - 1;
        }

        /// <summary>
        /// Lädt das gerade ausgewählte Kabel
        /// </summary>
        void LoadKabel()
        {
            // The handlers raised by the assignments below still write the model, but their
            // UpdateValues calls return early; one refresh follows at the end.
            IsLoading = true;

            // The model stores mm²; GetGUICrossSection turns the value into the matching list
            // entry, which is the nearest gauge in AWG mode.
            CbKQAC.SelectedItem = GetGUICrossSection(AktKabel.QuerschnittAC.Value);
            // The model length in metres is shown in the display unit.
            uNELaengeAC.Value = GetGUILength(AktKabel.KabellaengeAC.Value);
            comboBox10.Items.Clear();
            for (int i = 0; i < AktKabel.MPPKabelListe.Count; i++)
			{	
                // MPP cables with no modules in series are not listed; the change handler maps a
                // combo index back to its list index.
                if (AktKabel.MPPKabelListe[i].AnzahlInReihe != 0)
                {
                    comboBox10.Items.Add(String.Format(MPP, AktKabel.MPPKabelListe[i].BezugsText));
                }
			}

            // No entry is selected if every MPP cable has AnzahlInReihe 0, because the combo box
            // is then empty.
            if (comboBox10.Items.Count > 0)
            {
                // Selecting an entry raises comboBox10_SelectedIndexChanged, which makes that MPP
                // cable current and loads its values.
                comboBox10.SelectedIndex = 0;
            }

            IsLoading = false;            

            // One recalculation for the whole cable, once loading is over.
            UpdateValues();

        }
        
        /// <summary>
        /// Lädt das Menü
        /// </summary>
        void LoadMenu()
        {
            UltraTreeNode kabelNode = null;
            UltraTreeNode ModulNode = null;

            // The tree is rebuilt from scratch, so repeated calls add no duplicate nodes.
            ultraTree4.Nodes.Clear();

            for (int i = 0; i < Data.Kabelliste.Count; i++)
            {
                KabelDef kabel = Data.Kabelliste[i];
                Guid key = kabel.ModulfeldID;
                // Cables are grouped under one top-level node per module field, keyed by the
                // field's Guid; a later cable of the same field reuses that node.
                if (ultraTree4.Nodes.Exists( key.ToString()))
                {
                    ModulNode = ultraTree4.Nodes[key.ToString()];
                }
                else
                {
                    string name = kabel.ModulfeldName;
                    ModulNode = ultraTree4.Nodes.Add(kabel.ModulfeldID.ToString(), name);
                    ModulNode.Expanded = true;
                    ModulNode.LeftImages.Add(Images.modulflaeche);
                }
                string text = Properties.Resources.RS_KabelZu + " " + kabel.VerschaltungsText;
                // Cable nodes are keyed by their index in Kabelliste, and the KabelDef itself is
                // kept in Tag for ultraTree4_AfterSelect.
                kabelNode = ModulNode.Nodes.Add(i.ToString(), text);
                kabelNode.Override.ColumnSet = ultraTree4.ColumnSettings.ColumnSets["PFTreeView"];
                kabelNode.Cells[0].Value = text;
                kabelNode.Cells[0].Appearance.Image = Images.kabel;

                kabelNode.Tag = kabel;
                // Only the node of the current cable ends up selected.
                kabelNode.Selected = (kabel == AktKabel);
            }
            // Column widths depend on node levels, so sizing runs after all nodes exist.
            SizeUltraTree(ultraTree4);
        }

        void SizeUltraTree(UltraTree tree)
        {
            foreach (UltraTreeNode node in tree.Nodes)
            {
                SizeNode(node, tree);
            }
        }

        void SizeNode(UltraTreeNode node, UltraTree tree )
        {
            if (node.Override.ColumnSet != null)
            {
                // Space left for the cells is the tree width minus a fixed margin of 5 and one
                // indent per level, with level 0 counting as one indent.
                int width = tree.Width - 5 - (tree.Indent * (node.Level + 1)) ;

                // PreferredCellSize kaskadenartig für aktuellen Knoten setzen.
                for( int i = 0; i < node.Override.ColumnSet.Columns.Count - 1; i++)
                {
                    // Every column except the last keeps its preferred width. For a tree 300 wide
                    // with an indent of 20, a node at level 1 and one earlier column of 100, the
                    // last column gets 300 - 5 - 40 - 100 = 155.
                    width = width - node.Override.ColumnSet.Columns[i].LayoutInfo.PreferredCellSize.Width;
                }
                // The last column takes whatever width remains.
                UltraTreeNodeColumn column = node.Override.ColumnSet.Columns[node.Override.ColumnSet.Columns.Count - 1];
                column.LayoutInfo.PreferredCellSize = new Size(width, column.LayoutInfo.PreferredCellSize.Height);
            }
            // Applies the same sizing to every descendant.
            foreach (UltraTreeNode node2 in node.Nodes)
            {
                SizeNode(node2, tree);
            }
        }

        /// <summary>
        /// Lädt die Werte des aktuellen MPP-Kabels
        /// </summary>
        void LoadMPP()
        {
            // Lengths come from the model in metres and are shown in the display unit.
            uNELaengeStr.Value = GetGUILength(AktMPP.KabellaengeString.Value);
            uNELaengeDC.Value = GetGUILength(AktMPP.KabellaengeDC.Value);
            CbKQString.SelectedItem = GetGUICrossSection(AktMPP.QuerschnittString.Value);

            string s = ConvertAwg2MmSqare(CbKQString.SelectedIndex);

            CbKQDC.SelectedItem = GetGUICrossSection(AktMPP.QuerschnittDC.Value);

            // The count and total length of the strings follow the values just loaded.
            LbAnzahlStrings.Text = AktMPP.GetStringText();
            LbLaengeStrings.Text = Properties.Resources.RS_Gesamtlaenger + GetGUILength(AktMPP.GetGesamtlaengeStr()) + " " + lengthUnitSign;
            
            // Returns at once when reached from LoadKabel, which is still loading; when the user
            // switches the MPP cable, the losses are recalculated here.
            UpdateValues();

        }

        /// <summary>
        /// Lädt die Daten auf die Seite
        /// </summary>
        void LoadPage()
        {
            // Captions and editor ranges are taken from the first MPP cable of the current cable.
            LbKabelquerschnitt.Text = AktKabel.MPPKabelListe[0].QuerschnittString.ShortCaption;

            LbKQUnitStr.Text = crossSectionUnitSign;
            LbKQDC.Text = crossSectionUnitSign;
            LbKQUnitAC.Text = crossSectionUnitSign;

            LbKabellaenge.Text = AktKabel.MPPKabelListe[0].KabellaengeString.Caption;

            LbKLUnitStr.Text = lengthUnitSign;
            LbKLUnitDC.Text = lengthUnitSign;
            LbKLUnitAC.Text = lengthUnitSign;

            // Limits are converted to the display unit, so a feet display gets limits in feet.
            uNELaengeStr.MinValue = GetGUILength(AktKabel.MPPKabelListe[0].KabellaengeString.Min.ToInvariantDouble());
            uNELaengeStr.MaxValue = GetGUILength(AktKabel.MPPKabelListe[0].KabellaengeString.Max.ToInvariantDouble());
            uNELaengeDC.MinValue = GetGUILength(AktKabel.MPPKabelListe[0].KabellaengeDC.Min.ToInvariantDouble());
            uNELaengeDC.MaxValue = GetGUILength(AktKabel.MPPKabelListe[0].KabellaengeDC.Max.ToInvariantDouble());
            uNELaengeAC.MinValue = GetGUILength(AktKabel.KabellaengeAC.Min.ToInvariantDouble());
            uNELaengeAC.MaxValue = GetGUILength(AktKabel.KabellaengeAC.Max.ToInvariantDouble());

            LbGesamtverlust.Text = Data.Gesamtverlust.Caption + ":";
            LbGesverlustUnit.Text = Data.Gesamtverlust.Unit;
            // The model keeps the overall loss as a fraction and the editor shows percent, so its
            // limits are scaled by 100.
            uNEGesamtverlust.MinValue = Convert.ToDouble(Data.Gesamtverlust.Min) * 100;
            uNEGesamtverlust.MaxValue = Convert.ToDouble(Data.Gesamtverlust.Max) * 100;
        }



        /// <summary>
        ///  setzt den Strangquerschnit auf den nächst größeren Wert
        /// </summary>
        private void LoadStringVorschlag()
        {
            // Same choice as LoadACVorschlag, made against the controller's string value.
            for (int i = 0; i < CbKQString.Items.Count; i++)
            {
                if (GetMilimeterCrossSection(CbKQString.Items[i]) > Controller.GetLeitungsQuerschnittStrang())
                {
                    CbKQString.SelectedIndex = i;
                    return;
                }
            }

            CbKQString.SelectedIndex = CbKQDC.Items.Count - 1;
        }



        //zeigt die Übersichtstaballe
        private void pictureBox3_MouseHover(object sender, EventArgs e)
        {
            // One row per entry of the controller's overview, each row holding two texts: the
            // cable cross section and a length.
            List<List<string>> items = new List<List<string>>();
            foreach (KeyValuePair<double, double> item in Controller.KabelUebersicht)
            {

                List<string> values = new List<string>();

                // The default text rounds the cross section to one decimal, so 2.46 becomes 2.5,
                // and uses the unit of the first cable's AC cross section.
                string abmessung = Properties.Resources.RS_Kabel + " " + Math.Round(item.Key, 1) + " " + Data.Kabelliste[0].QuerschnittAC.Unit;
                if (convertQuerschnitt)
                {
                    // In AWG mode the nearest gauge entry replaces the mm² value.
                    abmessung = Properties.Resources.RS_Kabel + Properties.Resources.RS_mitDemQuerschnitt + GetGUICrossSection(item.Key) + Properties.Resources.RS__;
                }


                values.Add(abmessung);

                // The length is rounded to whole units, so 37.6 becomes 38.
                string laenge = Math.Round(item.Value, 0) + " " + Data.Kabelliste[0].KabellaengeAC.Unit;
                if (convertLength)
                {
                    laenge = GetGUILength(item.Value) + Properties.Resources.RS_Feet; 
                }
                values.Add(laenge);

                items.Add(values);
            }

            // Shown modally, so hovering blocks the control until the table is closed.
            FormKabel form = new FormKabel(GuiConfig, items);
            form.ShowDialog();

        }

        /// <summary>
        /// Setzt die Ansicht je nach Modus
        /// </summary>
        void SetModus()
        {

            // Converts the stored fraction to percent: 0.015 is shown as 1.5.
            uNEGesamtverlust.Value = Data.Gesamtverlust.Value * 100;
            // In overall-loss mode the per-cable editors are disabled and the percentage editor is
            // shown; otherwise the computed percentage label is shown instead.
            ultraGroupBox2.Enabled = !Data.IsGesamtverlust;
            uNEGesamtverlust.Visible = Data.IsGesamtverlust;
            LbGesverlustUnit.Visible = Data.IsGesamtverlust;
            LbVerlustPro.Visible = !Data.IsGesamtverlust;
            LbVerlustW.Text = Controller.GesamtVerlustLeistungText;

            PbUeberblickAlleKabel.Enabled = !Data.IsGesamtverlust;
            LbUeberblickAlleKabel.Enabled = !Data.IsGesamtverlust;
            if (Data.IsGesamtverlust)
            {
                PbUeberblickAlleKabel.Image = Images.meldungen_infoDisabled;
            }
            else
            {
                PbUeberblickAlleKabel.Image = Images.meldungen_info;
            }

        }

        /// <summary>
        /// Kopiert die Kabelwerte
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // One empty MPPKabel is added per MPP cable of the source before Copy, so both lists
            // have the same length.
            CopyKabel = new KabelDef();

            //wichtig, da sonst die Statics out of sync sind
            for (int i = 0; i < AktKabel.MPPKabelListe.Count; i++)
            {
                MPPKabel kabel = new MPPKabel();
                CopyKabel.MPPKabelListe.Add(kabel);
            }


            CopyKabel.Copy(AktKabel);

            // Paste becomes available only after a copy exists.
            toolStripButton2.Enabled = true;
            contextMenuStrip1.Items[1].Enabled = true;

        }
        /// <summary>
        /// setzt die Kabelwerte
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Without a prior copy there is nothing to paste.
            if (CopyKabel == null)
            {
                return;
            }
            AktKabel.Copy(CopyKabel);
            // Reloads the editors from the overwritten cable and recalculates.
            LoadKabel();
        }

        #endregion

        #region ValueChanged

        /// <summary>
        /// Ändert die Länge der DC Hauptleitung
        /// </summary>
        private void ultraNumericEditor10_ValueChanged(object sender, EventArgs e)
        {
            // The editor shows the display unit, while the model stores metres.
            AktMPP.KabellaengeDC.Value = GetMeterLength(uNELaengeDC.Value);
            UpdateValues();
        }

        /// <summary>
        /// Ändert die Strang Länge
        /// </summary>
        private void ultraNumericEditor11_ValueChanged(object sender, EventArgs e)
        {
            // The string length also changes the count and total length labels below.
            AktMPP.KabellaengeString.Value = GetMeterLength(uNELaengeStr.Value);

            LbAnzahlStrings.Text = AktMPP.GetStringText();
            LbLaengeStrings.Text = Properties.Resources.RS_Gesamtlaenger + GetGUILength(AktMPP.GetGesamtlaengeStr()) + " " + lengthUnitSign;
            UpdateValues();

        }

        /// <summary>
        /// ändert verlust
        /// </summary>
        private void ultraNumericEditor12_ValueChanged(object sender, EventArgs e)
        {
            // Converts percent back to a fraction, so 1.5 becomes 0.015. Only the watt text and
            // the status are refreshed here, not the per-line loss texts.
            Data.Gesamtverlust.Value = Convert.ToDouble(uNEGesamtverlust.Value) / 100;
            LbVerlustW.Text = Controller.GesamtVerlustLeistungText;

            UpdateStatus.UpdateStatus();

        }

        /// <summary>
        /// Ändert die AC Länge
        /// </summary>
        private void ultraNumericEditor9_ValueChanged(object sender, EventArgs e)
        {
            // Converted from the display unit to metres before storing.
            AktKabel.KabellaengeAC.Value = GetMeterLength(uNELaengeAC.Value);
            UpdateValues();
        }

        #endregion


        #region MenuChanged

        /// <summary>
        /// Ändert das Menü
        /// </summary>
        private void ultraTree4_AfterSelect(object sender, SelectEventArgs e)
        {
            // Nothing to load when the selection is empty.
            if (ultraTree4.SelectedNodes.Count == 0)
            {
                return;
            }
            UltraTreeNode node = ultraTree4.SelectedNodes[0];
            //Modultnode wird nicht angezeigt
            if (node.Level==0)
            {
                // A module field node has no KabelDef in Tag, so the selection moves to its first
                // cable node. That node exists because LoadMenu creates a field node only together
                // with a cable.
                node.Selected = false;
                node = node.Nodes[0];
                node.Selected = true;
            }
            // Tag holds the KabelDef set in LoadMenu.
            AktKabel = (KabelDef)node.Tag;

            // The controller must follow the selection before LoadKabel asks it for loss texts.
            Controller.AktKabel = AktKabel;

            LoadKabel();
        }

        /// <summary>
        /// Wechselt das MPP Kabel
        /// </summary>
        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is mapped to the MPP list index; see the filter in LoadKabel.
            AktMPP = AktKabel.MPPKabelListe[GetMPPIndex(comboBox10.SelectedIndex)];
            // Must be set before LoadMPP, whose recalculation reads the controller's current MPP
            // cable.
            Controller.AktMPPKabel = AktMPP;
            LoadMPP();
        }

        /// <summary>
        /// Turns a combo index into an index of MPPKabelListe by counting only MPP cables whose
        /// AnzahlInReihe is not 0. For AnzahlInReihe 0, 3, 5 and combo index 1, the entry at 1
        /// counts down to 0 and the entry at 2 is returned.
        /// </summary>
        private int GetMPPIndex(int comboIndex)
        {
            for (int i = 0; i < AktKabel.MPPKabelListe.Count; i++)
            {
                if (AktKabel.MPPKabelListe[i].AnzahlInReihe != 0)
                {
                    if (comboIndex == 0)
                    {
                        return i;
                    }
                    comboIndex--;
                }
            }
            // Reached only when the combo index is past the counted entries; the remaining count
            // is returned as it stands.
            return comboIndex;
        }

        

        #endregion

      

        #region ComboBox

        /// <summary>
        /// Ändert den AC Querschnittwert
        /// </summary>
        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected list entry is converted to mm² for the model.
            AktKabel.QuerschnittAC.Value = GetMilimeterCrossSection(CbKQAC.SelectedItem);
            UpdateValues();
        }

       
        /// <summary>
        /// Ändert den Querschnitt der DC Seite
        /// </summary>
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            AktMPP.QuerschnittDC.Value = GetMilimeterCrossSection(CbKQDC.SelectedItem);
            UpdateValues();
        }

       /// <summary>
       /// Ändert den String Querschnitt
       /// </summary>
        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            AktMPP.QuerschnittString.Value = GetMilimeterCrossSection(CbKQString.SelectedItem);
            UpdateValues();
        }

        /// <summary>
        /// Schaltet zwischen Gesamtverlust und Einzelkabeln um
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the mode, adapts the view and recalculates the losses.
            Data.IsGesamtverlust = checkBox4.Checked;
            SetModus();
            UpdateValues();
        }

        /// <summary>
        /// Aktualisiert die Verlustanzeigen
        /// </summary>
        void UpdateValues()
        {
            // Suppressed during loading; see IsLoading.
            if (IsLoading)
            {
                return;
            }

            LbVerlustWR.Text = Controller.GetVerlustWRText();
            LbACVerlust.Text = Controller.GetLeitungsVerlustACText();
            LbStringVerlust.Text = Controller.GetLeitungsVerlustStrangText();
            LbVerlustDC.Text = Controller.GetLeitungsVerlustDCText();

            LbVerlustPro.Text = Controller.GesamtVerlustProText;
            LbVerlustW.Text = Controller.GesamtVerlustLeistungText;
            // Every change of a loss text is reported to the status sink.
            UpdateStatus.UpdateStatus();
        }

        /// <summary>
        /// Konvertiert ggf einen Längenwert in die andere Längeneinheit. 
        /// In aller Regel wird aus Meter in Feet konvertiert.
        /// </summary>
        /// <param name="m">Der zu konvertierende Längenwert.</param>
        /// <returns>Der konvertierte Längenwert in der anderen Einheit.</returns>
        private string GetGUILength(double m)
        {
            // The feet conversion goes through UnitExtension; otherwise the metre value is
            // formatted with the current culture.
            if (convertLength)
            {
                return UnitExtension.Instance.ValueFIX(m.ToString(), 0, Laenge, feetUnit);
            }
            else
            {
                return m.ToString();
            }

        }

        /// <summary>
        /// Rechnet eine Länge aus der Anzeigeeinheit in Meter um.
        /// </summary>
        private double GetMeterLength(object length)
        {
            // Editor values arrive as object; in feet mode they are converted back to the base
            // length unit through GetBasicValue.
            double value = Convert.ToDouble(length);
            if (convertLength)
            {
                return UnitExtension.Instance.GetBasicValue(value, feetUnit);
            }
            return value;
        }

        /// <summary>
        /// Der Eintrag der Querschnittsliste zu einem Querschnitt in mm²; in AWG die Drahtstärke
        /// mit der nächstliegenden Fläche.
        /// </summary>
        private object GetGUICrossSection(double mm2)
        {
            // Linear search for the area closest to mm2; on a tie the earlier entry wins because
            // the comparison is strict. For areas 2, 3 and 5 and mm2 4, the distances are 2, 1 and
            // 1, so index 1 is kept.
            if (convertQuerschnitt)
            {
                int index = 0;
                for (int i = 1; i < Data.FlaecheSquareMm.Length; i++)
                {
                    if (Math.Abs((double)Data.FlaecheSquareMm[i] - mm2) < Math.Abs((double)Data.FlaecheSquareMm[index] - mm2))
                    {
                        index = i;
                    }
                }
                // Relies on QuerschnitteGauge and FlaecheSquareMm describing the same gauge at the
                // same index.
                return Data.QuerschnitteGauge[index];
            }
            // In mm² mode the entry is the value's text.
            return mm2.ToString();
        }

        /// <summary>
        /// Die Fläche in mm² zum AWG-Eintrag mit dem Index; leer ohne Eintrag.
        /// </summary>
        private string ConvertAwg2MmSqare(int index)
        {
            // An index of -1, such as an empty selection or an entry not found, gives an empty
            // string.
            if (index < 0 || index >= Data.FlaecheSquareMm.Length)
            {
                return "";
            }
            return Data.FlaecheSquareMm[index].ToString();
        }

        /// <summary>
        /// Der Querschnitt in mm² zu einem Eintrag der Querschnittsliste.
        /// </summary>
        private double GetMilimeterCrossSection(object item)
        {
            if (convertQuerschnitt)
            {
                // Finds the entry's position in the gauge list and reads the area at the same
                // position.
                return Convert.ToDouble(ConvertAwg2MmSqare(Array.IndexOf(Data.QuerschnitteGauge, item)));
            }
            // In mm² mode the entry itself is the number.
            return Convert.ToDouble(item);
        }

        /// <summary>
        /// Öffnet die Randbedingungen (Netzspannung).
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog edits the grid voltage; only OK writes the new value to the model and
            // recalculates.
            FormRandbedingungenKabel form = new FormRandbedingungenKabel(GuiConfig, Data.NetzSpannung);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Data.NetzSpannung.Value = Convert.ToDouble(form.NetzSpannung);
                UpdateValues();
            }
        }
        #endregion

    }
}
