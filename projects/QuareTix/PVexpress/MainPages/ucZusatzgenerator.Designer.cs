namespace QuareTix.PVexpress.MainPages
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Resources;
    using QuareTix.Common;
    using QuareTix.WorkflowManager;
    using QuareTix.PVexpress.Deklarationen;
    using QuareTix.DB.PV;
    using QuareTix.PVSOL.Entities;
    using QuareTix.Source.MainPages.UserControls;
    
    public class ucZusatzgenerator : ucBase, IZusatzgeneratorView
    {
        #region fields

        /// <summary>
        /// Configurator used to apply proper GUI settings
        /// </summary>
        private IGuiConfigurator GuiConfigurator;

        /// <summary>
        /// Presenter connected to this view
        /// </summary>
        private IZusatzgeneratorPresenter Presenter { get; set; }

        /// <summary>
        /// Model which stores the entered data for consumption
        /// </summary>
        private VerbrauchModel VerbrauchModel;

        /// <summary>
        /// Model which stores the entered data for auxilary generator
        /// </summary>
        private ZusatzgeneratorModel GeneratorModel;

        private IContainer components;
        private ImageList imageList2;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private GroupBox gBAuslegung;
        private Label labelGeneratorstrom;
        private GroupBox gBGenBetrieb;
        private Panel panelPrio;
        private Panel panel3;
        private Panel panel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numGeneratorstrom;
        private Button uBLaden;
        private PictureBox pictureBox1;
        private Label Lb_Leistung;
        private Label label1;
        private Label LAmpere;
        private Label Lb_Typ;

        private bool IsLoading { get; set; }

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the ucZusatzgenerator class.
        /// </summary>
        /// <param name="anIdentifier">Name of the control</param>
        /// <param name="obsStatus">Observer gets informed about completeness of data</param>
        public ucZusatzgenerator(string anIdentifier, TelriLor.IUpdateStatus obsStatus)
            : base(anIdentifier, obsStatus)
        {

            GuiConfigurator = GUIConfigClass.Instance.GuiConfigInterface;
            components = null;

            IsLoading = true;
            this.VerbrauchModel = ModelClass.Instance.VerbrauchData;
            this.GeneratorModel = ModelClass.Instance.ZusatzgeneratorData;
            this.InitializeComponent();

            //Apply GUI settings before any other interaction with components
            GuiConfigurator.ConfigureControls(this);
            uBLaden.Image = QuareTix.Images.generator;
            
            Presenter = new ZusatzgeneratorController();

            //Now load the data onto the view
            LoadData();

            //Lastschaltuhreneinstellungen aufmalen
            this.panelPrio.Controls.Add(new ucPrioritaet(this.GeneratorModel.SOCStart, QuareTix.Properties.Resources.RS_LadezustandsabhaengigerStart, QuareTix.Properties.Resources.RS_LastabhaengigerStart));

            IsLoading = false;
            Update_Labels();
        }

        private void Update_Labels()
        {
            Lb_Typ.Text = QuareTix.Properties.Resources.RS_Typ + ": " + this.GeneratorModel.Parameter.Name;
            Lb_Leistung.Text = QuareTix.Properties.Resources.RS_Leistung + ": " + Math.Round(this.GeneratorModel.Dauerleistung_GesamtPhasen, 2) + " kW";
        }
        #endregion constructors

        #region methods

        /// <summary>
        /// Bar for generator current
        /// </summary>
        public void PaintStromBar()
        {
            BarControl stromBar = new BarControl(
                QuareTix.Properties.Resources.RS_Generatorstrom + ":", 87, 15, 500,
                Presenter.MinStrom, Presenter.MaxStrom, false, this.GeneratorModel.Generatorstrom.Value, 2.0, 2.0);
            foreach (Control old in this.panel4.Controls.Cast<Control>().ToList()) old.Dispose();
            this.panel4.Controls.Clear();
            this.panel4.Controls.Add(stromBar);
        }

        /// <summary>
        /// Bar for generator power
        /// </summary>
        public void PaintLeistungsBar()
        {
            BarControl leistBar = new BarControl(
                QuareTix.Properties.Resources.RS_Dauerleistung + ":", 87, 15, 500,
                Presenter.MinLeistung, Presenter.MaxLeistung,
                Presenter.MinEmpLeistung, Presenter.MaxEmpLeistung,
                this.GeneratorModel.Dauerleistung_GesamtPhasen, 0.1);

            foreach (Control old in this.panel3.Controls.Cast<Control>().ToList()) old.Dispose();
            this.panel3.Controls.Clear();
            this.panel3.Controls.Add(leistBar);
        }

        public void ucZusatzgenerator_Leave(object sender, EventArgs e)
        {
        }

        //DataBinding for NumericEditorControl
        private void LoadData()
        {
            foreach (Control con in GUIConfigClass.GetAllControls(this))
            {
                if (con is Infragistics.Win.UltraWinEditors.UltraNumericEditor)
                {
                    Infragistics.Win.UltraWinEditors.UltraNumericEditor con2 = (con as Infragistics.Win.UltraWinEditors.UltraNumericEditor);
                    con2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
                    con2.MaskInput = "nnnnnn.nn";
                    con2.PromptChar = ' ';
                    con2.Nullable = true;
                }
            }

            numGeneratorstrom.DataBindings.Add("Value", GeneratorModel.Generatorstrom, "Value");
            numGeneratorstrom.DataBindings.Add(new Binding("Text", GeneratorModel.Generatorstrom, "FormattedValue"));
            numGeneratorstrom.DataBindings.Add(new Binding("ReadOnly", GeneratorModel.Generatorstrom, "IsLocked"));
        }

        /// <summary>
        /// Explicit data refreshment
        /// </summary>
        private void RefreshData()
        {
            foreach (Control con in GUIConfigClass.GetAllControls(this))
            {
                if (con is Infragistics.Win.UltraWinEditors.UltraNumericEditor)
                {
                    Infragistics.Win.UltraWinEditors.UltraNumericEditor con2 = (con as Infragistics.Win.UltraWinEditors.UltraNumericEditor);
                    if(con2.DataBindings.Count > 0) con2.DataBindings[0].ReadValue();
                }
            }
        }

        private void ucZusatzgenerator_Paint(object sender, PaintEventArgs e)
        {
            IsLoading = true;
            RefreshData();
            PaintLeistungsBar();
            PaintStromBar();
            IsLoading = false;
        }

        #endregion methods

        #region evenmethods

        #region buttons

        /// <summary>
        /// Calls PV-Database and opens the generator, which was selected previously
        /// </summary>
        private void uBLaden_Click(object sender, EventArgs e)
        {
            List<Guid> ids = new List<Guid>();
            ids.Add(GeneratorModel.Parameter.ID);
            bool selected = false;

            PVDBViewLoader pvdbLoader = new PVDBViewLoader();
            List<GeneratorDb2Calc> list = pvdbLoader.LoadGeneratorView(false, ids, ref selected);

            if (selected)
            {
                GeneratorModel.Parameter = list.FirstOrDefault();
            }

            updateGeneratorStrom();
            PaintStromBar();
            PaintLeistungsBar();

            FehlerController.Instance.SendErrors();
            Update_Labels();
            UpdateStatus();
        }

        private void updateGeneratorStrom()
        {
            //Punkt 15: calc to [Ampere]
            numGeneratorstrom.Value = (GeneratorModel.Parameter.AC_RatedPower * 1000f) / (GeneratorModel.Parameter.AC_RatedVoltage * GeneratorModel.Parameter.NumberOfPhases);
            GeneratorModel.Generatorstrom.Value = ((double)numGeneratorstrom.Value);
        }

        #endregion buttons

        #region GUIUpdateEvents

        /// <summary>
        /// Repaints the current bar after input
        /// </summary>
        private void numGeneratorstrom_Validated(object sender, EventArgs e)
        {
            //Punkt 15: AC-Generatorstrom
            PaintStromBar();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            PVDBViewLoader pvdbLoader = new PVDBViewLoader();
            pvdbLoader.LoadGeneratorEditView(true, GeneratorModel.Parameter.ID);
        }

        #endregion GUIUpdateEvents

        #endregion

        #region winformsgenerated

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
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucZusatzgenerator));
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gBAuslegung = new System.Windows.Forms.GroupBox();
            this.Lb_Typ = new System.Windows.Forms.Label();
            this.LAmpere = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Lb_Leistung = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uBLaden = new System.Windows.Forms.Button();
            this.numGeneratorstrom = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelGeneratorstrom = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gBGenBetrieb = new System.Windows.Forms.GroupBox();
            this.panelPrio = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gBAuslegung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeneratorstrom)).BeginInit();
            this.panel2.SuspendLayout();
            this.gBGenBetrieb.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Informationssymbol_540x540.jpg");
            this.imageList2.Images.SetKeyName(1, "Informationssymbol_540x540.bmp");
            this.imageList2.Images.SetKeyName(2, "factory_48x48.png");
            this.imageList2.Images.SetKeyName(3, "windturbine_48x48.png");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gBAuslegung);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // gBAuslegung
            // 
            this.gBAuslegung.Controls.Add(this.Lb_Typ);
            this.gBAuslegung.Controls.Add(this.LAmpere);
            this.gBAuslegung.Controls.Add(this.panel3);
            this.gBAuslegung.Controls.Add(this.label1);
            this.gBAuslegung.Controls.Add(this.Lb_Leistung);
            this.gBAuslegung.Controls.Add(this.pictureBox1);
            this.gBAuslegung.Controls.Add(this.uBLaden);
            this.gBAuslegung.Controls.Add(this.numGeneratorstrom);
            this.gBAuslegung.Controls.Add(this.labelGeneratorstrom);
            this.gBAuslegung.Controls.Add(this.panel4);
            resources.ApplyResources(this.gBAuslegung, "gBAuslegung");
            this.gBAuslegung.Name = "gBAuslegung";
            this.gBAuslegung.TabStop = false;
            // 
            // Lb_Typ
            // 
            resources.ApplyResources(this.Lb_Typ, "Lb_Typ");
            this.Lb_Typ.Name = "Lb_Typ";
            // 
            // LAmpere
            // 
            resources.ApplyResources(this.LAmpere, "LAmpere");
            this.LAmpere.Name = "LAmpere";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Lb_Leistung
            // 
            resources.ApplyResources(this.Lb_Leistung, "Lb_Leistung");
            this.Lb_Leistung.Name = "Lb_Leistung";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = QuareTix.Images.meldungen_info;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // uBLaden
            // 
            resources.ApplyResources(this.uBLaden, "uBLaden");
            this.uBLaden.Name = "uBLaden";
            this.uBLaden.UseVisualStyleBackColor = true;
            this.uBLaden.Click += new System.EventHandler(this.uBLaden_Click);
            // 
            // numGeneratorstrom
            // 
            resources.ApplyResources(this.numGeneratorstrom, "numGeneratorstrom");
            this.numGeneratorstrom.Name = "numGeneratorstrom";
            this.numGeneratorstrom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numGeneratorstrom.Validated += new System.EventHandler(this.numGeneratorstrom_Validated);
            // 
            // labelGeneratorstrom
            // 
            resources.ApplyResources(this.labelGeneratorstrom, "labelGeneratorstrom");
            this.labelGeneratorstrom.Name = "labelGeneratorstrom";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.gBGenBetrieb);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // gBGenBetrieb
            // 
            this.gBGenBetrieb.Controls.Add(this.panelPrio);
            resources.ApplyResources(this.gBGenBetrieb, "gBGenBetrieb");
            this.gBGenBetrieb.Name = "gBGenBetrieb";
            this.gBGenBetrieb.TabStop = false;
            // 
            // panelPrio
            // 
            resources.ApplyResources(this.panelPrio, "panelPrio");
            this.panelPrio.Name = "panelPrio";
            // 
            // ucZusatzgenerator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.HighlightText;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucZusatzgenerator";
            this.Tag = "anwKap_master";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucZusatzgenerator_Paint);
            this.Leave += new System.EventHandler(this.ucZusatzgenerator_Leave);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gBAuslegung.ResumeLayout(false);
            this.gBAuslegung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeneratorstrom)).EndInit();
            this.panel2.ResumeLayout(false);
            this.gBGenBetrieb.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
        #endregion winformsgenerated
    }
}
