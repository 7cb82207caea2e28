/*
 * Shows one Cluster as a row of labels and icons: inverter count and type, battery arrangement and
 * type, and how often the cluster occurs. The constructor fills the labels once. It keeps the
 * cluster so the two info icons can open edit views for its inverter and battery types by ID. The
 * click and double-click setters subscribe an outside handler to the control and its child
 * elements, so a click anywhere on the row reaches that handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using QuareTix.Source.Deklarationen.Entities;
using QuareTix.DB.PV;
 using System.Runtime.CompilerServices;

namespace QuareTix.Source.GarroTix.GUI_Elements.Verschaltung {
	public partial class BidiInvClusterWiring : UserControl {
		private EventHandler fClickEvent;
		private EventHandler fDoubleClickEvent;
        private readonly Cluster Bidicluster;
        private Dictionary<Guid, Color> fModulfeldFarbe;
        [MethodImpl(MethodImplOptions.NoInlining)]
		public BidiInvClusterWiring(Cluster Bidicluster) {
			this.Bidicluster = Bidicluster;
			// This must run before the label texts below are set, because it creates the labels.
			InitializeComponent();

            BidiWRNumber.Text = Bidicluster.AnzahlWR.ToString();
            BidiWRType.Text = Bidicluster.WRType.Name;
            // Shows Battnumber_Parallel, "P", Battnumber_Serie, "S" and their product, e.g. 5 in
            // series and 2 parallel give "2P5S(10)".
            BatteryNumber.Text = Bidicluster.Battnumber_Parallel + @"P" + Bidicluster.Battnumber_Serie + "S(" + Bidicluster.Battnumber_Serie*Bidicluster.Battnumber_Parallel + ")";
            BatteryType.Text = Bidicluster.BattType.Name;
            // A Haeufigkeit of 3 shows as "3x".
            Clusteranzahl.Text = Bidicluster.Haeufigkeit + "x";
        }
        public Dictionary<Guid, Color> ModulFeldFarbe {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fModulfeldFarbe; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { fModulfeldFarbe = value; }
        }
        public EventHandler VSClickEvent {
			[MethodImpl(MethodImplOptions.NoInlining)]
            set {
				// Each assignment adds to the earlier subscriptions without removing them, and the
				// getter returns only the last handler. groupBox1, InfoBatterie and Clusteranzahl
				// are not subscribed, while InfoBattWR keeps its own info handler alongside this
				// one.
				this.Click += value;
				tableLayoutPanel1.Click += value;
				BidiWRNumber.Click += value;
				BidiWRType.Click += value;
				pictureBox1.Click += value;
				pictureBox2.Click += value;
				X1.Click += value;
				X2.Click += value;
				BatteryType.Click += value;
				BatteryNumber.Click += value;
                InfoBattWR.Click += value;
                fClickEvent = value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fClickEvent; }
        }
        public EventHandler DoubleClickEvent {
			[MethodImpl(MethodImplOptions.NoInlining)]
            set {
				// Subscribes the same set of controls as the click setter, with the same add-only
				// behaviour.
				this.DoubleClick += value;
				tableLayoutPanel1.DoubleClick += value;
				BidiWRNumber.DoubleClick += value;
				BidiWRType.DoubleClick += value;
				pictureBox1.DoubleClick += value;
				pictureBox2.DoubleClick += value;
				X1.DoubleClick += value;
				X2.DoubleClick += value;
				BatteryType.DoubleClick += value;
				BatteryNumber.DoubleClick += value;
                InfoBattWR.DoubleClick += value;
                fDoubleClickEvent = value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fDoubleClickEvent; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InfoBattWR_Click(object sender, EventArgs e) {
            var dbViewLoader = new PVDBViewLoader();
            // A new loader is created on each click.
            dbViewLoader.LoadBatterieInvEditView(true, Bidicluster.WRType.ID);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InfoBatterie_Click(object sender, EventArgs e) {
            var dbViewLoader = new PVDBViewLoader();
            dbViewLoader.LoadBatterieEditView(true, Bidicluster.BattType.ID, false);
        }
    }
}
