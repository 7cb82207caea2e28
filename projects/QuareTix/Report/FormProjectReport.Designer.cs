namespace QuareTix.Report
{
    partial class FormProjectReport
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProjectReport));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.druckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktuelleSeiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mehrereSeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BeendentSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ansichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ersteSeiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vorherigeSeiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.naEchsteSeiteTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.letzteSeiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.vergroEsZernTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.verkleinernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seiteAnpassenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.vollbildmodusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listLabelPreviewControl1 = new combit.ListLabel13.ListLabelPreviewControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.menuStrip1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.listLabelPreviewControl1, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.ansichtToolStripMenuItem,
            this.toolStripMenuItem1});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.speichernUnterToolStripMenuItem,
            this.speichernToolStripMenuItem,
            this.druckenToolStripMenuItem,
            this.toolStripSeparator1,
            this.BeendentSMI});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            resources.ApplyResources(this.dateiToolStripMenuItem, "dateiToolStripMenuItem");
            this.dateiToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_Datei;
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            resources.ApplyResources(this.speichernUnterToolStripMenuItem, "speichernUnterToolStripMenuItem");
            this.speichernUnterToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_SpeichernUnter;
            this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.speichernUnterToolStripMenuItem_Click);
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            resources.ApplyResources(this.speichernToolStripMenuItem, "speichernToolStripMenuItem");
            this.speichernToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_SpeichernAlsRTF;
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // druckenToolStripMenuItem
            // 
            this.druckenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aktuelleSeiteToolStripMenuItem,
            this.mehrereSeitenToolStripMenuItem});
            this.druckenToolStripMenuItem.Name = "druckenToolStripMenuItem";
            resources.ApplyResources(this.druckenToolStripMenuItem, "druckenToolStripMenuItem");
            this.druckenToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_Drucken;
            // 
            // aktuelleSeiteToolStripMenuItem
            // 
            this.aktuelleSeiteToolStripMenuItem.Name = "aktuelleSeiteToolStripMenuItem";
            resources.ApplyResources(this.aktuelleSeiteToolStripMenuItem, "aktuelleSeiteToolStripMenuItem");
            this.aktuelleSeiteToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_AktuelleSeite;
            this.aktuelleSeiteToolStripMenuItem.Click += new System.EventHandler(this.aktuelleSeiteToolStripMenuItem_Click);
            // 
            // mehrereSeitenToolStripMenuItem
            // 
            this.mehrereSeitenToolStripMenuItem.Name = "mehrereSeitenToolStripMenuItem";
            resources.ApplyResources(this.mehrereSeitenToolStripMenuItem, "mehrereSeitenToolStripMenuItem");
            this.mehrereSeitenToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_MehrereSeiten;
            this.mehrereSeitenToolStripMenuItem.Click += new System.EventHandler(this.mehrereSeitenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // BeendentSMI
            // 
            this.BeendentSMI.Name = "BeendentSMI";
            resources.ApplyResources(this.BeendentSMI, "BeendentSMI");
            this.BeendentSMI.Text = QuareTix.Properties.Resources.RS_Beenden;
            this.BeendentSMI.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // ansichtToolStripMenuItem
            // 
            this.ansichtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ersteSeiteToolStripMenuItem,
            this.vorherigeSeiteToolStripMenuItem,
            this.naEchsteSeiteTSMI,
            this.letzteSeiteToolStripMenuItem,
            this.toolStripSeparator3,
            this.vergroEsZernTSMI,
            this.verkleinernToolStripMenuItem,
            this.seiteAnpassenToolStripMenuItem,
            this.toolStripSeparator2,
            this.vollbildmodusToolStripMenuItem});
            this.ansichtToolStripMenuItem.Name = "ansichtToolStripMenuItem";
            resources.ApplyResources(this.ansichtToolStripMenuItem, "ansichtToolStripMenuItem");
            this.ansichtToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_Ansicht;
            // 
            // ersteSeiteToolStripMenuItem
            // 
            this.ersteSeiteToolStripMenuItem.Name = "ersteSeiteToolStripMenuItem";
            resources.ApplyResources(this.ersteSeiteToolStripMenuItem, "ersteSeiteToolStripMenuItem");
            this.ersteSeiteToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_ErsteSeite;
            this.ersteSeiteToolStripMenuItem.Click += new System.EventHandler(this.ersteSeiteToolStripMenuItem_Click);
            // 
            // vorherigeSeiteToolStripMenuItem
            // 
            this.vorherigeSeiteToolStripMenuItem.Name = "vorherigeSeiteToolStripMenuItem";
            resources.ApplyResources(this.vorherigeSeiteToolStripMenuItem, "vorherigeSeiteToolStripMenuItem");
            this.vorherigeSeiteToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_VorherigeSeite;
            this.vorherigeSeiteToolStripMenuItem.Click += new System.EventHandler(this.vorherigeSeiteToolStripMenuItem_Click);
            // 
            // naEchsteSeiteTSMI
            // 
            this.naEchsteSeiteTSMI.Name = "naEchsteSeiteTSMI";
            resources.ApplyResources(this.naEchsteSeiteTSMI, "naEchsteSeiteTSMI");
            this.naEchsteSeiteTSMI.Text = QuareTix.Properties.Resources.RS_NaechsteSeite;
            this.naEchsteSeiteTSMI.Click += new System.EventHandler(this.nächsteSeiteToolStripMenuItem_Click);
            // 
            // letzteSeiteToolStripMenuItem
            // 
            this.letzteSeiteToolStripMenuItem.Name = "letzteSeiteToolStripMenuItem";
            resources.ApplyResources(this.letzteSeiteToolStripMenuItem, "letzteSeiteToolStripMenuItem");
            this.letzteSeiteToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_LetzteSeite;
            this.letzteSeiteToolStripMenuItem.Click += new System.EventHandler(this.letzteSeiteToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // vergroEsZernTSMI
            // 
            this.vergroEsZernTSMI.Name = "vergroEsZernTSMI";
            resources.ApplyResources(this.vergroEsZernTSMI, "vergroEsZernTSMI");
            this.vergroEsZernTSMI.Text = QuareTix.Properties.Resources.RS_Vergroeszern;
            this.vergroEsZernTSMI.Click += new System.EventHandler(this.vergrößernToolStripMenuItem_Click);
            // 
            // verkleinernToolStripMenuItem
            // 
            this.verkleinernToolStripMenuItem.Name = "verkleinernToolStripMenuItem";
            resources.ApplyResources(this.verkleinernToolStripMenuItem, "verkleinernToolStripMenuItem");
            this.verkleinernToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_Verkleinern;
            this.verkleinernToolStripMenuItem.Click += new System.EventHandler(this.verkleinernToolStripMenuItem_Click);
            // 
            // seiteAnpassenToolStripMenuItem
            // 
            this.seiteAnpassenToolStripMenuItem.Name = "seiteAnpassenToolStripMenuItem";
            resources.ApplyResources(this.seiteAnpassenToolStripMenuItem, "seiteAnpassenToolStripMenuItem");
            this.seiteAnpassenToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_GanzeSeite;
            this.seiteAnpassenToolStripMenuItem.Click += new System.EventHandler(this.seiteAnpassenToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // vollbildmodusToolStripMenuItem
            // 
            this.vollbildmodusToolStripMenuItem.Name = "vollbildmodusToolStripMenuItem";
            resources.ApplyResources(this.vollbildmodusToolStripMenuItem, "vollbildmodusToolStripMenuItem");
            this.vollbildmodusToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_Vollbildmodus;
            this.vollbildmodusToolStripMenuItem.Click += new System.EventHandler(this.vollbildmodusToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hilfeToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Text = QuareTix.Properties.Resources.RS_Hilfe;
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            resources.ApplyResources(this.hilfeToolStripMenuItem, "hilfeToolStripMenuItem");
            this.hilfeToolStripMenuItem.Text = QuareTix.Properties.Resources.RS_Hilfe;
            this.hilfeToolStripMenuItem.Click += new System.EventHandler(this.hilfeToolStripMenuItem_Click);
            // 
            // listLabelPreviewControl1
            // 
            this.listLabelPreviewControl1.BackColor = System.Drawing.SystemColors.Control;
            this.listLabelPreviewControl1.CurrentPage = 0;
            resources.ApplyResources(this.listLabelPreviewControl1, "listLabelPreviewControl1");
            this.listLabelPreviewControl1.Name = "listLabelPreviewControl1";
            this.listLabelPreviewControl1.SlideshowMode = false;
            this.listLabelPreviewControl1.ToolbarButtons.Exit = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.GotoFirst = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.GotoLast = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.GotoNext = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.GotoPrev = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.PageRange = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.PrintAllPages = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.PrintCurrentPage = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.PrintToFax = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.SaveAs = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.SendTo = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.SlideshowMode = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.ZoomCombo = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.ZoomReset = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.ZoomRevert = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.ToolbarButtons.ZoomTimes2 = combit.ListLabel13.LlButtonState.Show;
            this.listLabelPreviewControl1.PageChanged += new combit.ListLabel13.ListLabelPreviewControl.PageChangedHandler(this.listLabelPreviewControl1_PageChanged);
            // 
            // FormProjectReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FormProjectReport";
            this.Shown += new System.EventHandler(this.FormProjectReport_Shown);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormProjectReport_HelpRequested);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernUnterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem druckenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktuelleSeiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mehrereSeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BeendentSMI;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ansichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ersteSeiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vorherigeSeiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem naEchsteSeiteTSMI;
        private System.Windows.Forms.ToolStripMenuItem letzteSeiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem vergroEsZernTSMI;
        private System.Windows.Forms.ToolStripMenuItem verkleinernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seiteAnpassenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem vollbildmodusToolStripMenuItem;
        private combit.ListLabel13.ListLabelPreviewControl listLabelPreviewControl1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;


    }
}
