/*
 * Lets the user pick a multicluster box and open the cluster wiring dialog, both of which write
 * into ModelClass.Instance. The combo offers only the boxes allowed by the phase flags in
 * VerbrauchData, the cluster count and the first cluster inverter's rated AC voltage.
 * UpdateMultiClusterBoxCombo rebuilds that list and is public, so it can be called again when
 * these inputs change. The isLoading flag stops the first fill in the constructor from writing a
 * selection into the model.
 */
namespace QuareTix.PVexpress.MainPages
{
    using QuareTix.Common;
    using QuareTix.DB.PV;
    using QuareTix.PVexpress.Deklarationen;
    using QuareTix.PVexpress.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class ucClusterkonfiguration : UserControl
    {
        private ClusterkonfigurationModel Data;
        private VerbrauchModel VerbrauchData;
        private IClustersPresenter ClusterPresenter;
        private bool isLoading;
        private IContainer components = null;
        private BindingSource mcBoxBindingSource;
        private ComboBox ComboMultiClusterBox1;
        private Button bKonfiguration;
        private Label lbClusterkonfiguration;
        private Label lbMultiClusterBox;
        private Panel panel1;

        public event EventHandler AutomaticWiringFired;

        public ucClusterkonfiguration(IClustersPresenter ClustersPresenter)
        {
            this.isLoading = false;
            this.InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            this.bKonfiguration.Image = Images.batterieWR;
            this.isLoading = true;
            this.Data = ModelClass.Instance.Clusterkonfiguration;
            this.VerbrauchData = ModelClass.Instance.VerbrauchData;
            this.ClusterPresenter = ClustersPresenter;
            this.UpdateMultiClusterBoxCombo();
            this.isLoading = false;
        }

        private void bKonfiguration_Click(object sender, EventArgs e)
        {
            FormClusterkonfig config = new FormClusterkonfig(this.ClusterPresenter, ModelClass.Instance.Clusterkonfiguration);
            if (config.ShowDialog() == DialogResult.OK)
            {
                // The first cluster's Units lists are read before the model is replaced and then
                // assigned to every new cluster, so all clusters share these list objects. This
                // needs at least one cluster in the old configuration.
                List<TupelViewModel<string, string>> wechselrichterUnits = ModelClass.Instance.Clusterkonfiguration.Clusters[0].BattWechselrichter.Parameter.Units;
                List<TupelViewModel<string, string>> batterieUnits = ModelClass.Instance.Clusterkonfiguration.Clusters[0].Batterie.Parameter.Units;
                ModelClass.Instance.Clusterkonfiguration = config.Verschaltung;
                foreach (ClusterModel cluster in ModelClass.Instance.Clusterkonfiguration.Clusters)
                {
                    cluster.BattWechselrichter.Parameter.Units = wechselrichterUnits;
                    cluster.Batterie.Parameter.Units = batterieUnits;
                }
                this.AutomaticWiringFired(this, new EventArgs());
            }
            // Errors are sent whether the dialog returned OK or not.
            FehlerController.Instance.SendErrors();
        }

        /// <summary>
        /// For three-phase 230 V the box count depends on Clusters.Count * 3. One cluster offers
        /// OhneMcBox, McBox6, McBox12 and McBox36, and two clusters drop OhneMcBox. Three or four
        /// clusters leave McBox12 and McBox36, and more than that leave only McBox36. For
        /// three-phase 120 V the list holds McBox12, plus OhneMcBox for one cluster. Any other
        /// voltage, or no phase flag, gives an empty list, and the order follows Data.McBoxes.
        /// </summary>
        private List<McBox> GetAvailableMcBoxes()
        {
            List<McBox> list = new List<McBox>();
            foreach (McBox box in this.Data.McBoxes)
            {
                if (this.VerbrauchData.IsEinPhasig && (box.Id == ClusterkonfigurationModel.OhneMcBox))
                {
                    list.Add(box);
                }
                else if (this.VerbrauchData.IsDreiPhasig && (this.Data.Clusters[0].BattWechselrichter.Parameter.AC_RatedVoltage == 230.0))
                {
                    if (((this.Data.Clusters.Count * 3) <= 3) && (box.Id == ClusterkonfigurationModel.OhneMcBox))
                    {
                        list.Add(box);
                    }
                    if (((this.Data.Clusters.Count * 3) <= 6) && (box.Id == ClusterkonfigurationModel.McBox6))
                    {
                        list.Add(box);
                    }
                    if (((this.Data.Clusters.Count * 3) <= 12) && (box.Id == ClusterkonfigurationModel.McBox12))
                    {
                        list.Add(box);
                    }
                    if (box.Id == ClusterkonfigurationModel.McBox36)
                    {
                        list.Add(box);
                    }
                }
                else if (this.VerbrauchData.IsDreiPhasig && (this.Data.Clusters[0].BattWechselrichter.Parameter.AC_RatedVoltage == 120.0))
                {
                    if (((this.Data.Clusters.Count * 3) <= 3) && (box.Id == ClusterkonfigurationModel.OhneMcBox))
                    {
                        list.Add(box);
                    }
                    if (box.Id == ClusterkonfigurationModel.McBox12)
                    {
                        list.Add(box);
                    }
                }
            }
            return list;
        }

        public void UpdateMultiClusterBoxCombo()
        {
            List<McBox> availableMcBoxes = this.GetAvailableMcBoxes();
            // This is captured before rebinding, because assigning DataSource can move the
            // selection and the handler would then overwrite Data.selectedMcBox.
            McBox previousMcBox = this.Data.selectedMcBox;
            this.ComboMultiClusterBox1.DataSource = availableMcBoxes;
            if (availableMcBoxes.Contains(previousMcBox))
            {
                this.ComboMultiClusterBox1.SelectedIndex = availableMcBoxes.FindIndex(box => box.Id == previousMcBox.Id);
            }
            else if (availableMcBoxes.Count > 0)
            {
                // Falls back to the first box; skipped when the filtered list is empty.
                this.ComboMultiClusterBox1.SelectedIndex = 0;
            }
        }

        private void ComboMultiClusterBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Because ValueMember is Id, SelectedValue is the box's Guid. The index is looked up
            // in the full Data.McBoxes, so the model stores its own instance.
            if (!this.isLoading && (this.ComboMultiClusterBox1.SelectedItem != null))
            {
                int index = this.Data.McBoxes.FindIndex(delegate (McBox b) {
                    return b.Id == new Guid(this.ComboMultiClusterBox1.SelectedValue.ToString());
                });
                this.Data.selectedMcBox = this.Data.McBoxes[index];
                FehlerController.Instance.SendErrors();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source holds only the McBox type, and UpdateMultiClusterBoxCombo later
        /// replaces the combo's DataSource with the filtered list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucClusterkonfiguration));
            this.panel1 = new Panel();
            this.ComboMultiClusterBox1 = new ComboBox();
            this.mcBoxBindingSource = new BindingSource(this.components);
            this.lbClusterkonfiguration = new Label();
            this.lbMultiClusterBox = new Label();
            this.bKonfiguration = new Button();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.mcBoxBindingSource).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.ComboMultiClusterBox1);
            this.panel1.Controls.Add(this.lbClusterkonfiguration);
            this.panel1.Controls.Add(this.lbMultiClusterBox);
            this.panel1.Controls.Add(this.bKonfiguration);
            this.panel1.Name = "panel1";
            this.ComboMultiClusterBox1.DataSource = this.mcBoxBindingSource;
            this.ComboMultiClusterBox1.DisplayMember = "Name";
            this.ComboMultiClusterBox1.FormattingEnabled = true;
            resources.ApplyResources(this.ComboMultiClusterBox1, "ComboMultiClusterBox1");
            this.ComboMultiClusterBox1.Name = "ComboMultiClusterBox1";
            this.ComboMultiClusterBox1.ValueMember = "Id";
            this.ComboMultiClusterBox1.SelectedIndexChanged += new EventHandler(this.ComboMultiClusterBox1_SelectedIndexChanged);
            this.mcBoxBindingSource.DataSource = typeof(McBox);
            resources.ApplyResources(this.lbClusterkonfiguration, "lbClusterkonfiguration");
            this.lbClusterkonfiguration.Name = "lbClusterkonfiguration";
            resources.ApplyResources(this.lbMultiClusterBox, "lbMultiClusterBox");
            this.lbMultiClusterBox.Name = "lbMultiClusterBox";
            resources.ApplyResources(this.bKonfiguration, "bKonfiguration");
            this.bKonfiguration.Name = "bKonfiguration";
            this.bKonfiguration.UseVisualStyleBackColor = true;
            this.bKonfiguration.Click += new EventHandler(this.bKonfiguration_Click);
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ucClusterkonfiguration";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize) this.mcBoxBindingSource).EndInit();
            base.ResumeLayout(false);
        }
    }
}
