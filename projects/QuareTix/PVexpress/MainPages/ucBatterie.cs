/*
 * A Windows Forms control that shows the battery and battery-inverter setup of one cluster in a
 * ClusterkonfigurationModel. The constructor builds the child controls and fills the captions.
 * Load selects a cluster, picks the series count from the battery count and the inverter's rated
 * input voltage, and rebuilds the voltage and energy bars. The two buttons reload the battery or
 * inverter parameters by ID, run the same recompute and redraw steps, and raise Elements_changed.
 * Every member reads the current cluster through SelectedCluster, which stays 0 until Load sets
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Interfaces;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;
using QuareTix.PVexpress.Forms;
using QuareTix.PVSOL;
using QuareTix.PVSOL.Entities;
using QuareTix.DB.PV;


namespace QuareTix.PVexpress.MainPages
{
    public partial class ucBatterie : UserControl
    {
        /// <summary>
        /// Taken from the GUIConfigClass singleton in the constructor and used only to configure
        /// this control's child controls.
        /// </summary>
        private IGuiConfigurator GuiConfigurator;

        /// <summary>
        /// Index into Data.Clusters, used by every accessor and passed to both dialogs; it defaults
        /// to 0.
        /// </summary>
        private int SelectedCluster;

        /// <summary>
        /// Backing delegate for Elements_changed, which only adds and removes handlers here. It is
        /// null while no handler is attached, and FireEvent checks for that.
        /// </summary>
        EventHandler ElementsChangedEvent;
        public event EventHandler Elements_changed
        {
            add
            {
                ElementsChangedEvent += value;
            }
            remove
            {
                ElementsChangedEvent -= value;
            }
        }

        /// <summary>
        /// Passed as is to the dialogs opened from the link labels. SetBatterieverschaltung writes
        /// the series count into it, and the button handlers replace parameter objects inside it.
        /// </summary>
        private ClusterkonfigurationModel Data;

        
        /// <summary>
        /// Data must already hold a cluster at index 0, because SetLabelCaption runs before Load
        /// sets SelectedCluster and so reads the default cluster 0.
        /// </summary>
        public ucBatterie(ClusterkonfigurationModel Data)
        {
            GuiConfigurator = GUIConfigClass.Instance.GuiConfigInterface;

            this.components = null;
            InitializeComponent();

            // Runs after InitializeComponent, so the designer-created child controls exist when
            // the configurator is applied to them.
            GuiConfigurator.ConfigureControls(this);

            // These images and white backgrounds are set after ConfigureControls, so they override
            // any value it gave these two buttons.
            this.bWechselrichter.Image = Resources.SI5048_16;
            this.bBatterie.Image = Resources.batterie_16;

            this.bBatterie.BackColor = Color.White;
            this.bWechselrichter.BackColor = Color.White;

            // Data must be assigned before SetLabelCaption, which reads it through AktCluster and
            // AktBattWR.
            this.Data = Data;
            this.SetLabelCaption(); 
        }

        /// <summary>
        /// Recomputes the series count for the chosen cluster and redraws both bars and captions;
        /// it does not raise Elements_changed.
        /// </summary>
        public void Load(int SelectedCluster)
        {
            this.SelectedCluster = SelectedCluster;

            SetBatterieverschaltung();

            ShowPanels();
            SetLabelCaption(); 
        }

        private void SetBatterieverschaltung()
        {
            // einzelspannung is the voltage of one battery and battrated is the inverter's rated
            // battery input voltage. The search looks for the series count whose summed voltage
            // comes closest to battrated.
            double einzelspannung = this.AktCluster.Batterie.RatedVoltage; 
            double battrated = this.AktBattWR.Batt_RatedInputVoltage;

            // Reset before the search; the value is overwritten at the end, so it only holds while
            // the divisors are being collected.
            this.AktCluster.AnzahlBattReihe = 1;
            Dictionary<int, double> ereignisse = new Dictionary<int, double>();
            // Tries every divisor of the battery count as the series count, so the batteries split
            // evenly into equal strings. Example: 12 batteries of 12 V against a 48 V input give
            // divisors 1,2,3,4,6,12 with deviations 36,24,12,0,24,96, so 4 in series wins.
            for (int i = 1; i <= this.AktCluster.AnzahlBatt.Value; i++)
            {
                if (this.AktCluster.AnzahlBatt.Value % i == 0)
                    ereignisse.Add(i, Math.Abs(i * einzelspannung - battrated));
            }

            // First() throws InvalidOperationException if AnzahlBatt is below 1, since the loop
            // then adds no divisor.
            KeyValuePair<int, double> tempKVP = ereignisse.First();
            foreach (KeyValuePair<int, double> DevWert in ereignisse)
            {
                // Strict less-than keeps the first of equal deviations, and dictionary order here
                // follows insertion, so a tie goes to the smaller series count.
                if (DevWert.Value < tempKVP.Value)
                    tempKVP = DevWert;
            }

            // Only the series count is written here; AnzahlBattStraenge is left unchanged,
            // although ShowPanels displays it.
            this.AktCluster.AnzahlBattReihe = tempKVP.Key;
        }
        
        /// <summary>
        /// Read on every access, so a change of SelectedCluster in Load takes effect at once; an
        /// index outside Data.Clusters throws.
        /// </summary>
        private ClusterModel AktCluster
        {
            get
            {
                return this.Data.Clusters[this.SelectedCluster];
            }
        }

        /// <summary>
        /// Points to the current cluster's inverter parameters. bWechselrichter_Click can replace
        /// that object, so the value is read fresh on each access.
        /// </summary>
        private BatterieInvDb2Calc AktBattWR
        {
            get
            {
                return this.AktCluster.BattWechselrichter.Parameter;
            }
        }

        /// <summary>
        /// Must follow SetBatterieverschaltung, so that BattReihe and the total-voltage bar reflect
        /// the newly chosen series count.
        /// </summary>
        private void ShowPanels()
        {
            this.BattReihe.Text = this.AktCluster.AnzahlBattReihe.ToString();
            this.BattStraenge.Text = this.AktCluster.AnzahlBattStraenge.ToString();
            // Old bars are removed before new ones are added; otherwise each reload would stack
            // another BarControl in the panel.
            while (this.panel2.Controls.Count > 0) this.panel2.Controls[0].Dispose();
            // Disposing a child removes it from the panel, which is why the loop always takes
            // index 0 and still ends. Clear afterwards finds nothing left.
            this.panel2.Controls.Clear();
            while (this.panel3.Controls.Count > 0) this.panel3.Controls[0].Dispose();
            this.panel3.Controls.Clear();

            // The voltage bar is bounded by the inverter's minimum and maximum battery input
            // voltage and shows the cluster's actual total battery voltage, UBattGesamt_ist.
            this.panel2.Controls.Add(new BarControl(Resources.RS_Batteriespannung + Helfer.IgnoreTranslate("LdWr_Spannung2"),
               98, 015, 420, this.AktBattWR.Batt_MinInputVoltage, this.AktBattWR.Batt_MaxInputVoltage, true, this.AktCluster.UBattGesamt_ist, 1, 4));

            // The energy bar's upper bound is twice the cluster output, so the battery energy is
            // shown relative to that range.
            double maxenergie = 2 * this.AktCluster.GetClusterleistung;
            string title = Helfer.IgnoreTranslate("Batterie_Kapazit¦t") + this.AktCluster.BattKap_Ah.ToString() + Helfer.IgnoreTranslate("Entladeschlussstrom");
            // The energy bar shows BattKap_kWh, with a title built around the capacity in Ah.
            this.panel3.Controls.Add(new BarControl(Resources.RS_Batterieenergie + Helfer.IgnoreTranslate("AppIntegrVerb_kWh_Tag"),
                98, 015, 420, maxenergie, false, this.AktCluster.BattKap_kWh, title));
        }

        /// <summary>
        /// The control does not redraw or raise Elements_changed after this dialog, so changes made
        /// there appear only after a later Load or button reload.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog works on the shared Data and cluster index; after it closes, collected
            // errors are sent on.
            FormLaderegelung objFormLaderegelung = new FormLaderegelung(this.Data, this.SelectedCluster);
            objFormLaderegelung.ShowDialog();
            FehlerController.Instance.SendErrors(); 
        }

        /// <summary>
        /// Same pattern with FormBatterieschonbetrieb: a modal dialog on Data and the current
        /// cluster index, with no redraw afterwards.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormBatterieschonbetrieb objFormBatterieschonbetrieb = new FormBatterieschonbetrieb(this.Data, this.SelectedCluster);
            objFormBatterieschonbetrieb.ShowDialog();
            FehlerController.Instance.SendErrors(); 
        }

        private void bWechselrichter_Click(object sender, EventArgs e)
        {
            // Only the current inverter's ID is passed to the loader, so the record taken with
            // First() is the one looked up for that ID.
            List<Guid> ID = new List<Guid>();
            ID.Add(this.AktBattWR.ID);
            var MyFehler = false;
            var sqLoader = new PVDBViewLoader();
            List<BatterieInvDb2Calc> LoadBatterieInvView = sqLoader.LoadInvBatterieView(false, ID, ref MyFehler);
            // The loaded record replaces the current inverter parameters only when MyFehler comes
            // back true. The existing Units list is carried over onto the new parameter object so
            // unit settings survive the reload.
            if (MyFehler)
            {
                List<TupelViewModel<string, string>> myUnits = this.AktCluster.BattWechselrichter.Parameter.Units;
                // First() throws if the returned list is empty.
                this.AktCluster.BattWechselrichter.Parameter = LoadBatterieInvView.First();
                this.AktCluster.BattWechselrichter.Parameter.Units = myUnits;
            }
            // Order matters: the series count is recomputed first because ShowPanels reads it and
            // the total voltage bar depends on it, then labels refresh, then listeners are told of
            // the change.
            this.SetBatterieverschaltung();
            this.ShowPanels(); 
            this.SetLabelCaption();
            this.FireEvent();
            FehlerController.Instance.SendErrors(); 
        }
       
        /// <summary>
        /// The captions are the names of the current inverter and battery parameter objects. The
        /// handlers call it after each reload so that replaced objects show up.
        /// </summary>
        private void SetLabelCaption()
        {
            labelInvTyp.Text = this.AktBattWR.Name;
            labelBattInfo.Text = this.AktCluster.Batterie.Parameter.Name;
        }

       
        /// <summary>
        /// Mirrors bWechselrichter_Click for the battery. A reloaded battery can change
        /// RatedVoltage, which feeds the series-count search that runs next.
        /// </summary>
        private void bBatterie_Click(object sender, EventArgs e)
        {
            List<Guid> ID = new List<Guid>();
            ID.Add(this.AktCluster.Batterie.Parameter.ID);
            var MyFehler = false;

            var sqLoader = new PVDBViewLoader();
            List<BatterieDb2Calc> LoadBatterieView = sqLoader.LoadBatterieView(false, ID, ref MyFehler);
            // Same reload rule as for the inverter: replace the battery parameters only when
            // MyFehler is true and keep the previous Units list.
            if (MyFehler)
            {
                List<TupelViewModel<string, string>> myUnits = this.AktCluster.Batterie.Parameter.Units;
                this.AktCluster.Batterie.Parameter = LoadBatterieView.First();
                this.AktCluster.Batterie.Parameter.Units = myUnits;
            }

            this.SetBatterieverschaltung();
            this.ShowPanels(); 
            this.SetLabelCaption();
            this.FireEvent();
            FehlerController.Instance.SendErrors(); 
        }

        /// <summary>
        /// Raised after battery or inverter data is reloaded so the host page can react to the
        /// changed elements.
        /// </summary>
        private void FireEvent()
        {
            if (ElementsChangedEvent != null)
            {
                this.ElementsChangedEvent(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Opens the loader's edit view for the current inverter ID. Nothing is reloaded or redrawn
        /// afterwards, so edits made there show here only after a later reload.
        /// </summary>
        private void pictureBoxBattWR_Click(object sender, EventArgs e)
        {
            var helper = new PVDBViewLoader();
            helper.LoadBatterieInvEditView(true, this.AktCluster.BattWechselrichter.Parameter.ID);
        }

        /// <summary>
        /// Same as pictureBoxBattWR_Click, but for the current battery ID.
        /// </summary>
        private void pictureBoxBatterie_Click(object sender, EventArgs e)
        {
            var helper = new PVDBViewLoader();
            helper.LoadBatterieEditView(true, this.AktCluster.Batterie.Parameter.ID, false);
        } 
    }
}    

#region Dispose & Initialize implementation
namespace QuareTix.PVexpress.MainPages
{
    partial class ucBatterie
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelAnzahlReihe;
        private System.Windows.Forms.Label labelBattInfo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button bBatterie;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Button bWechselrichter;
        private System.Windows.Forms.Label BattReihe;
        private System.Windows.Forms.Label BattStraenge;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxBatterie;
        private System.Windows.Forms.PictureBox pictureBoxBattWR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelInvTyp;

        /// <summary>
        /// components is set to null in the constructor and never assigned in InitializeComponent,
        /// so only base.Dispose runs here; it also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null)) 
            {
                this.components.Dispose(); 
            }
             
            base.Dispose(disposing);
        }
            
        /// <summary>
        /// Designer layout: creates the child controls, applies the localized values from this
        /// control's resource file, and hooks up the click handlers. The constructor runs
        /// ConfigureControls after it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBatterie));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelInvTyp = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBoxBatterie = new System.Windows.Forms.PictureBox();
            this.pictureBoxBattWR = new System.Windows.Forms.PictureBox();
            this.BattStraenge = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BattReihe = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.bWechselrichter = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.bBatterie = new System.Windows.Forms.Button();
            this.labelBattInfo = new System.Windows.Forms.Label();
            this.labelAnzahlReihe = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBatterie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBattWR)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelInvTyp);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureBoxBatterie);
            this.panel1.Controls.Add(this.pictureBoxBattWR);
            this.panel1.Controls.Add(this.BattStraenge);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.BattReihe);
            this.panel1.Controls.Add(this.linkLabel2);
            this.panel1.Controls.Add(this.bWechselrichter);
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.bBatterie);
            this.panel1.Controls.Add(this.labelBattInfo);
            this.panel1.Controls.Add(this.labelAnzahlReihe);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // labelInvTyp
            // 
            resources.ApplyResources(this.labelInvTyp, "labelInvTyp");
            this.labelInvTyp.MaximumSize = new System.Drawing.Size(200, 15);
            this.labelInvTyp.Name = "labelInvTyp";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // pictureBoxBatterie
            // 
            this.pictureBoxBatterie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBatterie.Image = QuareTix.Properties.Resources.meldungen_info;
            resources.ApplyResources(this.pictureBoxBatterie, "pictureBoxBatterie");
            this.pictureBoxBatterie.Name = QuareTix.PVSOL.Helfer.IgnoreTranslate("pictureBoxBatterie");
            this.pictureBoxBatterie.TabStop = false;
            this.pictureBoxBatterie.Click += new System.EventHandler(this.pictureBoxBatterie_Click);
            // 
            // pictureBoxBattWR
            // 
            this.pictureBoxBattWR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBattWR.Image = QuareTix.Properties.Resources.meldungen_info;
            resources.ApplyResources(this.pictureBoxBattWR, "pictureBoxBattWR");
            this.pictureBoxBattWR.Name = QuareTix.PVSOL.Helfer.IgnoreTranslate("pictureBoxBattWR");
            this.pictureBoxBattWR.TabStop = false;
            this.pictureBoxBattWR.Click += new System.EventHandler(this.pictureBoxBattWR_Click);
            // 
            // BattStraenge
            // 
            resources.ApplyResources(this.BattStraenge, "BattStraenge");
            this.BattStraenge.Name = "BattStraenge";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // BattReihe
            // 
            resources.ApplyResources(this.BattReihe, "BattReihe");
            this.BattReihe.Name = "BattReihe";
            // 
            // linkLabel2
            // 
            resources.ApplyResources(this.linkLabel2, "linkLabel2");
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.TabStop = true;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // bWechselrichter
            // 
            this.bWechselrichter.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.bWechselrichter, "bWechselrichter");
            this.bWechselrichter.Name = QuareTix.PVSOL.Helfer.IgnoreTranslate("bWechselrichter");
            this.bWechselrichter.UseVisualStyleBackColor = true;
            this.bWechselrichter.Click += new System.EventHandler(this.bWechselrichter_Click);
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // bBatterie
            // 
            this.bBatterie.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.bBatterie, "bBatterie");
            this.bBatterie.Name = QuareTix.PVSOL.Helfer.IgnoreTranslate("bBatterie");
            this.bBatterie.UseVisualStyleBackColor = true;
            this.bBatterie.Click += new System.EventHandler(this.bBatterie_Click);
            // 
            // labelBattInfo
            // 
            resources.ApplyResources(this.labelBattInfo, "labelBattInfo");
            this.labelBattInfo.MaximumSize = new System.Drawing.Size(200, 15);
            this.labelBattInfo.Name = "labelBattInfo";
            // 
            // labelAnzahlReihe
            // 
            resources.ApplyResources(this.labelAnzahlReihe, "labelAnzahlReihe");
            this.labelAnzahlReihe.Name = "labelAnzahlReihe";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // ucBatterie
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ucBatterie";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBatterie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBattWR)).EndInit();
            this.ResumeLayout(false);
        }
    #endregion
    }
}
