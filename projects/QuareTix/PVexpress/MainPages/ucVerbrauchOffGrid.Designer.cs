namespace QuareTix.PVexpress.MainPages
{
    partial class ucVerbrauchOffGrid
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVerbrauchOffGrid));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.tlPGesamt = new System.Windows.Forms.TableLayoutPanel();
            this.gBInformation = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.LGesamtlast = new System.Windows.Forms.Label();
            this.Lklastabwurf = new System.Windows.Forms.Label();
            this.WertGesamtlast = new System.Windows.Forms.Label();
            this.WertkLastabwurf = new System.Windows.Forms.Label();
            this.LPrio1 = new System.Windows.Forms.Label();
            this.LPrio2 = new System.Windows.Forms.Label();
            this.WertPrio1 = new System.Windows.Forms.Label();
            this.WertPrio2 = new System.Windows.Forms.Label();
            this.tLPDimensionierung = new System.Windows.Forms.TableLayoutPanel();
            this.lVerluste = new System.Windows.Forms.Label();
            this.lProzent = new System.Windows.Forms.Label();
            this.uNEVerluste = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cBPhasen = new System.Windows.Forms.ComboBox();
            this.labelSystemauswahl = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cBLastabwurf = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uTVerbrauch = new Infragistics.Win.UltraWinTree.UltraTree();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlPGesamt.SuspendLayout();
            this.gBInformation.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tLPDimensionierung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNEVerluste)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTVerbrauch)).BeginInit();
            this.SuspendLayout();
            // 
            // tlPGesamt
            // 
            resources.ApplyResources(this.tlPGesamt, "tlPGesamt");
            this.tlPGesamt.Controls.Add(this.gBInformation, 0, 2);
            this.tlPGesamt.Controls.Add(this.tLPDimensionierung, 0, 0);
            this.tlPGesamt.Controls.Add(this.groupBox2, 0, 1);
            this.tlPGesamt.Name = "tlPGesamt";
            // 
            // gBInformation
            // 
            this.gBInformation.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.gBInformation, "gBInformation");
            this.gBInformation.Name = "gBInformation";
            this.gBInformation.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.LGesamtlast, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Lklastabwurf, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.WertGesamtlast, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.WertkLastabwurf, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.LPrio1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.LPrio2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.WertPrio1, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.WertPrio2, 3, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // LGesamtlast
            // 
            resources.ApplyResources(this.LGesamtlast, "LGesamtlast");
            this.LGesamtlast.Name = "LGesamtlast";
            // 
            // Lklastabwurf
            // 
            resources.ApplyResources(this.Lklastabwurf, "Lklastabwurf");
            this.Lklastabwurf.Name = "Lklastabwurf";
            // 
            // WertGesamtlast
            // 
            resources.ApplyResources(this.WertGesamtlast, "WertGesamtlast");
            this.WertGesamtlast.Name = "WertGesamtlast";
            // 
            // WertkLastabwurf
            // 
            resources.ApplyResources(this.WertkLastabwurf, "WertkLastabwurf");
            this.WertkLastabwurf.Name = "WertkLastabwurf";
            // 
            // LPrio1
            // 
            resources.ApplyResources(this.LPrio1, "LPrio1");
            this.LPrio1.Name = "LPrio1";
            // 
            // LPrio2
            // 
            resources.ApplyResources(this.LPrio2, "LPrio2");
            this.LPrio2.Name = "LPrio2";
            // 
            // WertPrio1
            // 
            resources.ApplyResources(this.WertPrio1, "WertPrio1");
            this.WertPrio1.Name = "WertPrio1";
            // 
            // WertPrio2
            // 
            resources.ApplyResources(this.WertPrio2, "WertPrio2");
            this.WertPrio2.Name = "WertPrio2";
            // 
            // tLPDimensionierung
            // 
            this.tLPDimensionierung.Controls.Add(this.lVerluste, 2, 0);
            this.tLPDimensionierung.Controls.Add(this.lProzent, 4, 0);
            this.tLPDimensionierung.Controls.Add(this.uNEVerluste, 3, 0);
            this.tLPDimensionierung.Controls.Add(this.cBPhasen, 1, 0);
            this.tLPDimensionierung.Controls.Add(this.labelSystemauswahl, 0, 0);
            resources.ApplyResources(this.tLPDimensionierung, "tLPDimensionierung");
            this.tLPDimensionierung.Name = "tLPDimensionierung";
            // 
            // lVerluste
            // 
            resources.ApplyResources(this.lVerluste, "lVerluste");
            this.lVerluste.Name = "lVerluste";
            // 
            // lProzent
            // 
            resources.ApplyResources(this.lProzent, "lProzent");
            this.lProzent.Name = "lProzent";
            // 
            // uNEVerluste
            // 
            resources.ApplyResources(this.uNEVerluste, "uNEVerluste");
            this.uNEVerluste.MaxValue = 100D;
            this.uNEVerluste.MinValue = 0;
            this.uNEVerluste.Name = "uNEVerluste";
            this.uNEVerluste.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uNEVerluste.Value = 5D;
            this.uNEVerluste.ValidationError += new Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.ValidationErrorEventHandler(this.uNEVerlusteValidating);
            // 
            // cBPhasen
            // 
            this.cBPhasen.Items.AddRange(new object[] {
            resources.GetString("cBPhasen.Items"),
            resources.GetString("cBPhasen.Items1")});
            resources.ApplyResources(this.cBPhasen, "cBPhasen");
            this.cBPhasen.Name = "cBPhasen";
            this.cBPhasen.SelectedIndexChanged += new System.EventHandler(this.cBPhasen_SelectedIndexChanged);
            // 
            // labelSystemauswahl
            // 
            resources.ApplyResources(this.labelSystemauswahl, "labelSystemauswahl");
            this.labelSystemauswahl.Name = "labelSystemauswahl";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cBLastabwurf);
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel1.Controls.Add(this.uTVerbrauch);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            // 
            // cBLastabwurf
            // 
            resources.ApplyResources(this.cBLastabwurf, "cBLastabwurf");
            this.cBLastabwurf.Name = "cBLastabwurf";
            this.cBLastabwurf.UseVisualStyleBackColor = true;
            this.cBLastabwurf.CheckedChanged += new System.EventHandler(this.cBLastabwurf_CheckedChanged);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Name = "panel2";
            // 
            // uTVerbrauch
            // 
            resources.ApplyResources(this.uTVerbrauch, "uTVerbrauch");
            this.uTVerbrauch.ColumnSettings.AllowColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.uTVerbrauch.ColumnSettings.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            this.uTVerbrauch.ColumnSettings.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.uTVerbrauch.ColumnSettings.BorderStyleColumnHeader = Infragistics.Win.UIElementBorderStyle.None;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            appearance1.BorderColor3DBase = System.Drawing.Color.White;
            appearance1.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.uTVerbrauch.ColumnSettings.ColumnHeaderAppearance = appearance1;
            this.uTVerbrauch.ColumnSettings.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            this.uTVerbrauch.ColumnSettings.LabelPosition = Infragistics.Win.UltraWinTree.NodeLayoutLabelPosition.None;
            this.uTVerbrauch.ColumnSettings.ShowBandNodes = Infragistics.Win.UltraWinTree.ShowBandNodes.Never;
            this.uTVerbrauch.ColumnSettings.ShowSortIndicators = Infragistics.Win.DefaultableBoolean.False;
            this.uTVerbrauch.HideSelection = false;
            this.uTVerbrauch.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.uTVerbrauch.Name = "uTVerbrauch";
            this.uTVerbrauch.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.uTVerbrauch.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Dotted;
            this.uTVerbrauch.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.uTVerbrauch_AfterSelect);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // ucVerbrauchOffGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tlPGesamt);
            this.Name = "ucVerbrauchOffGrid";
            this.Load += new System.EventHandler(this.ucVerbrauchOffGrid_Load);
            this.tlPGesamt.ResumeLayout(false);
            this.gBInformation.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tLPDimensionierung.ResumeLayout(false);
            this.tLPDimensionierung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNEVerluste)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTVerbrauch)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlPGesamt;
        private System.Windows.Forms.TableLayoutPanel tLPDimensionierung;
        private System.Windows.Forms.Label lVerluste;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEVerluste;
        private System.Windows.Forms.Label lProzent;
        private System.Windows.Forms.ComboBox cBPhasen;
        private System.Windows.Forms.GroupBox gBInformation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label LGesamtlast;
        private System.Windows.Forms.Label Lklastabwurf;
        private System.Windows.Forms.Label WertGesamtlast;
        private System.Windows.Forms.Label WertkLastabwurf;
        private System.Windows.Forms.Label LPrio1;
        private System.Windows.Forms.Label LPrio2;
        private System.Windows.Forms.Label WertPrio1;
        private System.Windows.Forms.Label WertPrio2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinTree.UltraTree uTVerbrauch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSystemauswahl;
        private System.Windows.Forms.CheckBox cBLastabwurf;
    }
}
