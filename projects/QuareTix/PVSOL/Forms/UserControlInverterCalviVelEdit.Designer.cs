namespace QuareTix.PVSOL.Forms
{
    /// <summary>
    /// Panel in dem alle Netz-Wechselrichter Parameter eingestellt werden können.
    /// </summary>
    partial class UserControlInverterCalviVelEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlInverterCalviVelEdit));
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement3 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageContr = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageAusgangsGroessen = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelr_Aenderung_Eta_Eingangsspannung = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelNennLeistungDC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelNennLeistung_AC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelStandBy = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabeNacht_Verbrauch = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMaxSpannung_DC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelNennspannung_DC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorNennLeistungDC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorNennLeistung_AC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditor_StandBy = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorNacht_Verbrauch = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorMaxSpannung_DC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorNennspannung_DC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.comboBoxAcAnschluss = new System.Windows.Forms.ComboBox();
            this.radioButtonMitTrafo = new System.Windows.Forms.RadioButton();
            this.radioButtonTrafolos = new System.Windows.Forms.RadioButton();
            this.ultraLabelDC_Eingangsleistung = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMaxLeistungAC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMaxStromg_EinspeisungAb = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelEMaxEingangsstrom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelAnzahl_Einspeisephasen = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorMax_DC_Eingangsleistung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorMaxLeistungAC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorMaxStromg_EinspeisungAb = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorEMaxEingangsstrom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorAnzahl_Einspeisephasen = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditor_Aenderung_Eta_Eingangsspannung = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControlBatterieDaten = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraNumericEditorNumeberOfMppTracker = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGridMpp = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.labelParllelbetrieb = new System.Windows.Forms.Label();
            this.comboBoxParalellMode = new System.Windows.Forms.ComboBox();
            this.ultraButtonAlleMppGleich = new Infragistics.Win.Misc.UltraButton();
            this.ProgLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelEta_MPP_100 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel_EtaMPP_20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor_EtaMPP_20 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorEta_MPP_100 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGridKennlinie = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraChartWirkungsgrad = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraTabControlMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageAusgangsGroessen.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNennLeistungDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNennLeistung_AC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor_StandBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNacht_Verbrauch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxSpannung_DC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNennspannung_DC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMax_DC_Eingangsleistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxLeistungAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxStromg_EinspeisungAb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEMaxEingangsstrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAnzahl_Einspeisephasen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor_Aenderung_Eta_Eingangsspannung)).BeginInit();
            this.ultraTabPageControlBatterieDaten.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNumeberOfMppTracker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridMpp)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor_EtaMPP_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEta_MPP_100)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridKennlinie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChartWirkungsgrad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlMain)).BeginInit();
            this.ultraTabControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageContr
            // 
            resources.ApplyResources(this.ultraTabPageContr, "ultraTabPageContr");
            this.ultraTabPageContr.Name = "ultraTabPageContr";
            // 
            // ultraTabPageAusgangsGroessen
            // 
            this.ultraTabPageAusgangsGroessen.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraTabPageAusgangsGroessen, "ultraTabPageAusgangsGroessen");
            this.ultraTabPageAusgangsGroessen.Name = "ultraTabPageAusgangsGroessen";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelr_Aenderung_Eta_Eingangsspannung, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelNennLeistungDC, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelNennLeistung_AC, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelStandBy, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabeNacht_Verbrauch, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelMaxSpannung_DC, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelNennspannung_DC, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel9, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorNennLeistungDC, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorNennLeistung_AC, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditor_StandBy, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorNacht_Verbrauch, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorMaxSpannung_DC, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorNennspannung_DC, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxAcAnschluss, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonMitTrafo, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonTrafolos, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelDC_Eingangsleistung, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelMaxLeistungAC, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelMaxStromg_EinspeisungAb, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelEMaxEingangsstrom, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelAnzahl_Einspeisephasen, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorMax_DC_Eingangsleistung, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorMaxLeistungAC, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorMaxStromg_EinspeisungAb, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorEMaxEingangsstrom, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditorAnzahl_Einspeisephasen, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.ultraNumericEditor_Aenderung_Eta_Eingangsspannung, 4, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ultraLabelr_Aenderung_Eta_Eingangsspannung
            // 
            resources.ApplyResources(appearance22, "appearance22");
            resources.ApplyResources(appearance22.FontData, "appearance22.FontData");
            appearance22.ForceApplyResources = resources.GetString("appearance22.ForceApplyResources");
            this.ultraLabelr_Aenderung_Eta_Eingangsspannung.Appearance = appearance22;
            this.tableLayoutPanel1.SetColumnSpan(this.ultraLabelr_Aenderung_Eta_Eingangsspannung, 3);
            resources.ApplyResources(this.ultraLabelr_Aenderung_Eta_Eingangsspannung, "ultraLabelr_Aenderung_Eta_Eingangsspannung");
            this.ultraLabelr_Aenderung_Eta_Eingangsspannung.Name = "ultraLabelr_Aenderung_Eta_Eingangsspannung";
            // 
            // ultraLabelNennLeistungDC
            // 
            resources.ApplyResources(this.ultraLabelNennLeistungDC, "ultraLabelNennLeistungDC");
            this.ultraLabelNennLeistungDC.Name = "ultraLabelNennLeistungDC";
            // 
            // ultraLabelNennLeistung_AC
            // 
            resources.ApplyResources(this.ultraLabelNennLeistung_AC, "ultraLabelNennLeistung_AC");
            this.ultraLabelNennLeistung_AC.Name = "ultraLabelNennLeistung_AC";
            // 
            // ultraLabelStandBy
            // 
            resources.ApplyResources(this.ultraLabelStandBy, "ultraLabelStandBy");
            this.ultraLabelStandBy.Name = "ultraLabelStandBy";
            // 
            // ultraLabeNacht_Verbrauch
            // 
            resources.ApplyResources(this.ultraLabeNacht_Verbrauch, "ultraLabeNacht_Verbrauch");
            this.ultraLabeNacht_Verbrauch.Name = "ultraLabeNacht_Verbrauch";
            // 
            // ultraLabelMaxSpannung_DC
            // 
            resources.ApplyResources(this.ultraLabelMaxSpannung_DC, "ultraLabelMaxSpannung_DC");
            this.ultraLabelMaxSpannung_DC.Name = "ultraLabelMaxSpannung_DC";
            // 
            // ultraLabelNennspannung_DC
            // 
            resources.ApplyResources(this.ultraLabelNennspannung_DC, "ultraLabelNennspannung_DC");
            this.ultraLabelNennspannung_DC.Name = "ultraLabelNennspannung_DC";
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // ultraNumericEditorNennLeistungDC
            // 
            resources.ApplyResources(this.ultraNumericEditorNennLeistungDC, "ultraNumericEditorNennLeistungDC");
            this.ultraNumericEditorNennLeistungDC.Name = "ultraNumericEditorNennLeistungDC";
            // 
            // ultraNumericEditorNennLeistung_AC
            // 
            resources.ApplyResources(this.ultraNumericEditorNennLeistung_AC, "ultraNumericEditorNennLeistung_AC");
            this.ultraNumericEditorNennLeistung_AC.Name = "ultraNumericEditorNennLeistung_AC";
            // 
            // ultraNumericEditor_StandBy
            // 
            resources.ApplyResources(this.ultraNumericEditor_StandBy, "ultraNumericEditor_StandBy");
            this.ultraNumericEditor_StandBy.Name = "ultraNumericEditor_StandBy";
            // 
            // ultraNumericEditorNacht_Verbrauch
            // 
            resources.ApplyResources(this.ultraNumericEditorNacht_Verbrauch, "ultraNumericEditorNacht_Verbrauch");
            this.ultraNumericEditorNacht_Verbrauch.Name = "ultraNumericEditorNacht_Verbrauch";
            // 
            // ultraNumericEditorMaxSpannung_DC
            // 
            resources.ApplyResources(this.ultraNumericEditorMaxSpannung_DC, "ultraNumericEditorMaxSpannung_DC");
            this.ultraNumericEditorMaxSpannung_DC.Name = "ultraNumericEditorMaxSpannung_DC";
            // 
            // ultraNumericEditorNennspannung_DC
            // 
            resources.ApplyResources(this.ultraNumericEditorNennspannung_DC, "ultraNumericEditorNennspannung_DC");
            this.ultraNumericEditorNennspannung_DC.Name = "ultraNumericEditorNennspannung_DC";
            // 
            // comboBoxAcAnschluss
            // 
            this.comboBoxAcAnschluss.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxAcAnschluss, "comboBoxAcAnschluss");
            this.comboBoxAcAnschluss.Name = "comboBoxAcAnschluss";
            this.comboBoxAcAnschluss.SelectedIndexChanged += new System.EventHandler(this.comboBoxAcAnschluss_SelectedIndexChanged);
            // 
            // radioButtonMitTrafo
            // 
            resources.ApplyResources(this.radioButtonMitTrafo, "radioButtonMitTrafo");
            this.radioButtonMitTrafo.Name = "radioButtonMitTrafo";
            this.radioButtonMitTrafo.TabStop = true;
            this.radioButtonMitTrafo.UseVisualStyleBackColor = true;
            // 
            // radioButtonTrafolos
            // 
            resources.ApplyResources(this.radioButtonTrafolos, "radioButtonTrafolos");
            this.radioButtonTrafolos.Name = "radioButtonTrafolos";
            this.radioButtonTrafolos.TabStop = true;
            this.radioButtonTrafolos.UseVisualStyleBackColor = true;
            // 
            // ultraLabelDC_Eingangsleistung
            // 
            resources.ApplyResources(this.ultraLabelDC_Eingangsleistung, "ultraLabelDC_Eingangsleistung");
            this.ultraLabelDC_Eingangsleistung.Name = "ultraLabelDC_Eingangsleistung";
            // 
            // ultraLabelMaxLeistungAC
            // 
            resources.ApplyResources(this.ultraLabelMaxLeistungAC, "ultraLabelMaxLeistungAC");
            this.ultraLabelMaxLeistungAC.Name = "ultraLabelMaxLeistungAC";
            // 
            // ultraLabelMaxStromg_EinspeisungAb
            // 
            resources.ApplyResources(this.ultraLabelMaxStromg_EinspeisungAb, "ultraLabelMaxStromg_EinspeisungAb");
            this.ultraLabelMaxStromg_EinspeisungAb.Name = "ultraLabelMaxStromg_EinspeisungAb";
            // 
            // ultraLabelEMaxEingangsstrom
            // 
            resources.ApplyResources(this.ultraLabelEMaxEingangsstrom, "ultraLabelEMaxEingangsstrom");
            this.ultraLabelEMaxEingangsstrom.Name = "ultraLabelEMaxEingangsstrom";
            // 
            // ultraLabelAnzahl_Einspeisephasen
            // 
            resources.ApplyResources(this.ultraLabelAnzahl_Einspeisephasen, "ultraLabelAnzahl_Einspeisephasen");
            this.ultraLabelAnzahl_Einspeisephasen.Name = "ultraLabelAnzahl_Einspeisephasen";
            // 
            // ultraNumericEditorMax_DC_Eingangsleistung
            // 
            resources.ApplyResources(this.ultraNumericEditorMax_DC_Eingangsleistung, "ultraNumericEditorMax_DC_Eingangsleistung");
            this.ultraNumericEditorMax_DC_Eingangsleistung.Name = "ultraNumericEditorMax_DC_Eingangsleistung";
            // 
            // ultraNumericEditorMaxLeistungAC
            // 
            resources.ApplyResources(this.ultraNumericEditorMaxLeistungAC, "ultraNumericEditorMaxLeistungAC");
            this.ultraNumericEditorMaxLeistungAC.Name = "ultraNumericEditorMaxLeistungAC";
            // 
            // ultraNumericEditorMaxStromg_EinspeisungAb
            // 
            resources.ApplyResources(this.ultraNumericEditorMaxStromg_EinspeisungAb, "ultraNumericEditorMaxStromg_EinspeisungAb");
            this.ultraNumericEditorMaxStromg_EinspeisungAb.Name = "ultraNumericEditorMaxStromg_EinspeisungAb";
            // 
            // ultraNumericEditorEMaxEingangsstrom
            // 
            resources.ApplyResources(this.ultraNumericEditorEMaxEingangsstrom, "ultraNumericEditorEMaxEingangsstrom");
            this.ultraNumericEditorEMaxEingangsstrom.Name = "ultraNumericEditorEMaxEingangsstrom";
            // 
            // ultraNumericEditorAnzahl_Einspeisephasen
            // 
            resources.ApplyResources(this.ultraNumericEditorAnzahl_Einspeisephasen, "ultraNumericEditorAnzahl_Einspeisephasen");
            this.ultraNumericEditorAnzahl_Einspeisephasen.Name = "ultraNumericEditorAnzahl_Einspeisephasen";
            // 
            // ultraNumericEditor_Aenderung_Eta_Eingangsspannung
            // 
            resources.ApplyResources(this.ultraNumericEditor_Aenderung_Eta_Eingangsspannung, "ultraNumericEditor_Aenderung_Eta_Eingangsspannung");
            this.ultraNumericEditor_Aenderung_Eta_Eingangsspannung.Name = "ultraNumericEditor_Aenderung_Eta_Eingangsspannung";
            // 
            // ultraTabPageControlBatterieDaten
            // 
            this.ultraTabPageControlBatterieDaten.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.ultraTabPageControlBatterieDaten, "ultraTabPageControlBatterieDaten");
            this.ultraTabPageControlBatterieDaten.Name = "ultraTabPageControlBatterieDaten";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.label1, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.ultraNumericEditorNumeberOfMppTracker, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.ultraGridMpp, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelParllelbetrieb, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxParalellMode, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.ultraButtonAlleMppGleich, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.ProgLabel, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 1, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ultraNumericEditorNumeberOfMppTracker
            // 
            resources.ApplyResources(this.ultraNumericEditorNumeberOfMppTracker, "ultraNumericEditorNumeberOfMppTracker");
            this.ultraNumericEditorNumeberOfMppTracker.MaxValue = 100;
            this.ultraNumericEditorNumeberOfMppTracker.MinValue = 1;
            this.ultraNumericEditorNumeberOfMppTracker.Name = "ultraNumericEditorNumeberOfMppTracker";
            this.ultraNumericEditorNumeberOfMppTracker.ValueChanged += new System.EventHandler(this.ultraNumericEditorNumeberOfMppTracker_ValueChanged);
            // 
            // ultraGridMpp
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.ultraGridMpp, 3);
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = resources.GetString("appearance10.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.Appearance = appearance10;
            this.ultraGridMpp.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGridMpp.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridMpp.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridMpp.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = resources.GetString("appearance1.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = resources.GetString("appearance2.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraGridMpp.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = resources.GetString("appearance3.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultraGridMpp.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridMpp.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = resources.GetString("appearance4.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = resources.GetString("appearance5.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.ultraGridMpp.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridMpp.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridMpp.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ultraGridMpp.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGridMpp.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridMpp.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridMpp.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridMpp.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            resources.ApplyResources(appearance11, "appearance11");
            appearance11.ForceApplyResources = resources.GetString("appearance11.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            resources.ApplyResources(appearance12, "appearance12");
            appearance12.ForceApplyResources = resources.GetString("appearance12.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultraGridMpp.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridMpp.DisplayLayout.Override.CellPadding = 0;
            this.ultraGridMpp.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            resources.ApplyResources(appearance13, "appearance13");
            appearance13.ForceApplyResources = resources.GetString("appearance13.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = resources.GetString("appearance6.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultraGridMpp.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridMpp.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultraGridMpp.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            resources.ApplyResources(appearance14, "appearance14");
            appearance14.ForceApplyResources = resources.GetString("appearance14.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.Override.RowAppearance = appearance14;
            this.ultraGridMpp.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            this.ultraGridMpp.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridMpp.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ultraGridMpp.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGridMpp.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            resources.ApplyResources(appearance15, "appearance15");
            appearance15.ForceApplyResources = resources.GetString("appearance15.ForceApplyResources");
            this.ultraGridMpp.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultraGridMpp.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridMpp.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ultraGridMpp, "ultraGridMpp");
            this.ultraGridMpp.Name = "ultraGridMpp";
            this.ultraGridMpp.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ultraGridMpp_BeforeExitEditMode);
            // 
            // labelParllelbetrieb
            // 
            resources.ApplyResources(this.labelParllelbetrieb, "labelParllelbetrieb");
            this.labelParllelbetrieb.Name = "labelParllelbetrieb";
            // 
            // comboBoxParalellMode
            // 
            resources.ApplyResources(this.comboBoxParalellMode, "comboBoxParalellMode");
            this.comboBoxParalellMode.FormattingEnabled = true;
            this.comboBoxParalellMode.Name = "comboBoxParalellMode";
            // 
            // ultraButtonAlleMppGleich
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.ultraButtonAlleMppGleich, 2);
            resources.ApplyResources(this.ultraButtonAlleMppGleich, "ultraButtonAlleMppGleich");
            this.ultraButtonAlleMppGleich.Name = "ultraButtonAlleMppGleich";
            this.ultraButtonAlleMppGleich.Click += new System.EventHandler(this.ultraButtonAlleMppGleich_Click);
            // 
            // ProgLabel
            // 
            resources.ApplyResources(this.ProgLabel, "ProgLabel");
            this.tableLayoutPanel3.SetColumnSpan(this.ProgLabel, 3);
            this.ProgLabel.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.ProgLabel.Name = "ProgLabel";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelEta_MPP_100, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel_EtaMPP_20, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericEditor_EtaMPP_20, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraNumericEditorEta_MPP_100, 4, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // ultraLabelEta_MPP_100
            // 
            resources.ApplyResources(this.ultraLabelEta_MPP_100, "ultraLabelEta_MPP_100");
            this.ultraLabelEta_MPP_100.Name = "ultraLabelEta_MPP_100";
            // 
            // ultraLabel_EtaMPP_20
            // 
            resources.ApplyResources(this.ultraLabel_EtaMPP_20, "ultraLabel_EtaMPP_20");
            this.ultraLabel_EtaMPP_20.Name = "ultraLabel_EtaMPP_20";
            // 
            // ultraNumericEditor_EtaMPP_20
            // 
            resources.ApplyResources(this.ultraNumericEditor_EtaMPP_20, "ultraNumericEditor_EtaMPP_20");
            this.ultraNumericEditor_EtaMPP_20.Name = "ultraNumericEditor_EtaMPP_20";
            // 
            // ultraNumericEditorEta_MPP_100
            // 
            resources.ApplyResources(this.ultraNumericEditorEta_MPP_100, "ultraNumericEditorEta_MPP_100");
            this.ultraNumericEditorEta_MPP_100.Name = "ultraNumericEditorEta_MPP_100";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.ultraGridKennlinie, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.ultraChartWirkungsgrad, 1, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // ultraGridKennlinie
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.ultraGridKennlinie, 2);
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            resources.ApplyResources(appearance16, "appearance16");
            appearance16.ForceApplyResources = resources.GetString("appearance16.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.Appearance = appearance16;
            this.ultraGridKennlinie.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGridKennlinie.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridKennlinie.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKennlinie.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance17.FontData, "appearance17.FontData");
            resources.ApplyResources(appearance17, "appearance17");
            appearance17.ForceApplyResources = resources.GetString("appearance17.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance18.FontData, "appearance18.FontData");
            resources.ApplyResources(appearance18, "appearance18");
            appearance18.ForceApplyResources = resources.GetString("appearance18.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.ultraGridKennlinie.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            resources.ApplyResources(appearance19.FontData, "appearance19.FontData");
            resources.ApplyResources(appearance19, "appearance19");
            appearance19.ForceApplyResources = resources.GetString("appearance19.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.ultraGridKennlinie.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridKennlinie.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(appearance20.FontData, "appearance20.FontData");
            resources.ApplyResources(appearance20, "appearance20");
            appearance20.ForceApplyResources = resources.GetString("appearance20.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = resources.GetString("appearance7.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKennlinie.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKennlinie.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridKennlinie.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance21.FontData, "appearance21.FontData");
            resources.ApplyResources(appearance21, "appearance21");
            appearance21.ForceApplyResources = resources.GetString("appearance21.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = resources.GetString("appearance8.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraGridKennlinie.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridKennlinie.DisplayLayout.Override.CellPadding = 0;
            this.ultraGridKennlinie.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            resources.ApplyResources(appearance9, "appearance9");
            appearance9.ForceApplyResources = resources.GetString("appearance9.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance23, "appearance23");
            resources.ApplyResources(appearance23.FontData, "appearance23.FontData");
            appearance23.ForceApplyResources = resources.GetString("appearance23.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultraGridKennlinie.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridKennlinie.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.ultraGridKennlinie.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.Always;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(appearance24.FontData, "appearance24.FontData");
            resources.ApplyResources(appearance24, "appearance24");
            appearance24.ForceApplyResources = resources.GetString("appearance24.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.Override.RowAppearance = appearance24;
            this.ultraGridKennlinie.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            this.ultraGridKennlinie.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridKennlinie.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ultraGridKennlinie.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGridKennlinie.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
            resources.ApplyResources(appearance25, "appearance25");
            appearance25.ForceApplyResources = resources.GetString("appearance25.ForceApplyResources");
            this.ultraGridKennlinie.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultraGridKennlinie.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridKennlinie.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ultraGridKennlinie, "ultraGridKennlinie");
            this.ultraGridKennlinie.Name = "ultraGridKennlinie";
            this.tableLayoutPanel4.SetRowSpan(this.ultraGridKennlinie, 5);
            this.ultraGridKennlinie.AfterExitEditMode += new System.EventHandler(this.ultraGridKennlinie_AfterExitEditMode);
            this.ultraGridKennlinie.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ultraGridKennlinie_BeforeExitEditMode);
            // 
            // ultraChartWirkungsgrad
            // 
            this.ultraChartWirkungsgrad.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ScatterChart;
            this.ultraChartWirkungsgrad.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement3.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement3.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.ultraChartWirkungsgrad.Axis.PE = paintElement3;
            this.ultraChartWirkungsgrad.Axis.X.Extent = 25;
            this.ultraChartWirkungsgrad.Axis.X.Labels.Flip = true;
            this.ultraChartWirkungsgrad.Axis.X.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartWirkungsgrad.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartWirkungsgrad.Axis.X.Labels.OrientationAngle = 180;
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartWirkungsgrad.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.X.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.X.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.X.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.X.RangeMax = 100D;
            this.ultraChartWirkungsgrad.Axis.X.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChartWirkungsgrad.Axis.X.Visible = true;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartWirkungsgrad.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.X2.Labels.Visible = false;
            this.ultraChartWirkungsgrad.Axis.X2.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.X2.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Y.Extent = 23;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartWirkungsgrad.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Y.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Y.RangeMax = 100D;
            this.ultraChartWirkungsgrad.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChartWirkungsgrad.Axis.Y.TickmarkInterval = 10D;
            this.ultraChartWirkungsgrad.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.Y.Visible = true;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Y2.Labels.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Y2.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Y2.TickmarkInterval = 50D;
            this.ultraChartWirkungsgrad.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.Y2.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartWirkungsgrad.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Z.Labels.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.Z.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.Axis.Z2.Labels.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z2.LineThickness = 1;
            this.ultraChartWirkungsgrad.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChartWirkungsgrad.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChartWirkungsgrad.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChartWirkungsgrad.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChartWirkungsgrad.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChartWirkungsgrad.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChartWirkungsgrad.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.ultraChartWirkungsgrad.Axis.Z2.Visible = false;
            resources.ApplyResources(this.ultraChartWirkungsgrad, "ultraChartWirkungsgrad");
            this.ultraChartWirkungsgrad.Border.Color = System.Drawing.Color.Transparent;
            this.ultraChartWirkungsgrad.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChartWirkungsgrad.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.ultraChartWirkungsgrad.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.ultraChartWirkungsgrad.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.tableLayoutPanel4.SetColumnSpan(this.ultraChartWirkungsgrad, 2);
            this.ultraChartWirkungsgrad.Effects.Effects.Add(gradientEffect1);
            this.ultraChartWirkungsgrad.Name = "ultraChartWirkungsgrad";
            this.tableLayoutPanel4.SetRowSpan(this.ultraChartWirkungsgrad, 5);
            this.ultraChartWirkungsgrad.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.TitleBottom.Text = resources.GetString("ultraChartWirkungsgrad.TitleBottom.Text");
            this.ultraChartWirkungsgrad.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.TitleLeft.Text = resources.GetString("ultraChartWirkungsgrad.TitleLeft.Text");
            this.ultraChartWirkungsgrad.TitleLeft.Visible = true;
            this.ultraChartWirkungsgrad.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChartWirkungsgrad.TitleTop.Text = resources.GetString("ultraChartWirkungsgrad.TitleTop.Text");
            this.ultraChartWirkungsgrad.TitleTop.Visible = false;
            this.ultraChartWirkungsgrad.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.ultraChartWirkungsgrad.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // ultraTabControlMain
            // 
            this.ultraTabControlMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControlMain.Controls.Add(this.ultraTabPageContr);
            this.ultraTabControlMain.Controls.Add(this.ultraTabPageAusgangsGroessen);
            this.ultraTabControlMain.Controls.Add(this.ultraTabPageControlBatterieDaten);
            this.ultraTabControlMain.Controls.Add(this.ultraTabPageControl4);
            resources.ApplyResources(this.ultraTabControlMain, "ultraTabControlMain");
            this.ultraTabControlMain.Name = "ultraTabControlMain";
            this.ultraTabControlMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControlMain.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Transparent;
            ultraTab1.TabPage = this.ultraTabPageContr;
            ultraTab2.TabPage = this.ultraTabPageAusgangsGroessen;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab3.TabPage = this.ultraTabPageControlBatterieDaten;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            this.ultraTabControlMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // UserControlInverterCalviVelEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraTabControlMain);
            this.Name = "UserControlInverterCalviVelEdit";
            this.ultraTabPageAusgangsGroessen.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNennLeistungDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNennLeistung_AC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor_StandBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNacht_Verbrauch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxSpannung_DC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNennspannung_DC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMax_DC_Eingangsleistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxLeistungAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMaxStromg_EinspeisungAb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEMaxEingangsstrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorAnzahl_Einspeisephasen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor_Aenderung_Eta_Eingangsspannung)).EndInit();
            this.ultraTabPageControlBatterieDaten.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorNumeberOfMppTracker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridMpp)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor_EtaMPP_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorEta_MPP_100)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridKennlinie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChartWirkungsgrad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlMain)).EndInit();
            this.ultraTabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControlMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageContr;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageAusgangsGroessen;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlBatterieDaten;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridKennlinie;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChartWirkungsgrad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorNennLeistungDC;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorNennLeistung_AC;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor_StandBy;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorNacht_Verbrauch;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorMaxSpannung_DC;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorNennspannung_DC;
        private System.Windows.Forms.ComboBox comboBoxAcAnschluss;
        private System.Windows.Forms.RadioButton radioButtonTrafolos;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDC_Eingangsleistung;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMaxLeistungAC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMaxStromg_EinspeisungAb;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEMaxEingangsstrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAnzahl_Einspeisephasen;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorMax_DC_Eingangsleistung;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorMaxLeistungAC;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorMaxStromg_EinspeisungAb;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorEMaxEingangsstrom;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorAnzahl_Einspeisephasen;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor_Aenderung_Eta_Eingangsspannung;
        private Infragistics.Win.Misc.UltraLabel ultraLabelr_Aenderung_Eta_Eingangsspannung;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNennLeistungDC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNennLeistung_AC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelStandBy;
        private Infragistics.Win.Misc.UltraLabel ultraLabeNacht_Verbrauch;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMaxSpannung_DC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNennspannung_DC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.RadioButton radioButtonMitTrafo;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridMpp;
        private Infragistics.Win.Misc.UltraButton ultraButtonAlleMppGleich;
        private System.Windows.Forms.Label labelParllelbetrieb;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorNumeberOfMppTracker;
        private System.Windows.Forms.ComboBox comboBoxParalellMode;
        private System.Windows.Forms.Label ProgLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel_EtaMPP_20;
        private Infragistics.Win.Misc.UltraLabel ultraLabelEta_MPP_100;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor_EtaMPP_20;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorEta_MPP_100;

      }
    }
