/*
 * Shows and edits the off-grid consumption data held in the shared VerbrauchData model: a tree on
 * the left picks which consumption view is hosted in the right panel, and a summary area shows
 * yearly totals. The constructor binds the cable-loss editor and load-shedding checkbox to the
 * model, builds the tree, fills the summary and selects the phase entry. LoadTreeview and
 * Set_Information_Text both read Data, so LoadOnce must run before them. Toggling load shedding
 * writes to the model, clears the priority data and temp files when switched off, and rebuilds the
 * tree. Child views raise Button_clicked so the totals are refreshed.
 */
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.TelriLor;
using QuareTix.WorkflowManager;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using QuareTix.Source.Deklarationen;
using QuareTix.PVSOL;
using QuareTix.Common.Forms;


namespace QuareTix.PVexpress.MainPages
{
    public partial class ucVerbrauchOffGrid : ucBase, IVerbrauchOffGridView
    {
        IGuiConfigurator GuiConfigurator = GUIConfigClass.Instance.GuiConfigInterface;
        QuareTix.Source.Deklarationen.IVerbrauchOffGridPresenter IVerbrauchOffGridPresenter { get; set; }

        /// <summary>
        /// Shared model taken from ModelClass.Instance in LoadOnce and read by every handler; it is
        /// null until LoadOnce runs.
        /// </summary>
        VerbrauchModel Data;
        public ucVerbrauchOffGrid(String anIdentifier, IUpdateStatus obsStatus)
            : base(anIdentifier, obsStatus)
        {
            InitializeComponent();
            GuiConfigurator.ConfigureControls(this);
            // The presenter must exist before LoadTreeview, which passes it into the
            // ucGesamtVerbrauch view it creates.
            IVerbrauchOffGridPresenter = new VerbrauchOffGridPresenter(this);
            LoadOnce();
            LoadTreeview();
            Set_Information_Text(cBLastabwurf.Checked);
            InitialisierePhasen();
        }

        void LoadOnce()
        {
            Data = ModelClass.Instance.VerbrauchData;
            // Two-way bindings keep the editor and checkbox in step with the model's Value
            // properties.
            uNEVerluste.DataBindings.Add("Value", Data.Kabelverluste, "Value");
            cBLastabwurf.DataBindings.Add("Checked", Data.Lastabwurf, "Value");
            // The designer's 0 to 100 range is replaced by the model's own Min and Max, rounded by
            // FileFunctions.RoundToDouble.
            uNEVerluste.MaxValue = FileFunctions.RoundToDouble(Data.Kabelverluste.Max);
            uNEVerluste.MinValue = FileFunctions.RoundToDouble(Data.Kabelverluste.Min);
            this.uNEVerluste.MaskInput = QuareTix.Properties.Resources.RS_MaskVerbraucher;
            // A space prompt character makes unfilled mask positions show as blanks.
            this.uNEVerluste.PromptChar = ' ';
        }

        public void ucVerbrauchOffGrid_Load(object sender, EventArgs e)
        {
            // Colours from application settings override the ones set in the designer.
            this.splitContainer1.BackColor = QuareTix.Properties.Settings.Default.LightGrey;
            this.splitContainer1.Panel1.BackColor = QuareTix.Properties.Settings.Default.BackColor;
            this.splitContainer1.Panel2.BackColor = QuareTix.Properties.Settings.Default.BackColor;
            this.panel2.BackColor = QuareTix.Properties.Settings.Default.LightGrey;
        }

        void InitialisierePhasen()
        {

            // Index 0 is chosen when IsEinPhasig is true and index 1 when it is false, as
            // cBPhasen_SelectedIndexChanged turns index 0 into 1 and any other index into 3.
            if (Data.IsEinPhasig == false)
            {
                cBPhasen.SelectedIndex = 1;
            }
            else
            {
                cBPhasen.SelectedIndex = 0;
            }
        }

        private void uTVerbrauch_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            ucLastabwurf ucLast = null;

            // The selection can be empty, and indexing SelectedNodes[0] would then throw.
            if (uTVerbrauch.SelectedNodes.Count == 0)
                return;

            // Level 0 is the root node; the children below it are told apart by their Tag strings
            // set in LoadTreeview.
            if (uTVerbrauch.SelectedNodes[0].Level == 0) // Gesamten Jahresverbrauch
            {
                splitContainer1.Panel2.Controls.Clear();
                splitContainer1.Panel2.Controls.Add(new ucGesamtVerbrauch(IVerbrauchOffGridPresenter, Data));
            }
            else
            {
                // Every child node gets a Tag in LoadTreeview, so ToString has a string to work on
                // here.
                String currentNode = uTVerbrauch.SelectedNodes[0].Tag.ToString();
                if (currentNode == QuareTix.Properties.Resources.RS_VerbrauchOhneLastabwurf)
                {
                    splitContainer1.Panel2.Controls.Clear();
                    ucLast = new ucLastabwurf(IVerbrauchOffGridPresenter, Data.KeinPrio, Data, uTVerbrauch.SelectedNodes[0].Tag.ToString());
                    splitContainer1.Panel2.Controls.Add(ucLast); 
                }
                else if (currentNode == QuareTix.Properties.Resources.RS_VerbrauchNachPrio + "1")
                {
                    splitContainer1.Panel2.Controls.Clear();
                    ucLast = new ucLastabwurf(IVerbrauchOffGridPresenter, Data.Prio1, Data, uTVerbrauch.SelectedNodes[0].Tag.ToString());
                    splitContainer1.Panel2.Controls.Add(ucLast);

                }
                else
                {
                    // Any tag other than the two above falls here; with only three children that
                    // is the priority-2 node.
                    splitContainer1.Panel2.Controls.Clear();
                    ucLast = new ucLastabwurf(IVerbrauchOffGridPresenter, Data.Prio2, Data, uTVerbrauch.SelectedNodes[0].Tag.ToString());
                    splitContainer1.Panel2.Controls.Add(ucLast);
                }
               
                // Each of the three branches assigns ucLast, so the subscription always targets
                // the view just added.
                ucLast.Button_clicked += new EventHandler(ucLastabwurf_OnValueChanged);
            }
            Set_Information_Text(cBLastabwurf.Checked);
            
        }

        void ucLastabwurf_OnValueChanged(object sender, EventArgs e)
        {
            Set_Information_Text(cBLastabwurf.Checked);
        }

        void LoadTreeview()
        {

            // Tree shape: root, the no-shedding child, and two priority children only when load
            // shedding is checked; each Tag matches the string AfterSelect compares against.
            uTVerbrauch.Nodes.Clear();
            Infragistics.Win.UltraWinTree.UltraTreeNode node = this.uTVerbrauch.Nodes.Add(QuareTix.Properties.Resources.RS_VerbrauchOffGrid);
            Infragistics.Win.UltraWinTree.UltraTreeNode childNode = node.Nodes.Add(QuareTix.Properties.Resources.RS_KeinLastabwurf);
            childNode.Tag = QuareTix.Properties.Resources.RS_VerbrauchOhneLastabwurf;

            if (cBLastabwurf.Checked == true)
            {
                childNode = node.Nodes.Add(QuareTix.Properties.Resources.RS_LastabwurfNachPrio + "1");
                childNode.Tag = QuareTix.Properties.Resources.RS_VerbrauchNachPrio + "1";

                childNode = node.Nodes.Add(QuareTix.Properties.Resources.RS_LastabwurfNachPrio + "2");
                childNode.Tag = QuareTix.Properties.Resources.RS_VerbrauchNachPrio + "2";
            }

            // The overall view is placed directly, so the right panel matches the selected root
            // node.
            this.uTVerbrauch.Nodes[0].Expanded = true;
            this.uTVerbrauch.Nodes[0].Selected = true;
            splitContainer1.Panel2.Controls.Clear();
            splitContainer1.Panel2.Controls.Add(new ucGesamtVerbrauch(IVerbrauchOffGridPresenter, Data));
        }

        private void Set_Information_Text(bool value)
        {
            // Totals are rounded to whole kWh with Math.Round's default to-even rule, e.g. 1234.5
            // becomes 1234 and 1235.5 becomes 1236.
            double dAnnualConsume = Math.Round(Data.VerbrauchJahr, 0);
            double dAnnualOwop = Math.Round(Data.KeinPrio.VerbrauchPrioJahr, 0);
            double dAnnualPrio1 = Math.Round(Data.Prio1.VerbrauchPrioJahr, 0);
            double dAnnualPrio2 = Math.Round(Data.Prio2.VerbrauchPrioJahr, 0);

            // Numbers are formatted with the current culture and then given the unit suffix from
            // resources.
            WertGesamtlast.Text = dAnnualConsume.ToString() + QuareTix.Properties.Resources.RS_kWhYr;
            WertkLastabwurf.Text = dAnnualOwop.ToString() + QuareTix.Properties.Resources.RS_kWhYr;
            WertPrio1.Text = dAnnualPrio1.ToString() + QuareTix.Properties.Resources.RS_kWhYr;
            WertPrio2.Text = dAnnualPrio2.ToString() + QuareTix.Properties.Resources.RS_kWhYr;

            // The priority rows follow the checkbox; the total and no-shedding rows always stay
            // visible.
            LPrio1.Visible = value;
            WertPrio1.Visible = value;
            LPrio2.Visible = value;
            WertPrio2.Visible = value;

            UpdateStatus();

        }

        private void cBLastabwurf_CheckedChanged(object sender, EventArgs e)
        {
            // The model is written directly as well as through the binding added in LoadOnce.
            Data.Lastabwurf.Value = cBLastabwurf.Checked;

            // Only switching off clears the priority data and refreshes the summary here; both
            // cases rebuild the tree.
            if (cBLastabwurf.Checked == false)
            {
                RemovePrios();
                Set_Information_Text(cBLastabwurf.Checked);             
            }
                LoadTreeview();
        }

        private void RemovePrios()
        {
            // The bound comes from Prio1's array, and Prio2's arrays and both LastprofilPrio
            // arrays are indexed with the same i1, so they must be at least that long.
            for (int i1 = 0; i1 < Data.Prio1.EinzelverbraucherPrio.Length; i1++)
            {
                Data.Prio1.EinzelverbraucherPrio[i1] = 0.0;
                Data.Prio2.EinzelverbraucherPrio[i1] = 0.0;
                Data.Prio1.LastprofilPrio[i1] = 0.0;
                Data.Prio2.LastprofilPrio[i1] = 0.0;
            }
          
            // File.Delete does nothing for a missing file, but throws if the temp folder path
            // itself does not exist.
            File.Delete(ConfigManager.Instance.TempFolder + QuareTix.Properties.Resources.RS_VerbrauchNachPrio + "1" + QuareTix.Properties.Resources.RS_WPROFILE);
            File.Delete(ConfigManager.Instance.TempFolder + QuareTix.Properties.Resources.RS_VerbrauchNachPrio + "1" + QuareTix.Properties.Resources.RS_DetLast);
            File.Delete(ConfigManager.Instance.TempFolder + QuareTix.Properties.Resources.RS_VerbrauchNachPrio + "2" + QuareTix.Properties.Resources.RS_WPROFILE);
            File.Delete(ConfigManager.Instance.TempFolder + QuareTix.Properties.Resources.RS_VerbrauchNachPrio + "2" + QuareTix.Properties.Resources.RS_DetLast);
        }

        private void cBPhasen_SelectedIndexChanged(object sender, EventArgs e)
        {

            if(cBPhasen.SelectedIndex == 0)
            {
                Data.PhasenDefinition.Value = 1;
            }
            else
            {
                Data.PhasenDefinition.Value = 3;
            }
            // FehlerController is notified after every change to the phase value.
            FehlerController.Instance.SendErrors();
        }

        private void uNEVerlusteValidating(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            // On any validation error the value becomes MaxValue, which LoadOnce took from
            // Data.Kabelverluste.Max; an entry below the minimum also ends up at the maximum.
            this.uNEVerluste.Value = this.uNEVerluste.MaxValue;
        }


    }
}
