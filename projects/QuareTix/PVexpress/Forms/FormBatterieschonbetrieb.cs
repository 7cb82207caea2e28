/*
 * Edits the battery-saving settings of one cluster: three SOC thresholds, plus start and stop
 * times for levels 1 and 2. The constructor picks the cluster by index, binds the SOC editors'
 * limits to the model and copies the model values in. Times are held twice, as editor values and
 * as minutes since midnight in the dUD fields. Each time editor's Leave handler first re-reads all
 * four editors into the fields, then snaps the editor just left to a 15-minute step that is at
 * least 15 minutes from its partner. Edits reach the model only through WriteValues, which OK and
 * the save-as-default button call.
 */
using System;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Simulation;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.PVexpress.Forms
{
    public partial class FormBatterieschonbetrieb : Form
    {
        /// <summary>
        /// Whole configuration passed in; it is used only to look up the selected cluster.
        /// </summary>
        private ClusterkonfigurationModel Data;
        private ClusterModel Cluster;
        /// <summary>
        /// Start (t1) and stop (t2) of levels 1 and 2, in minutes since midnight from 0 to 1439;
        /// for example, 9:45 is 585. LoadData and uME_crtl_umrech rebuild them from the editors.
        /// </summary>
        int dUDTimet1Stufe1 = 0;
        int dUDTimet1Stufe2 = 0;
        int dUDTimet2Stufe1 = 0;
        int dUDTimet2Stufe2 = 0;
        /// <summary>
        /// Serves both as the rounding step and as the smallest allowed gap between start and stop.
        /// It matches the 15-minute spin increment of the time editors.
        /// </summary>
        int minimumDTinMin = 15;
        public FormBatterieschonbetrieb(ClusterkonfigurationModel data, int SelectedCluster)
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            tableLayoutPanel1.BackColor = GUIConfigClass.Instance.BackColor;
            tableLayoutPanel3.BackColor = GUIConfigClass.Instance.BackColor;

            Data = data;
            Cluster = Data.Clusters[SelectedCluster];
            loadMinMax();
            LoadData();
        }

        /// <summary>
        /// Returns the corrected first argument as "H:M". The second argument is only the reference
        /// it must stay 15 minutes away from. Start editors pass (start, stop, true) and stop
        /// editors pass (stop, start, false), so in both cases the first value is the one that
        /// changes.
        /// </summary>
        private string adjustTime(int dUDTimet1, int dUDTimet2, bool isvorwaerts)
        {
            //adjust dUDTime to the next higher value if not a multiple of 15
            if (dUDTimet1 <= (24 * 60) - 15)
            {
                // Rounds up, e.g. 607 becomes 615. Values above 1425, such as 1430, are left
                // unrounded because rounding up would reach 1440, so 1430 comes out as 23:50.
                while (dUDTimet1 % minimumDTinMin != 0)
                {
                    dUDTimet1 = dUDTimet1 + 1;
                }
            }

            if (isvorwaerts == true)
            {
                // For a start time, this check fails when the start is within 15 minutes of the
                // stop. The start is then moved to stop minus 15, e.g. start 600 and stop 600 give
                // 585 (9:45). If the stop is 0, the result wraps to 1425 (23:45).
                if (((dUDTimet1 <= (dUDTimet2 - minimumDTinMin)) || (dUDTimet1 >= (dUDTimet2 + minimumDTinMin))) == false)
                {
                    dUDTimet1 = (dUDTimet2 - minimumDTinMin + 24 * 60) % (24 * 60);
                }
            }
            else
            {
                // For a stop time, the stop is moved to start plus 15, e.g. stop 600 and start 600
                // give 615 (10:15). A result of 1440 or more wraps past midnight, e.g. start 1430
                // gives 5 (0:5).
                if (((dUDTimet2 <= (dUDTimet1 - minimumDTinMin)) || (dUDTimet2 >= (dUDTimet1 + minimumDTinMin))) == false)
                {
                    dUDTimet1 = (dUDTimet2 + minimumDTinMin) % (24 * 60);
                }
            }

            //Schaltzeit auf Tageszeit umrechnen
            int Stunde = dUDTimet1 / 60;
            int Minute = dUDTimet1 % 60;

            // Minutes are not zero-padded, e.g. 600 gives "10:0".
            string Tageszeit = Stunde.ToString() + ":" + Minute.ToString();
            return Tageszeit;
        }

        /// <summary>
        /// Re-reads all four time editors into the minute fields. An editor left empty (DBNull) is
        /// first refilled from its last field value, so Convert.ToDateTime below gets a time rather
        /// than DBNull.
        /// </summary>
        private void uME_crtl_umrech()
        {
            int Stunde, Minute;

            if (uMETimeT1Stufe1.Value == DBNull.Value)
            {
                Stunde = dUDTimet1Stufe1 / 60;
                Minute = dUDTimet1Stufe1 % 60;
                uMETimeT1Stufe1.Value = Stunde.ToString() + ":" + Minute.ToString();
            }

            if (uMETimeT2Stufe1.Value == DBNull.Value)
            {
                Stunde = dUDTimet2Stufe1 / 60;
                Minute = dUDTimet2Stufe1 % 60;
                uMETimeT2Stufe1.Value = Stunde.ToString() + ":" + Minute.ToString();
            }

            if (uMETimeT1Stufe2.Value == DBNull.Value)
            {
                Stunde = dUDTimet1Stufe2 / 60;
                Minute = dUDTimet1Stufe2 % 60;
                uMETimeT1Stufe2.Value = Stunde.ToString() + ":" + Minute.ToString();
            }

            if (uMETimeT2Stufe2.Value == DBNull.Value)
            {
                Stunde = dUDTimet2Stufe2 / 60;
                Minute = dUDTimet2Stufe2 % 60;
                uMETimeT2Stufe2.Value = Stunde.ToString() + ":" + Minute.ToString();
            }

            // Only the hour and minute of the parsed values are used; any date part is ignored.
            DateTime tempDT1Stufe1 = Convert.ToDateTime(uMETimeT1Stufe1.Value);
            DateTime tempDT2Stufe1 = Convert.ToDateTime(uMETimeT2Stufe1.Value);
            DateTime tempDT1Stufe2 = Convert.ToDateTime(uMETimeT1Stufe2.Value);
            DateTime tempDT2Stufe2 = Convert.ToDateTime(uMETimeT2Stufe2.Value);

            // All four fields are refreshed, not only the one for the editor being left. This
            // makes sure the partner time passed to adjustTime reflects its latest edit.
            dUDTimet1Stufe1 = tempDT1Stufe1.Hour * 60 + tempDT1Stufe1.Minute;
            dUDTimet2Stufe1 = tempDT2Stufe1.Hour * 60 + tempDT2Stufe1.Minute;
            dUDTimet1Stufe2 = tempDT1Stufe2.Hour * 60 + tempDT1Stufe2.Minute;
            dUDTimet2Stufe2 = tempDT2Stufe2.Hour * 60 + tempDT2Stufe2.Minute;
        }

        /// <summary>
        /// The refresh must come first so that both arguments come from the editors. The corrected
        /// value goes only into the editor, and the field catches up at the next refresh.
        /// </summary>
        private void uMETimeT1Stufe1_Leave(object sender, EventArgs e)
        {
            uME_crtl_umrech();
            uMETimeT1Stufe1.Value = adjustTime(dUDTimet1Stufe1, dUDTimet2Stufe1, true);
        }

        private void uMETimeT1Stufe2_Leave(object sender, EventArgs e)
        {
            uME_crtl_umrech();
            uMETimeT1Stufe2.Value = adjustTime(dUDTimet1Stufe2, dUDTimet2Stufe2, true);
        }

        private void uMETimeT2Stufe1_Leave(object sender, EventArgs e)
        {
            uME_crtl_umrech();
            // The arguments are swapped compared with the start handlers, so adjustTime moves the
            // stop and keeps the start.
            uMETimeT2Stufe1.Value = adjustTime(dUDTimet2Stufe1, dUDTimet1Stufe1, false);
        }

        private void uMETimeT2Stufe2_Leave(object sender, EventArgs e)
        {
            uME_crtl_umrech();
            uMETimeT2Stufe2.Value = adjustTime(dUDTimet2Stufe2, dUDTimet1Stufe2, false);
        }

        /// <summary>
        /// Binds each editor's MinValue and MaxValue to the Min and Max of the matching SOC
        /// setting, so the allowed range comes from the model.
        /// </summary>
        private void loadMinMax()
        {
            uNESOCStufe1.DataBindings.Add(new Binding("MinValue", Cluster.BattWechselrichter.SOCStufe1, "Min"));
            uNESOCStufe2.DataBindings.Add(new Binding("MinValue", Cluster.BattWechselrichter.SOCStufe2, "Min"));
            uNESOCStufe3.DataBindings.Add(new Binding("MinValue", Cluster.BattWechselrichter.SOCStufe3, "Min"));
            uNESOCStufe1.DataBindings.Add(new Binding("MaxValue", Cluster.BattWechselrichter.SOCStufe1, "Max"));
            uNESOCStufe2.DataBindings.Add(new Binding("MaxValue", Cluster.BattWechselrichter.SOCStufe2, "Max"));
            uNESOCStufe3.DataBindings.Add(new Binding("MaxValue", Cluster.BattWechselrichter.SOCStufe3, "Max"));
        }

        /// <summary>
        /// Fills the editors from the model and then derives the minute fields from those editor
        /// values, so fields and editors agree afterwards. It runs at construction and again after
        /// the defaults are loaded.
        /// </summary>
        private void LoadData()
        {
            uNESOCStufe1.Value = Cluster.BattWechselrichter.SOCStufe1.Value;
            uNESOCStufe2.Value = Cluster.BattWechselrichter.SOCStufe2.Value;
            uNESOCStufe3.Value = Cluster.BattWechselrichter.SOCStufe3.Value;

            uMETimeT1Stufe1.Value = Cluster.BattWechselrichter.Time1Stufe1.Value;
            uMETimeT2Stufe1.Value = Cluster.BattWechselrichter.Time2Stufe1.Value;
            uMETimeT1Stufe2.Value = Cluster.BattWechselrichter.Time1Stufe2.Value;
            uMETimeT2Stufe2.Value = Cluster.BattWechselrichter.Time2Stufe2.Value;

            DateTime tempDT1Stufe1 = Convert.ToDateTime(uMETimeT1Stufe1.Value);
            DateTime tempDT2Stufe1 = Convert.ToDateTime(uMETimeT2Stufe1.Value);
            DateTime tempDT1Stufe2 = Convert.ToDateTime(uMETimeT1Stufe2.Value);
            DateTime tempDT2Stufe2 = Convert.ToDateTime(uMETimeT2Stufe2.Value);

            dUDTimet1Stufe1 = tempDT1Stufe1.Hour * 60 + tempDT1Stufe1.Minute;
            dUDTimet2Stufe1 = tempDT2Stufe1.Hour * 60 + tempDT2Stufe1.Minute;
            dUDTimet1Stufe2 = tempDT1Stufe2.Hour * 60 + tempDT1Stufe2.Minute;
            dUDTimet2Stufe2 = tempDT2Stufe2.Hour * 60 + tempDT2Stufe2.Minute;
        }

        /// <summary>
        /// Copies the editors into the model before closing. The button's DialogResult is OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            WriteValues();
            Close();
        }

        /// <summary>
        /// Closes without WriteValues. Values already written by the save-as-default button stay in
        /// the model.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// WriteValues runs first, so the saved default is what the editors show. The model also
        /// keeps these values if the dialog is cancelled afterwards.
        /// </summary>
        private void buttonAlsStandard_Click(object sender, EventArgs e)
        {
            WriteValues();
            PersistierungsObj.SaveBatterieSchonbetriebAsDefault(Cluster.BattWechselrichter);
        }

        private void buttonStandard_Click(object sender, EventArgs e)
        {
            // LoadData then reads BattWechselrichter again, so the editors show whatever the
            // default load put there.
            PersistierungsObj.LoadBatterieSchonbetriebAsDefault(Cluster.BattWechselrichter);
            LoadData();
        }

        /// <summary>
        /// Copies all seven editor values into the model: times through ToInvariantTime and SOC
        /// values through ToInt. The minute fields are not used here.
        /// </summary>
        private void WriteValues()
        {
            Cluster.BattWechselrichter.Time1Stufe1.Value = uMETimeT1Stufe1.Value.ToInvariantTime();
            Cluster.BattWechselrichter.Time2Stufe1.Value = uMETimeT2Stufe1.Value.ToInvariantTime();
            Cluster.BattWechselrichter.Time1Stufe2.Value = uMETimeT1Stufe2.Value.ToInvariantTime();
            Cluster.BattWechselrichter.Time2Stufe2.Value = uMETimeT2Stufe2.Value.ToInvariantTime();

            Cluster.BattWechselrichter.SOCStufe1.Value = uNESOCStufe1.Value.ToInt();
            Cluster.BattWechselrichter.SOCStufe2.Value = uNESOCStufe2.Value.ToInt();
            Cluster.BattWechselrichter.SOCStufe3.Value = uNESOCStufe3.Value.ToInt();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Brings the dialog to the front before the help topic opens. Pressing F1 goes through
            // HelpRequested and opens the same topic.
            BringToFront();
            ConfigManager.Instance.ShowHelp(HelpIDs.BatterieSchonbetrieb);
        }

        private void FormBatterieschonbetrieb_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ConfigManager.Instance.ShowHelp(HelpIDs.BatterieSchonbetrieb);
        }
    }
}
