namespace QuareTix.Kabel.View
{
    partial class ucKabelContent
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNodeColumn ultraTreeNodeColumn1 = new Infragistics.Win.UltraWinTree.UltraTreeNodeColumn();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kopierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inhalteEinfügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.ultraTree4 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.panel39 = new System.Windows.Forms.Panel();
            this.LbGesamtverlust = new System.Windows.Forms.Label();
            this.uNEGesamtverlust = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.LbGesverlustUnit = new System.Windows.Forms.Label();
            this.LbVerlustPro = new System.Windows.Forms.Label();
            this.LbVerlustW = new System.Windows.Forms.Label();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.LbKabelquerschnitt = new System.Windows.Forms.Label();
            this.LbKabellaenge = new System.Windows.Forms.Label();
            this.ProgLabel4 = new System.Windows.Forms.Label();
            this.CbKQString = new System.Windows.Forms.ComboBox();
            this.LbKQUnitStr = new System.Windows.Forms.Label();
            this.uNELaengeStr = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.LbKLUnitStr = new System.Windows.Forms.Label();
            this.LbStringVerlust = new System.Windows.Forms.Label();
            this.LbAnzahlStrings = new System.Windows.Forms.Label();
            this.LbLaengeStrings = new System.Windows.Forms.Label();
            this.panel40 = new System.Windows.Forms.Panel();
            this.ProgLabel5 = new System.Windows.Forms.Label();
            this.CbKQDC = new System.Windows.Forms.ComboBox();
            this.LbKQDC = new System.Windows.Forms.Label();
            this.uNELaengeDC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.LbKLUnitDC = new System.Windows.Forms.Label();
            this.LbVerlustDC = new System.Windows.Forms.Label();
            this.panel43 = new System.Windows.Forms.Panel();
            this.ProgLabel6 = new System.Windows.Forms.Label();
            this.CbKQAC = new System.Windows.Forms.ComboBox();
            this.LbKQUnitAC = new System.Windows.Forms.Label();
            this.uNELaengeAC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.LbKLUnitAC = new System.Windows.Forms.Label();
            this.LbACVerlust = new System.Windows.Forms.Label();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.label54 = new System.Windows.Forms.Label();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.uGBInformation1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.LbVerlustWR = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.PbUeberblickAlleKabel = new System.Windows.Forms.PictureBox();
            this.LbUeberblickAlleKabel = new System.Windows.Forms.Label();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.ultraGroupBox2.SuspendLayout();
            this.uGBInformation1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.ultraTree4);
            this.splitContainer4.Panel1.Controls.Add(this.toolStrip4);
            this.splitContainer4.Panel2.Controls.Add(this.checkBox4);
            this.splitContainer4.Panel2.Controls.Add(this.panel39);
            this.splitContainer4.Panel2.Controls.Add(this.LbGesamtverlust);
            this.splitContainer4.Panel2.Controls.Add(this.uNEGesamtverlust);
            this.splitContainer4.Panel2.Controls.Add(this.LbGesverlustUnit);
            this.splitContainer4.Panel2.Controls.Add(this.LbVerlustPro);
            this.splitContainer4.Panel2.Controls.Add(this.LbVerlustW);
            this.splitContainer4.Panel2.Controls.Add(this.ultraGroupBox2);
            this.splitContainer4.Panel2.Controls.Add(this.uGBInformation1);
            this.splitContainer4.Size = new System.Drawing.Size(880, 460);
            this.splitContainer4.SplitterDistance = 280;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip4.Name = "toolStrip4";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = QuareTix.Kabel.Images.kopieren;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = QuareTix.Kabel.Images.einfuegen;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // ultraTree4
            // 
            ultraTreeNodeColumn1.Key = "Text";
            ultraTreeColumnSet1.Columns.Add(ultraTreeNodeColumn1);
            ultraTreeColumnSet1.Key = "PFTreeView";
            this.ultraTree4.ColumnSettings.ColumnSets.Add(ultraTreeColumnSet1);
            this.ultraTree4.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraTree4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree4.HideSelection = false;
            this.ultraTree4.Name = "ultraTree4";
            this.ultraTree4.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree4_AfterSelect);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kopierenToolStripMenuItem,
            this.inhalteEinfügenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // kopierenToolStripMenuItem
            // 
            this.kopierenToolStripMenuItem.Image = QuareTix.Kabel.Images.kopieren;
            this.kopierenToolStripMenuItem.Name = "kopierenToolStripMenuItem";
            this.kopierenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // inhalteEinfügenToolStripMenuItem
            // 
            this.inhalteEinfügenToolStripMenuItem.Image = QuareTix.Kabel.Images.einfuegen;
            this.inhalteEinfügenToolStripMenuItem.Name = "inhalteEinfügenToolStripMenuItem";
            this.inhalteEinfügenToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(8, 8);
            this.checkBox4.Size = new System.Drawing.Size(300, 22);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Text = "Gesamtverlust vorgeben";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // panel39
            // 
            this.panel39.Location = new System.Drawing.Point(8, 34);
            this.panel39.Size = new System.Drawing.Size(560, 1);
            this.panel39.Name = "panel39";
            this.panel39.BackColor = System.Drawing.Color.LightGray;
            // 
            // LbGesamtverlust
            // 
            this.LbGesamtverlust.Location = new System.Drawing.Point(8, 44);
            this.LbGesamtverlust.Size = new System.Drawing.Size(150, 20);
            this.LbGesamtverlust.Name = "LbGesamtverlust";
            // 
            // uNEGesamtverlust
            // 
            this.uNEGesamtverlust.Location = new System.Drawing.Point(160, 42);
            this.uNEGesamtverlust.Size = new System.Drawing.Size(80, 20);
            this.uNEGesamtverlust.Name = "uNEGesamtverlust";
            this.uNEGesamtverlust.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uNEGesamtverlust.ValueChanged += new System.EventHandler(this.ultraNumericEditor12_ValueChanged);
            // 
            // LbGesverlustUnit
            // 
            this.LbGesverlustUnit.Location = new System.Drawing.Point(244, 44);
            this.LbGesverlustUnit.Size = new System.Drawing.Size(40, 20);
            this.LbGesverlustUnit.Name = "LbGesverlustUnit";
            // 
            // LbVerlustPro
            // 
            this.LbVerlustPro.Location = new System.Drawing.Point(290, 44);
            this.LbVerlustPro.Size = new System.Drawing.Size(140, 20);
            this.LbVerlustPro.Name = "LbVerlustPro";
            // 
            // LbVerlustW
            // 
            this.LbVerlustW.Location = new System.Drawing.Point(430, 44);
            this.LbVerlustW.Size = new System.Drawing.Size(140, 20);
            this.LbVerlustW.Name = "LbVerlustW";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Location = new System.Drawing.Point(8, 72);
            this.ultraGroupBox2.Size = new System.Drawing.Size(560, 250);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Controls.Add(this.comboBox10);
            this.ultraGroupBox2.Controls.Add(this.LbKabelquerschnitt);
            this.ultraGroupBox2.Controls.Add(this.LbKabellaenge);
            this.ultraGroupBox2.Controls.Add(this.ProgLabel4);
            this.ultraGroupBox2.Controls.Add(this.CbKQString);
            this.ultraGroupBox2.Controls.Add(this.LbKQUnitStr);
            this.ultraGroupBox2.Controls.Add(this.uNELaengeStr);
            this.ultraGroupBox2.Controls.Add(this.LbKLUnitStr);
            this.ultraGroupBox2.Controls.Add(this.LbStringVerlust);
            this.ultraGroupBox2.Controls.Add(this.LbAnzahlStrings);
            this.ultraGroupBox2.Controls.Add(this.LbLaengeStrings);
            this.ultraGroupBox2.Controls.Add(this.panel40);
            this.ultraGroupBox2.Controls.Add(this.ProgLabel5);
            this.ultraGroupBox2.Controls.Add(this.CbKQDC);
            this.ultraGroupBox2.Controls.Add(this.LbKQDC);
            this.ultraGroupBox2.Controls.Add(this.uNELaengeDC);
            this.ultraGroupBox2.Controls.Add(this.LbKLUnitDC);
            this.ultraGroupBox2.Controls.Add(this.LbVerlustDC);
            this.ultraGroupBox2.Controls.Add(this.panel43);
            this.ultraGroupBox2.Controls.Add(this.ProgLabel6);
            this.ultraGroupBox2.Controls.Add(this.CbKQAC);
            this.ultraGroupBox2.Controls.Add(this.LbKQUnitAC);
            this.ultraGroupBox2.Controls.Add(this.uNELaengeAC);
            this.ultraGroupBox2.Controls.Add(this.LbKLUnitAC);
            this.ultraGroupBox2.Controls.Add(this.LbACVerlust);
            this.ultraGroupBox2.Controls.Add(this.linkLabel5);
            this.ultraGroupBox2.Controls.Add(this.label54);
            this.ultraGroupBox2.Controls.Add(this.linkLabel4);
            // 
            // comboBox10
            // 
            this.comboBox10.Location = new System.Drawing.Point(8, 20);
            this.comboBox10.Size = new System.Drawing.Size(300, 21);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // LbKabelquerschnitt
            // 
            this.LbKabelquerschnitt.Location = new System.Drawing.Point(130, 48);
            this.LbKabelquerschnitt.Size = new System.Drawing.Size(120, 20);
            this.LbKabelquerschnitt.Name = "LbKabelquerschnitt";
            // 
            // LbKabellaenge
            // 
            this.LbKabellaenge.Location = new System.Drawing.Point(260, 48);
            this.LbKabellaenge.Size = new System.Drawing.Size(120, 20);
            this.LbKabellaenge.Name = "LbKabellaenge";
            // 
            // ProgLabel4
            // 
            this.ProgLabel4.Location = new System.Drawing.Point(8, 72);
            this.ProgLabel4.Size = new System.Drawing.Size(120, 20);
            this.ProgLabel4.Name = "ProgLabel4";
            // 
            // CbKQString
            // 
            this.CbKQString.Location = new System.Drawing.Point(130, 70);
            this.CbKQString.Size = new System.Drawing.Size(80, 21);
            this.CbKQString.Name = "CbKQString";
            this.CbKQString.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbKQString.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // LbKQUnitStr
            // 
            this.LbKQUnitStr.Location = new System.Drawing.Point(212, 72);
            this.LbKQUnitStr.Size = new System.Drawing.Size(40, 20);
            this.LbKQUnitStr.Name = "LbKQUnitStr";
            // 
            // uNELaengeStr
            // 
            this.uNELaengeStr.Location = new System.Drawing.Point(260, 70);
            this.uNELaengeStr.Size = new System.Drawing.Size(80, 20);
            this.uNELaengeStr.Name = "uNELaengeStr";
            this.uNELaengeStr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uNELaengeStr.ValueChanged += new System.EventHandler(this.ultraNumericEditor11_ValueChanged);
            // 
            // LbKLUnitStr
            // 
            this.LbKLUnitStr.Location = new System.Drawing.Point(342, 72);
            this.LbKLUnitStr.Size = new System.Drawing.Size(30, 20);
            this.LbKLUnitStr.Name = "LbKLUnitStr";
            // 
            // LbStringVerlust
            // 
            this.LbStringVerlust.Location = new System.Drawing.Point(380, 72);
            this.LbStringVerlust.Size = new System.Drawing.Size(170, 20);
            this.LbStringVerlust.Name = "LbStringVerlust";
            // 
            // LbAnzahlStrings
            // 
            this.LbAnzahlStrings.Location = new System.Drawing.Point(130, 94);
            this.LbAnzahlStrings.Size = new System.Drawing.Size(120, 20);
            this.LbAnzahlStrings.Name = "LbAnzahlStrings";
            // 
            // LbLaengeStrings
            // 
            this.LbLaengeStrings.Location = new System.Drawing.Point(260, 94);
            this.LbLaengeStrings.Size = new System.Drawing.Size(200, 20);
            this.LbLaengeStrings.Name = "LbLaengeStrings";
            // 
            // panel40
            // 
            this.panel40.Location = new System.Drawing.Point(8, 118);
            this.panel40.Size = new System.Drawing.Size(540, 1);
            this.panel40.Name = "panel40";
            this.panel40.BackColor = System.Drawing.Color.LightGray;
            // 
            // ProgLabel5
            // 
            this.ProgLabel5.Location = new System.Drawing.Point(8, 126);
            this.ProgLabel5.Size = new System.Drawing.Size(120, 20);
            this.ProgLabel5.Name = "ProgLabel5";
            // 
            // CbKQDC
            // 
            this.CbKQDC.Location = new System.Drawing.Point(130, 124);
            this.CbKQDC.Size = new System.Drawing.Size(80, 21);
            this.CbKQDC.Name = "CbKQDC";
            this.CbKQDC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbKQDC.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // LbKQDC
            // 
            this.LbKQDC.Location = new System.Drawing.Point(212, 126);
            this.LbKQDC.Size = new System.Drawing.Size(40, 20);
            this.LbKQDC.Name = "LbKQDC";
            // 
            // uNELaengeDC
            // 
            this.uNELaengeDC.Location = new System.Drawing.Point(260, 124);
            this.uNELaengeDC.Size = new System.Drawing.Size(80, 20);
            this.uNELaengeDC.Name = "uNELaengeDC";
            this.uNELaengeDC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uNELaengeDC.ValueChanged += new System.EventHandler(this.ultraNumericEditor10_ValueChanged);
            // 
            // LbKLUnitDC
            // 
            this.LbKLUnitDC.Location = new System.Drawing.Point(342, 126);
            this.LbKLUnitDC.Size = new System.Drawing.Size(30, 20);
            this.LbKLUnitDC.Name = "LbKLUnitDC";
            // 
            // LbVerlustDC
            // 
            this.LbVerlustDC.Location = new System.Drawing.Point(380, 126);
            this.LbVerlustDC.Size = new System.Drawing.Size(170, 20);
            this.LbVerlustDC.Name = "LbVerlustDC";
            // 
            // panel43
            // 
            this.panel43.Location = new System.Drawing.Point(8, 152);
            this.panel43.Size = new System.Drawing.Size(540, 1);
            this.panel43.Name = "panel43";
            this.panel43.BackColor = System.Drawing.Color.LightGray;
            // 
            // ProgLabel6
            // 
            this.ProgLabel6.Location = new System.Drawing.Point(8, 160);
            this.ProgLabel6.Size = new System.Drawing.Size(120, 20);
            this.ProgLabel6.Name = "ProgLabel6";
            // 
            // CbKQAC
            // 
            this.CbKQAC.Location = new System.Drawing.Point(130, 158);
            this.CbKQAC.Size = new System.Drawing.Size(80, 21);
            this.CbKQAC.Name = "CbKQAC";
            this.CbKQAC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbKQAC.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // LbKQUnitAC
            // 
            this.LbKQUnitAC.Location = new System.Drawing.Point(212, 160);
            this.LbKQUnitAC.Size = new System.Drawing.Size(40, 20);
            this.LbKQUnitAC.Name = "LbKQUnitAC";
            // 
            // uNELaengeAC
            // 
            this.uNELaengeAC.Location = new System.Drawing.Point(260, 158);
            this.uNELaengeAC.Size = new System.Drawing.Size(80, 20);
            this.uNELaengeAC.Name = "uNELaengeAC";
            this.uNELaengeAC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uNELaengeAC.ValueChanged += new System.EventHandler(this.ultraNumericEditor9_ValueChanged);
            // 
            // LbKLUnitAC
            // 
            this.LbKLUnitAC.Location = new System.Drawing.Point(342, 160);
            this.LbKLUnitAC.Size = new System.Drawing.Size(30, 20);
            this.LbKLUnitAC.Name = "LbKLUnitAC";
            // 
            // LbACVerlust
            // 
            this.LbACVerlust.Location = new System.Drawing.Point(380, 160);
            this.LbACVerlust.Size = new System.Drawing.Size(170, 20);
            this.LbACVerlust.Name = "LbACVerlust";
            // 
            // linkLabel5
            // 
            this.linkLabel5.Location = new System.Drawing.Point(8, 186);
            this.linkLabel5.Size = new System.Drawing.Size(540, 20);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Text = "Netzspannung";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(8, 210);
            this.label54.Size = new System.Drawing.Size(250, 20);
            this.label54.Name = "label54";
            // 
            // linkLabel4
            // 
            this.linkLabel4.Location = new System.Drawing.Point(260, 210);
            this.linkLabel4.Size = new System.Drawing.Size(290, 20);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // uGBInformation1
            // 
            this.uGBInformation1.Location = new System.Drawing.Point(8, 330);
            this.uGBInformation1.Size = new System.Drawing.Size(560, 110);
            this.uGBInformation1.Name = "uGBInformation1";
            this.uGBInformation1.Controls.Add(this.label57);
            this.uGBInformation1.Controls.Add(this.LbVerlustWR);
            this.uGBInformation1.Controls.Add(this.panel42);
            this.uGBInformation1.Controls.Add(this.PbUeberblickAlleKabel);
            this.uGBInformation1.Controls.Add(this.LbUeberblickAlleKabel);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(8, 20);
            this.label57.Size = new System.Drawing.Size(300, 20);
            this.label57.Name = "label57";
            // 
            // LbVerlustWR
            // 
            this.LbVerlustWR.Location = new System.Drawing.Point(310, 20);
            this.LbVerlustWR.Size = new System.Drawing.Size(240, 20);
            this.LbVerlustWR.Name = "LbVerlustWR";
            // 
            // panel42
            // 
            this.panel42.Location = new System.Drawing.Point(8, 46);
            this.panel42.Size = new System.Drawing.Size(540, 1);
            this.panel42.Name = "panel42";
            this.panel42.BackColor = System.Drawing.Color.LightGray;
            // 
            // PbUeberblickAlleKabel
            // 
            this.PbUeberblickAlleKabel.Location = new System.Drawing.Point(8, 56);
            this.PbUeberblickAlleKabel.Size = new System.Drawing.Size(16, 16);
            this.PbUeberblickAlleKabel.Name = "PbUeberblickAlleKabel";
            this.PbUeberblickAlleKabel.MouseHover += new System.EventHandler(this.pictureBox3_MouseHover);
            // 
            // LbUeberblickAlleKabel
            // 
            this.LbUeberblickAlleKabel.Location = new System.Drawing.Point(30, 56);
            this.LbUeberblickAlleKabel.Size = new System.Drawing.Size(300, 20);
            this.LbUeberblickAlleKabel.Name = "LbUeberblickAlleKabel";
            // 
            // ucKabelContent
            // 
            this.Controls.Add(this.splitContainer4);
            this.Name = "ucKabelContent";
            this.Size = new System.Drawing.Size(880, 460);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ultraGroupBox2.ResumeLayout(false);
            this.uGBInformation1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem kopierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inhalteEinfügenToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree4;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label LbGesamtverlust;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEGesamtverlust;
        private System.Windows.Forms.Label LbGesverlustUnit;
        private System.Windows.Forms.Label LbVerlustPro;
        private System.Windows.Forms.Label LbVerlustW;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label LbKabelquerschnitt;
        private System.Windows.Forms.Label LbKabellaenge;
        private System.Windows.Forms.Label ProgLabel4;
        private System.Windows.Forms.ComboBox CbKQString;
        private System.Windows.Forms.Label LbKQUnitStr;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNELaengeStr;
        private System.Windows.Forms.Label LbKLUnitStr;
        private System.Windows.Forms.Label LbStringVerlust;
        private System.Windows.Forms.Label LbAnzahlStrings;
        private System.Windows.Forms.Label LbLaengeStrings;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label ProgLabel5;
        private System.Windows.Forms.ComboBox CbKQDC;
        private System.Windows.Forms.Label LbKQDC;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNELaengeDC;
        private System.Windows.Forms.Label LbKLUnitDC;
        private System.Windows.Forms.Label LbVerlustDC;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Label ProgLabel6;
        private System.Windows.Forms.ComboBox CbKQAC;
        private System.Windows.Forms.Label LbKQUnitAC;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNELaengeAC;
        private System.Windows.Forms.Label LbKLUnitAC;
        private System.Windows.Forms.Label LbACVerlust;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private Infragistics.Win.Misc.UltraGroupBox uGBInformation1;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label LbVerlustWR;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.PictureBox PbUeberblickAlleKabel;
        private System.Windows.Forms.Label LbUeberblickAlleKabel;
    }
}
