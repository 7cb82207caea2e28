/*
 * Edits one priority entry of a load: two switching times t1 and t2, four percentage limits, and
 * optional start and stop thresholds, and draws them as a chart. The constructor binds the editors
 * to the Prio object and caches both times as minutes since midnight in dUDTimet1 and dUDTimet2.
 * Leaving a time editor or validating a limit editor first corrects the entry, then refreshes that
 * cache from the editors and calls Values_changed, which redraws the chart and writes the times
 * back. Limits and thresholds reach Data through bindings, while the times reach it only through
 * Save_Data.
 */
using QuareTix.Common;
using QuareTix.Common.Forms;
using QuareTix.DB.PV;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVexpress.Forms;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.Source.MainPages.UserControls
{
    /// <summary>
    /// User control für die Priorität einer Last laut Lastenuebersicht
    /// </summary>
    public class ucPrioritaet : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ucPrioritaet(Prio Data, string Ladezustand, string CheckLaststart)
        {
            IsLoading = true;
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            this.Data = Data;

            LTime1.Text = QuareTix.Properties.Resources.RS_Zeit + " " + "t1";
            LTime2.Text = QuareTix.Properties.Resources.RS_Zeit + " " + "t2";
            LTime3.Text = QuareTix.Properties.Resources.RS_Zeit + " " + "t3";
            labelPrio.Text = Ladezustand;
            uCheckLaststart.Text = CheckLaststart;
            // Data must be assigned before this call, because every binding created in Load_Data
            // points at its members.
            Load_Data();
            // The cache is filled from Data rather than from the editors; for example 06:30 gives
            // 6 * 60 + 30 = 390.
            DateTime uMETime = Convert.ToDateTime(Data.Time1.Value);

            dUDTimet1 = uMETime.Hour * 60 + uMETime.Minute;

            uMETime = Convert.ToDateTime(Data.Time2.Value);

            dUDTimet2 = uMETime.Hour * 60 + uMETime.Minute;

            // enable laststart?
            uCheckLaststart.Checked = Data.LastStart.Value;
            // Setting Checked raises CheckedChanged only when the value actually changes, so this
            // explicit call applies the enabled state in every case.
            EnableLaststart(uCheckLaststart.Checked);

            IsLoading = false;
        }
        bool IsLoading { get; set; }

        /// <summary>
        /// Gap, in the thresholds' own unit, that NumChangedStart and NumChangedStopp keep between
        /// the start and stop thresholds.
        /// </summary>
        private double Hysterese = 0.1; // hysterese bei DemandResponse
        /// <summary>
        /// Gap that the Validating handlers keep between each pair of limit editors.
        /// </summary>
        int histerese = 1;
        /// <summary>
        /// Rounding step and minimum distance between t1 and t2, in minutes. It matches the
        /// 15-minute spin increment set in InitializeComponent.
        /// </summary>
        int minimumDTinMin = 15;
        /// <summary>
        /// Minutes since midnight for t1 and t2. Values_changed and the label positions read these
        /// fields, not the editors.
        /// </summary>
        int dUDTimet1;
        int dUDTimet2;
        /// <summary>
        /// Both the source of the loaded values and the target of every binding and of Save_Data.
        /// </summary>
        Prio Data;
        #region save data
        /// <summary>
        /// Speichert die Daten des user controlles in die Lastenübersicht ab.
        /// </summary>
        private void Save_Data()
        {
            // Only the two times are written here. Limits and thresholds already reach Data
            // through their bindings.
            Data.Time1.Value = uMETimeT1.Value.ToInvariantTime();
            Data.Time2.Value = uMETimeT2.Value.ToInvariantTime();
        }
        #endregion

        #region load data
        /// <summary>
        /// The times are copied into the editors once rather than bound. Each binding pushes the
        /// current Data value into its control as it is added, and the Min/Max bindings let Data
        /// set the allowed range of each limit editor.
        /// </summary>
        private void Load_Data()
        {
            uMETimeT1.Value = Data.Time1.Value;
            uMETimeT2.Value = Data.Time2.Value;

            uNEoLimitt1.DataBindings.Add(new Binding("Value", Data.SOC1, "Value"));
            uNELimitt1.DataBindings.Add(new Binding("Value", Data.SOC2, "Value"));
            uNEoLimitt2.DataBindings.Add(new Binding("Value", Data.SOC3, "Value"));
            uNELimitt2.DataBindings.Add(new Binding("Value", Data.SOC4, "Value"));

            uNEoLimitt1.DataBindings.Add("MinValue", Data.SOC1, "Min");
            uNEoLimitt1.DataBindings.Add("MaxValue", Data.SOC1, "Max");
            uNELimitt1.DataBindings.Add("MinValue", Data.SOC2, "Min");
            uNELimitt1.DataBindings.Add("MaxValue", Data.SOC2, "Max");

            uNEoLimitt2.DataBindings.Add("MaxValue", Data.SOC3, "Max");
            uNEoLimitt2.DataBindings.Add("MinValue", Data.SOC3, "Min");
            uNELimitt2.DataBindings.Add("MaxValue", Data.SOC4, "Max");
            uNELimitt2.DataBindings.Add("MinValue", Data.SOC4, "Min");

            // DemandResonse 
            numStartschwelle.DataBindings.Add(new Binding("Value", Data.StartLastschwelle, "Value"));
            numStoppschwelle.DataBindings.Add(new Binding("Value", Data.StoppLastschwelle, "Value"));
            uCheckLaststart.DataBindings.Add(new Binding("Checked", Data.LastStart, "Value"));

        }
        #endregion

        #region Values_changed()
        /// <summary>
        /// Passt die Grafik an neue Werte an.
        /// </summary>
        private void Values_changed()
        {
            // The checks below compare uNELimitt1 with uNEoLimitt1 and uNELimitt2 with
            // uNEoLimitt2, which are the same pairs the Validating handlers keep apart.
            int intUDEOLim1 = Convert.ToInt32(uNELimitt1.Value);//limit summer start
            int intUDELim1 = Convert.ToInt32(uNELimitt2.Value);//limit summer end
            int intUDEOLim2 = Convert.ToInt32(uNEoLimitt1.Value);//limit winter start
            int intUDELim2 = Convert.ToInt32(uNEoLimitt2.Value);//limit winter end
            //Start summer < end summer
            if (!(intUDEOLim1 <= intUDEOLim2))
            {
                // A failed check leaves the previous chart in place and skips Save_Data, so Data
                // keeps its previous times.
                return;
            }
            //Start winter < End winter
            if (!(intUDELim1 <= intUDELim2))
            {
                return;
            }
            //Start time < end time
            if (!(dUDTimet2 > dUDTimet1))
            {
                return;
            }

            // Clear also removes the three time labels, so they are added again. Because they are
            // added before the chart, they get lower indices and are drawn above it.
            panelGrafik.Controls.Clear();
            panelGrafik.Controls.Add(LTime1);
            panelGrafik.Controls.Add(LTime2);
            panelGrafik.Controls.Add(LTime3);

            var UDArtDiagramm = new ucChart(dUDTimet1, dUDTimet2, intUDEOLim1, intUDELim1, intUDEOLim2, intUDELim2);

            panelGrafik.Controls.Add(UDArtDiagramm);
            // X maps 0 to 1440 minutes onto 467 pixels. Each label sits in the middle of its
            // segment: LTime2 between midnight and t1, LTime1 between t1 and t2 (plus 3 px), and
            // LTime3 between t2 and the end of the day. Y is 88 minus 63 % of a limit. With t1 =
            // 480, t2 = 1200 and uNEoLimitt1 = 75, LTime1 lands at (275, 41), LTime2 at x 77 and
            // LTime3 at x 428.
            LTime1.Location = new Point((((int)(dUDTimet2 + dUDTimet1)) * 467 / 1440 + 6) / 2, 88 - intUDEOLim2 * 63 / 100);
            LTime2.Location = new Point((int)dUDTimet1 * 467 / 1440 / 2, 88 - intUDELim2 * 63 / 100);
            LTime3.Location = new Point(((int)dUDTimet2 + 1440) * 467 / 1440 / 2, 88 - intUDELim2 * 63 / 100);
            Save_Data();
        }
        #endregion
        #region uMETimeUMrechnen()
        /// <summary>
        /// Setzt die verändereten PV Zeitwerte auf die Standardzeitwerte zurück.
        /// </summary>
        private void uME_crtl_umrech()
        {
            // An empty editor is refilled from the cached minutes so that Convert.ToDateTime below
            // has a value; for example 495 gives 8 and 15, written as "8:15". Both cached values
            // are then derived again from the editors.
            if (uMETimeT1.Value == DBNull.Value)
            {
                int intHour = dUDTimet1 / 60;
                int intMinute = dUDTimet1 % 60;
                uMETimeT1.Value = intHour.ToString() + ":" + intMinute.ToString();
            }
            if (uMETimeT2.Value == DBNull.Value)
            {
                int intHour = (int)dUDTimet2 / 60;
                int intMinute = dUDTimet2 % 60;
                uMETimeT2.Value = intHour.ToString() + ":" + intMinute.ToString();
            }

            DateTime uMETime = Convert.ToDateTime(uMETimeT1.Value);

            dUDTimet1 = (int)(uMETime.Hour) * 60 + (int)(uMETime.Minute);

            uMETime = Convert.ToDateTime(uMETimeT2.Value);

            dUDTimet2 = (int)(uMETime.Hour) * 60 + (int)(uMETime.Minute);
        }
        #endregion

        #region Events

        /// <summary>
        /// Callback bei änderung der Zeitwerte in dem uMETimelimit1 und uMETimelimit2 Controlles
        /// </summary>
        private void ValueChanged()
        {
            // The order matters: the cache must be refreshed before Values_changed reads it.
            uME_crtl_umrech();
            Values_changed();
        }
        /// <summary>
        /// Callback bei verlassen des Control uNELimitt1 
        /// Prüft die einegetragenen Werte auf gültigkeit der Limits
        /// </summary>
        private void selectedItemvalidating_uNELimitt1(object sender, CancelEventArgs e)
        {
            int value = Convert.ToInt32(uNELimitt1.Value);
            int value1 = Convert.ToInt32(uNEoLimitt1.Value);
            // Keeps uNELimitt1 at least histerese below uNEoLimitt1. With uNEoLimitt1 = 75, an
            // entry of 80 becomes 74, and 74 itself stays.
            if (value > value1 - histerese)
            {
                // start < end
                uNELimitt1.Value = uNEoLimitt1.Value.ToInt() - histerese;
            }
            ValueChanged();
        }
        /// <summary>
        /// Callback bei verlassen des Control uNELimitt2 
        /// Prüft die einegetragenen Werte auf gültigkeit der Limits
        /// </summary>
        private void selectedItemvalidating_uNELimitt2(object sender, CancelEventArgs e)
        {
            int value = Convert.ToInt32(uNELimitt2.Value);
            int value1 = Convert.ToInt32(uNEoLimitt2.Value);
            // Applies the same rule to the second pair: uNELimitt2 is lowered to uNEoLimitt2 minus
            // histerese.
            if (value > value1 - histerese)
            {
                // start < enbd
                uNELimitt2.Value = uNEoLimitt2.Value.ToInt() - histerese;
            }
            ValueChanged();
        }
        /// <summary>
        /// Callback bei verlassen des Control uNEoLimitt1 
        /// Prüft die einegetragenen Werte auf gültigkeit der Limits
        /// </summary>
        private void selectedItemvalidating_uNEoLimitt1(object sender, CancelEventArgs e)
        {
            int value = Convert.ToInt32(uNEoLimitt1.Value);
            int value1 = Convert.ToInt32(uNELimitt1.Value);
            // Here the edited upper value moves instead. With uNELimitt1 = 45, an entry of 40 in
            // uNEoLimitt1 becomes 46.
            if (value1 > value - histerese)
            {
                // Start < End
                uNEoLimitt1.Value = uNELimitt1.Value.ToInt() + histerese;
            }
            ValueChanged();
        }
        /// <summary>
        /// Callback bei verlassen des Control uNEoLimitt2
        /// Prüft die einegetragenen Werte auf gültigkeit der Limits
        /// </summary>
        private void selectedItemvalidating_uNEoLimitt2(object sender, CancelEventArgs e)
        {
            int value = Convert.ToInt32(uNELimitt2.Value);
            int value1 = Convert.ToInt32(uNEoLimitt2.Value);
            // The roles of value and value1 are swapped compared with the uNEoLimitt1 handler, but
            // the rule is the same: uNEoLimitt2 is raised to uNELimitt2 plus histerese.
            if (value > value1 - histerese)
            {
                // start < end
                uNEoLimitt2.Value = uNELimitt2.Value.ToInt() + histerese;
            }
            ValueChanged();
        }
        /// <summary>
        /// Callback bei verlassen des Controls uMETimeT1
        /// Ticks auf volle 15 Minuten Abschnittte
        /// </summary>
        private void uMETimeT1_Leave(object sender, EventArgs e)
        {
            uME_crtl_umrech();

            bool needTimeCorrection = false;

            // Rounds t1 up to the next multiple of 15 by stepping one minute at a time. For
            // example 487 (8:07) becomes 495 (8:15), and a value already on the grid is left
            // untouched.
            while (dUDTimet1 % minimumDTinMin != 0)
            {
                dUDTimet1 += 1;
                needTimeCorrection = true;
            }

            // t1 is then pulled back so that it stays at least 15 minutes before t2. For example,
            // with t2 = 600, a t1 of 600 becomes 585.
            if (!(dUDTimet2 > dUDTimet1 + minimumDTinMin))
            {
                dUDTimet1 = dUDTimet2 - minimumDTinMin;
                needTimeCorrection = true;
            }

            // The editor is rewritten only when a correction happened, so an entry that needed
            // none keeps the user's text.
            if (needTimeCorrection)
            {
                int intHour = dUDTimet1 / 60;
                int intMinute = dUDTimet1 % 60;
                uMETimeT1.Value = intHour.ToString() + ":" + intMinute.ToString();
            }
            Values_changed();
        }
        /// <summary>
        /// Callback bei verlassen des Controls uMETimeT2
        /// Ticks auf volle 15 Minuten Abschnittte
        /// </summary>
        private void uMETimeT2_Leave(object sender, EventArgs e)
        {
            uME_crtl_umrech();
            bool needTimeCorrection = false;
            // Rounding is skipped above 1425 (23:45), so it can never reach 1440, and entries from
            // 23:46 to 23:59 stay as entered.
            if (dUDTimet2 <= 1425)
            {
                while (dUDTimet2 % minimumDTinMin != 0)
                {
                    dUDTimet2 += 1;
                    needTimeCorrection = true;
                }
            }

            // Unlike the t1 handler, this one pushes t2 forward. For example, with t1 = 600, a t2
            // of 605 becomes 615.
            if (dUDTimet2 <= dUDTimet1 + minimumDTinMin)
            {
                dUDTimet2 = dUDTimet1 + minimumDTinMin;
                needTimeCorrection = true;
            }

            if (needTimeCorrection)
            {
                int intHour = dUDTimet2 / 60;
                int intMinute = dUDTimet2 % 60;
                uMETimeT2.Value = intHour.ToString() + ":" + intMinute.ToString();
            }
            Values_changed();
        }
        /// <summary>
        /// Callback bei laden des Controlles
        /// </summary>
        private void ucPrioritaet_Load(object sender, EventArgs e)
        {
            // The first drawing happens here, once the constructor has filled the cache and the
            // bindings.
            ValueChanged();
        }
        #endregion Events

        #region Laststarts
        //Laststart aktivieren
        private void uCheckLaststart_CheckedChanged(object sender, EventArgs e)
        {
            EnableLaststart(uCheckLaststart.Checked);
        }
        //Laststart deaktivieren
        private void EnableLaststart(bool value)
        {
            // LastStart is written here as well as through the checkbox binding. Disabling only
            // greys out the threshold editors and their labels; their values stay as they are.
            Data.LastStart.Value = value;
            numStartschwelle.Enabled = value;
            numStoppschwelle.Enabled = value;
            lkWstart.Enabled = value;
            lkWstopp.Enabled = value;
            labelStart.Enabled = value;
            labelStop.Enabled = value;
        }
        //prüft ob stopp größer start und ändert dann den Binding Wert vom anderen Control
        private void NumChangedStopp(object sender, System.EventArgs e)
        {
            // Wired only to Validated of numStoppschwelle. Stop is pushed below start; for
            // example, with start 5.0, an entry of 6 becomes 4.9. WriteValue then sends the
            // corrected value to Data at once. Index 0 is the only binding Load_Data adds to these
            // editors.
            if ((double)numStoppschwelle.Value >= (double)numStartschwelle.Value)
            {
                numStoppschwelle.Value = (double)numStartschwelle.Value - Hysterese;
                var changedControl = sender as UltraNumericEditor;
                if (changedControl.DataBindings.Count > 0)
                {
                    changedControl.DataBindings[0].WriteValue();
                }
            }
        }

        //prüft ob stopp größer start und ändert dann den Binding Wert vom anderen Control
        private void NumChangedStart(object sender, System.EventArgs e)
        {
            // Wired to Validated of numStartschwelle. Start is raised above stop; for example,
            // with stop 4, an entry of 3 becomes 4.1.
            if ((double)numStoppschwelle.Value >= (double)numStartschwelle.Value)
            {
                numStartschwelle.Value = (double)numStoppschwelle.Value + Hysterese;
                var changedControl = sender as UltraNumericEditor;
                if (changedControl.DataBindings.Count > 0)
                {
                    changedControl.DataBindings[0].WriteValue();
                }
            }
        }
        #endregion Laststarts

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Value, MinValue and MaxValue set here for the limit editors are only defaults, which
        /// the bindings added in Load_Data then take over from Data. The handlers are wired by
        /// kind: Validating on the limit editors, Leave on the time editors, and Validated on the
        /// threshold editors.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrioritaet));
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement1 = new Infragistics.Shared.DateTimeIncrement();
            Infragistics.Shared.DateTimeIncrement dateTimeIncrement2 = new Infragistics.Shared.DateTimeIncrement();
            this.panelGrafik = new System.Windows.Forms.Panel();
            this.LTime3 = new System.Windows.Forms.Label();
            this.LTime2 = new System.Windows.Forms.Label();
            this.LTime1 = new System.Windows.Forms.Label();
            this.Limitt2 = new System.Windows.Forms.Label();
            this.Limitt1 = new System.Windows.Forms.Label();
            this.Widtht1 = new System.Windows.Forms.Label();
            this.Widtht2 = new System.Windows.Forms.Label();
            this.uNELimitt1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNELimitt2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNEoLimitt2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uNEoLimitt1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uMETimeT2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.uMETimeT1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.labelPrio = new System.Windows.Forms.Label();
            this.uCheckLaststart = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lkWstopp = new System.Windows.Forms.Label();
            this.lkWstart = new System.Windows.Forms.Label();
            this.numStoppschwelle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.numStartschwelle = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.labelStop = new System.Windows.Forms.Label();
            this.labelStart = new System.Windows.Forms.Label();
            this.panelGrafik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNELimitt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNELimitt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNEoLimitt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNEoLimitt1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCheckLaststart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStoppschwelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartschwelle)).BeginInit();
            this.SuspendLayout();
            // 
            // panelGrafik
            // 
            this.panelGrafik.BackColor = System.Drawing.Color.White;
            this.panelGrafik.Controls.Add(this.LTime3);
            this.panelGrafik.Controls.Add(this.LTime2);
            this.panelGrafik.Controls.Add(this.LTime1);
            resources.ApplyResources(this.panelGrafik, "panelGrafik");
            this.panelGrafik.Name = "panelGrafik";
            // 
            // LTime3
            // 
            resources.ApplyResources(this.LTime3, "LTime3");
            this.LTime3.BackColor = System.Drawing.Color.Transparent;
            this.LTime3.Name = "LTime3";
            // 
            // LTime2
            // 
            resources.ApplyResources(this.LTime2, "LTime2");
            this.LTime2.BackColor = System.Drawing.Color.Transparent;
            this.LTime2.Name = "LTime2";
            // 
            // LTime1
            // 
            resources.ApplyResources(this.LTime1, "LTime1");
            this.LTime1.BackColor = System.Drawing.Color.Transparent;
            this.LTime1.Name = "LTime1";
            // 
            // Limitt2
            // 
            resources.ApplyResources(this.Limitt2, "Limitt2");
            this.Limitt2.BackColor = System.Drawing.Color.White;
            this.Limitt2.Name = "Limitt2";
            // 
            // Limitt1
            // 
            resources.ApplyResources(this.Limitt1, "Limitt1");
            this.Limitt1.BackColor = System.Drawing.Color.White;
            this.Limitt1.Name = "Limitt1";
            // 
            // Widtht1
            // 
            resources.ApplyResources(this.Widtht1, "Widtht1");
            this.Widtht1.BackColor = System.Drawing.Color.White;
            this.Widtht1.Name = "Widtht1";
            // 
            // Widtht2
            // 
            resources.ApplyResources(this.Widtht2, "Widtht2");
            this.Widtht2.BackColor = System.Drawing.Color.White;
            this.Widtht2.Name = "Widtht2";
            // 
            // uNELimitt1
            // 
            this.uNELimitt1.AlwaysInEditMode = true;
            resources.ApplyResources(this.uNELimitt1, "uNELimitt1");
            this.uNELimitt1.MaxValue = 100;
            this.uNELimitt1.MinValue = 0;
            this.uNELimitt1.Name = "uNELimitt1";
            this.uNELimitt1.PromptChar = ' ';
            this.uNELimitt1.Value = 45;
            this.uNELimitt1.Validating += new System.ComponentModel.CancelEventHandler(this.selectedItemvalidating_uNELimitt1);
            // 
            // uNELimitt2
            // 
            this.uNELimitt2.AlwaysInEditMode = true;
            resources.ApplyResources(this.uNELimitt2, "uNELimitt2");
            this.uNELimitt2.MaxValue = 100;
            this.uNELimitt2.MinValue = 0;
            this.uNELimitt2.Name = "uNELimitt2";
            this.uNELimitt2.PromptChar = ' ';
            this.uNELimitt2.Value = 20;
            this.uNELimitt2.Validating += new System.ComponentModel.CancelEventHandler(this.selectedItemvalidating_uNELimitt2);
            // 
            // uNEoLimitt2
            // 
            this.uNEoLimitt2.AlwaysInEditMode = true;
            resources.ApplyResources(this.uNEoLimitt2, "uNEoLimitt2");
            this.uNEoLimitt2.MaxValue = 100;
            this.uNEoLimitt2.MinValue = 0;
            this.uNEoLimitt2.Name = "uNEoLimitt2";
            this.uNEoLimitt2.PromptChar = ' ';
            this.uNEoLimitt2.Value = 50;
            this.uNEoLimitt2.Validating += new System.ComponentModel.CancelEventHandler(this.selectedItemvalidating_uNEoLimitt2);
            // 
            // uNEoLimitt1
            // 
            this.uNEoLimitt1.AlwaysInEditMode = true;
            resources.ApplyResources(this.uNEoLimitt1, "uNEoLimitt1");
            this.uNEoLimitt1.MaxValue = 100;
            this.uNEoLimitt1.MinValue = 0;
            this.uNEoLimitt1.Name = "uNEoLimitt1";
            this.uNEoLimitt1.PromptChar = ' ';
            this.uNEoLimitt1.Value = 75;
            this.uNEoLimitt1.Validating += new System.ComponentModel.CancelEventHandler(this.selectedItemvalidating_uNEoLimitt1);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AllowDrop = true;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.Controls.Add(this.panelGrafik, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uNELimitt2);
            this.panel1.Controls.Add(this.uNELimitt1);
            this.panel1.Controls.Add(this.Widtht2);
            this.panel1.Controls.Add(this.uNEoLimitt2);
            this.panel1.Controls.Add(this.Limitt2);
            this.panel1.Controls.Add(this.uNEoLimitt1);
            this.panel1.Controls.Add(this.Widtht1);
            this.panel1.Controls.Add(this.Limitt1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.uMETimeT2);
            this.panel2.Controls.Add(this.uMETimeT1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // uMETimeT2
            // 
            this.uMETimeT2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            resources.ApplyResources(this.uMETimeT2, "uMETimeT2");
            this.uMETimeT2.Name = "uMETimeT2";
            this.uMETimeT2.PromptChar = ' ';
            this.uMETimeT2.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            this.uMETimeT2.SpinButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            dateTimeIncrement1.Minutes = 15;
            this.uMETimeT2.SpinIncrement = dateTimeIncrement1;
            this.uMETimeT2.Leave += new System.EventHandler(this.uMETimeT2_Leave);
            // 
            // uMETimeT1
            // 
            this.uMETimeT1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            resources.ApplyResources(this.uMETimeT1, "uMETimeT1");
            this.uMETimeT1.Name = "uMETimeT1";
            this.uMETimeT1.PromptChar = ' ';
            this.uMETimeT1.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            this.uMETimeT1.SpinButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            dateTimeIncrement2.Minutes = 15;
            this.uMETimeT1.SpinIncrement = dateTimeIncrement2;
            this.uMETimeT1.Leave += new System.EventHandler(this.uMETimeT1_Leave);
            // 
            // labelPrio
            // 
            resources.ApplyResources(this.labelPrio, "labelPrio");
            this.labelPrio.Name = "labelPrio";
            // 
            // uCheckLaststart
            // 
            resources.ApplyResources(this.uCheckLaststart, "uCheckLaststart");
            this.uCheckLaststart.Name = "uCheckLaststart";
            this.uCheckLaststart.CheckedChanged += new System.EventHandler(this.uCheckLaststart_CheckedChanged);
            // 
            // lkWstopp
            // 
            resources.ApplyResources(this.lkWstopp, "lkWstopp");
            this.lkWstopp.Name = "lkWstopp";
            // 
            // lkWstart
            // 
            resources.ApplyResources(this.lkWstart, "lkWstart");
            this.lkWstart.Name = "lkWstart";
            // 
            // numStoppschwelle
            // 
            resources.ApplyResources(this.numStoppschwelle, "numStoppschwelle");
            this.numStoppschwelle.Name = "numStoppschwelle";
            this.numStoppschwelle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numStoppschwelle.Validated += new System.EventHandler(this.NumChangedStopp);
            // 
            // numStartschwelle
            // 
            resources.ApplyResources(this.numStartschwelle, "numStartschwelle");
            this.numStartschwelle.Name = "numStartschwelle";
            this.numStartschwelle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.numStartschwelle.Validated += new System.EventHandler(this.NumChangedStart);
            // 
            // labelStop
            // 
            resources.ApplyResources(this.labelStop, "labelStop");
            this.labelStop.Name = "labelStop";
            // 
            // labelStart
            // 
            resources.ApplyResources(this.labelStart, "labelStart");
            this.labelStart.Name = "labelStart";
            // 
            // ucPrioritaet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lkWstopp);
            this.Controls.Add(this.lkWstart);
            this.Controls.Add(this.numStoppschwelle);
            this.Controls.Add(this.numStartschwelle);
            this.Controls.Add(this.labelStop);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.uCheckLaststart);
            this.Controls.Add(this.labelPrio);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucPrioritaet";
            this.Load += new System.EventHandler(this.ucPrioritaet_Load);
            this.panelGrafik.ResumeLayout(false);
            this.panelGrafik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uNELimitt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNELimitt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNEoLimitt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNEoLimitt1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCheckLaststart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStoppschwelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStartschwelle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelGrafik;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNELimitt1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNELimitt2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEoLimitt1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEoLimitt2;
        private System.Windows.Forms.Label Limitt1;
        private System.Windows.Forms.Label Limitt2;
        private System.Windows.Forms.Label Widtht1;
        private System.Windows.Forms.Label Widtht2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uMETimeT1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uMETimeT2;
        private System.Windows.Forms.Label LTime3;
        private System.Windows.Forms.Label LTime2;
        private System.Windows.Forms.Label LTime1;
        private System.Windows.Forms.Label labelPrio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uCheckLaststart;
        private System.Windows.Forms.Label lkWstopp;
        private System.Windows.Forms.Label lkWstart;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numStoppschwelle;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numStartschwelle;
        private System.Windows.Forms.Label labelStop;
        private System.Windows.Forms.Label labelStart;

        #endregion Designer
    }
}
