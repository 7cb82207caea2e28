/*
 * A WinForms control that draws two bar graphics for the MPP tracker at index aIdx of a WRObj: one
 * for voltage and one for current. The constructor either hides the detail labels for a free
 * tracker or builds ValidateMPP_U_Obj and ValidateMPP_I_Obj and paints both graphs. The validators
 * compute limits from the tracker, its inverter and the ModelClass connection limits. They return
 * each position as an offset from the scale's left edge, which the paint methods multiply by
 * pixels per unit. Both paint methods set fields on one shared PaintController (Graph, EndGraph,
 * step, startW, _schritt), so each graph overwrites the previous graph's settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;
namespace QuareTix.Common
{
    public class PruefungMPP : UserControl
    {
        /// <summary>
        /// Assigned only when the tracker is in use; on a free tracker these three fields stay
        /// null.
        /// </summary>
        private readonly PaintController PaintControl;
        private readonly ValidateMPP_I_Obj ValidI_MPP_Obj;
        private readonly ValidateMPP_U_Obj ValidObj;
        private IContainer components = null;
        private ToolTip toolTip1;
        private TableLayoutPanel tableLayoutPanel3;
        private Label LbStromMPP;
        private Label LbLeistungMPP;
        private PictureBox Pb_StromMPP;
        private Label Lb_LeistungMPP;
        private PictureBox Pb_SpannungMPP;
        private Label Lb_Pruefstellen;
        private Label Lb_SpannungMPP;

        public PruefungMPP(WRObj anObj, int aIdx, PaintController anPaintControl)
        {
       
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            // A free tracker returns early with only the message label filled, so neither paint
            // method may run on this path, because both dereference the null validators.
            if (anObj.MPPListe[aIdx].IsFree) 
            {
                LbStromMPP.Visible = false;
                Lb_SpannungMPP.Text = Resources.RS_DerMPPTrackerIstNichtBelegt;
                LbLeistungMPP.Visible = false;
                Lb_LeistungMPP.Visible = false;
                Lb_Pruefstellen.Visible = false;
                return;
            }
            ValidObj = new ValidateMPP_U_Obj(anObj, aIdx);
            ValidI_MPP_Obj = new ValidateMPP_I_Obj(anObj, aIdx);
            PaintControl = anPaintControl;
            // Voltage is painted before current. The current graph relies on the shared controller
            // being re-targeted to its own Graphics and EndGraph, which PaintMPPStrom does itself.
            PaintMPPSpannung();
            PaintMPPStrom();
        }

        private void PaintMPPSpannung()
        {
            
            Lb_Pruefstellen.Text = Resources.RS_Pruefstellen + " " + ValidObj.GetPruefstellen();

            // The bitmap matches the picture box size. It is drawn through a Graphics that the
            // using block disposes, and only then is it shown.
            Bitmap bb = new Bitmap(Pb_SpannungMPP.Width, Pb_SpannungMPP.Height);
            PaintControl._schritt = 50;
            using (Graphics g = Graphics.FromImage(bb))
            {
                PaintControl.Graph = g;
                // The usable drawing width is the box width minus 8 pixels.
                PaintControl.EndGraph = Pb_SpannungMPP.Width - 8;
                int Pos = 35;
                // step is pixels per volt over the whole scale from absolute min to absolute max.
                // With UMPPMin 200, UMPPMax 800 and both absolute factors 0.1, the scale is 180 to
                // 880 V. With a width of 408, step is 400 / 700 ≈ 0.571.
                PaintControl.step = PaintControl.EndGraph / ValidObj.DiffMPPSpannung();
                // The scale start is rounded down to a multiple of ten, so 187.3 V becomes 180.
                PaintControl.startW = GetGanzZahl(ValidObj.GetAbsMinMPPSpannung());
                PaintControl.PaintBasic();
                PaintControl.PaintSkala(ValidObj.GetAbsMinMPPSpannung(), ValidObj.GetAbsMaxMPPSpannung());
                // The green bar spans the relative range. With a relative factor of 0.05, the
                // relative min is 190 V, so startx is (190 − 180) × 0.571 ≈ 6 px. The length is
                // the relative max position minus startx.
                int startx = Convert.ToInt32(ValidObj.DiffMinMPPSpannung() * PaintControl.step);
                int len = Convert.ToInt32(ValidObj.DiffRelMaxMPPSpannung() * PaintControl.step) - startx;
                g.DrawRectangle(PaintControl.p4, startx, 25, len, 10);
                g.FillRectangle(PaintControl.brGreen, startx, 25, len, 10);
                // The inverter's lower tracking limit is marked at (UMPPMin − absolute min) ×
                // step, which gives 20 × 0.571 ≈ 11 px. spos and label go by ref so PaintText can
                // change them. Its return value is the x at which the label is drawn.
                int spos = Convert.ToInt32(ValidObj.DiffMinGrenze() * PaintControl.step);
                string label = Resources.RS_UntereGrenze + "  " + ValidObj.UntereGrenze();
                float startLabel = PaintControl.PaintText(ref label, ref spos);
                g.DrawLine(PaintControl.p3, new Point(spos, 21), new Point(spos, Pos));
                g.DrawString(label, GUIConfigClass.Instance.SmallFont, PaintControl.brBlue, new PointF(startLabel, 10));
                spos = Convert.ToInt32(ValidObj.DiffObereGrenze() * PaintControl.step);
                label = Resources.RS_ObereGrenze + "  " + ValidObj.ObereGrenze();
                startLabel = PaintControl.PaintText(ref label, ref spos);
                g.DrawLine(PaintControl.p3, new Point(spos, 21), new Point(spos, Pos));
                g.DrawString(label, GUIConfigClass.Instance.SmallFont, PaintControl.brBlue, new PointF(startLabel, 10));
                label = Resources.RS_UnterePruefstelle;
                // The black markers are the module string voltages at the test conditions, taken
                // from GetUntereGrenze and GetObereGrenze. Their labels sit on the top row, y = 0.
                int modulMin = Convert.ToInt32(ValidObj.DiffModulMin() * PaintControl.step);
                float ModulminPart = PaintControl.PaintText(ref label, ref modulMin);
                g.DrawLine(PaintControl.PenBlack, new Point(modulMin, 23), new Point(modulMin, Pos));

                g.DrawString(label, GUIConfigClass.Instance.SmallFont, PaintControl.BrushBlack, new PointF(ModulminPart, 0));

                string label1 = Resources.RS_OberePruefstelle;
                int modulmax = Convert.ToInt32(ValidObj.DiffModulMax() * PaintControl.step);
                float modulmaxPart = PaintControl.PaintText(ref label1, ref modulmax);
                // Both black labels share row y = 0. If the upper label would start before the
                // lower one ends, it is moved to 5 px past the lower label's end. For example,
                // lower at x = 40 with width 60 puts the upper label at 105 if it would otherwise
                // start before 100.
                if (modulmaxPart < ModulminPart + PaintControl.TextLength(label))
                {
                    modulmaxPart = ModulminPart + PaintControl.TextLength(label) + 5;
                }
                g.DrawLine(PaintControl.PenBlack, new Point(modulmax, 23), new Point(modulmax, Pos));
                g.DrawString(label1, GUIConfigClass.Instance.SmallFont, PaintControl.BrushBlack, new PointF(modulmaxPart, 0));

            }

            Pb_SpannungMPP.Image = bb;
        }
        private void PaintMPPStrom()
        {
            Lb_LeistungMPP.Text = ValidI_MPP_Obj.GetLeistung().ToString();
            int Pos = 35;
            Bitmap bb = new Bitmap(Pb_StromMPP.Width, Pb_StromMPP.Height);
            // The values are 1 below 50 A and 20 above it. At exactly 50 neither branch runs, so
            // _schritt keeps the 50 set by the voltage graph.
            if (ValidI_MPP_Obj.DiffStromGesamt() < 50) PaintControl._schritt = 1;
            if (ValidI_MPP_Obj.DiffStromGesamt() > 50) PaintControl._schritt = 20;
            using (Graphics g = Graphics.FromImage(bb))
            {
                PaintControl.Graph = g;
                PaintControl.EndGraph = Pb_StromMPP.Width - 8;

                PaintControl.PaintBasic();
                // This is pixels per ampere from MinStrom to the absolute maximum. With a limit of
                // 25 A, factor 0.1 and STC current 19 A, the range is 27.5 − 11.4 = 16.1 A.
                PaintControl.step = PaintControl.EndGraph / ValidI_MPP_Obj.DiffStromGesamt();
                // The current scale start is rounded up to a whole ampere, so 11.4 becomes 12.
                PaintControl.startW = Convert.ToInt32(Math.Ceiling(ValidI_MPP_Obj.MinStrom()));
                PaintControl.PaintSkala(ValidI_MPP_Obj.MinStrom(), ValidI_MPP_Obj.GetAbsMaxMPPStrom());
                // The current bar starts at a fixed 4 px and ends at the relative maximum's
                // position.
                int startx = 4;
                int len = Convert.ToInt32(ValidI_MPP_Obj.DiffRelStrom() * PaintControl.step) - startx;
                g.DrawRectangle(PaintControl.p4, startx, 25, len, 10);
                g.FillRectangle(PaintControl.brGreen, startx, 25, len, 10);
                int spos = Convert.ToInt32(ValidI_MPP_Obj.DiffObereGrenze() * PaintControl.step);
                string label = Resources.RS_MaxEingangsstrom + ":  " + ValidI_MPP_Obj.MaxMPPIGrenze();
                float startLabel = PaintControl.PaintText(ref label, ref spos);
                g.DrawLine(PaintControl.p3, new Point(spos, 21), new Point(spos, Pos));
                g.DrawString(label, GUIConfigClass.Instance.SmallFont, PaintControl.brBlue, new PointF(startLabel, 10));
                spos = Convert.ToInt32(ValidI_MPP_Obj.DiffOberePruefung() * PaintControl.step);
                // The STC current marker is labelled with its value rounded to one decimal.
                label = Resources.RS_StromBeiSTC + ":  " + Math.Round(ValidI_MPP_Obj.GetOberePruefung(), 1);
                startLabel = PaintControl.PaintText(ref label, ref spos);
                g.DrawLine(PaintControl.PenBlack, new Point(spos, 23), new Point(spos, Pos));
                g.DrawString(label, GUIConfigClass.Instance.SmallFont, PaintControl.BrushBlack, new PointF(startLabel, 0));
            }
            Pb_StromMPP.Image = bb;
        }
        /// <summary>
        /// Floors to a multiple of ten by dividing by 10, flooring and multiplying back. 187.3
        /// gives 180, and −3 gives −10.
        /// </summary>
        private int GetGanzZahl(double val)
        {
            double ratio = val / 10;
            int iRet = Convert.ToInt32(Math.Floor(ratio) * 10);
            return iRet;
        }

        /// <summary>
        /// components holds only the tooltip. The child controls are disposed by the base class
        /// through Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the labels and picture boxes are placed into table cells
        /// (column, row). Sizes and texts come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PruefungMPP));
            toolTip1 = new ToolTip(components);
            tableLayoutPanel3 = new TableLayoutPanel();
            LbStromMPP = new Label();
            LbLeistungMPP = new Label();
            Pb_StromMPP = new PictureBox();
            Lb_LeistungMPP = new Label();
            Pb_SpannungMPP = new PictureBox();
            Lb_Pruefstellen = new Label();
            Lb_SpannungMPP = new Label();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)Pb_StromMPP).BeginInit();
            ((ISupportInitialize)Pb_SpannungMPP).BeginInit();
            SuspendLayout();
            toolTip1.AutomaticDelay = 300;
            toolTip1.AutoPopDelay = 20000;
            toolTip1.InitialDelay = 300;
            toolTip1.ReshowDelay = 0;
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(LbStromMPP, 1, 3);
            tableLayoutPanel3.Controls.Add(LbLeistungMPP, 1, 4);
            tableLayoutPanel3.Controls.Add(Pb_StromMPP, 2, 3);
            tableLayoutPanel3.Controls.Add(Lb_LeistungMPP, 2, 4);
            tableLayoutPanel3.Controls.Add(Pb_SpannungMPP, 2, 0);
            tableLayoutPanel3.Controls.Add(Lb_Pruefstellen, 2, 1);
            tableLayoutPanel3.Controls.Add(Lb_SpannungMPP, 1, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            resources.ApplyResources(LbStromMPP, "LbStromMPP");
            LbStromMPP.Name = "LbStromMPP";
            resources.ApplyResources(LbLeistungMPP, "LbLeistungMPP");
            LbLeistungMPP.Name = "LbLeistungMPP";
            resources.ApplyResources(Pb_StromMPP, "Pb_StromMPP");
            Pb_StromMPP.Name = "Pb_StromMPP";
            Pb_StromMPP.TabStop = false;
            resources.ApplyResources(Lb_LeistungMPP, "Lb_LeistungMPP");
            Lb_LeistungMPP.Name = "Lb_LeistungMPP";
            resources.ApplyResources(Pb_SpannungMPP, "Pb_SpannungMPP");
            Pb_SpannungMPP.Name = "Pb_SpannungMPP";
            Pb_SpannungMPP.TabStop = false;
            resources.ApplyResources(Lb_Pruefstellen, "Lb_Pruefstellen");
            Lb_Pruefstellen.Name = "Lb_Pruefstellen";
            resources.ApplyResources(Lb_SpannungMPP, "Lb_SpannungMPP");
            Lb_SpannungMPP.Name = "Lb_SpannungMPP";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel3);
            Name = "PruefungMPP";
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)Pb_StromMPP).EndInit();
            ((ISupportInitialize)Pb_SpannungMPP).EndInit();
            ResumeLayout(false);
        }
    }
    /// <summary>
    /// Computes the voltage values for one tracker. Every Diff method subtracts
    /// GetAbsMinMPPSpannung, so its result is a distance from the voltage scale's left edge.
    /// </summary>
    public class ValidateMPP_U_Obj
    {
        private readonly WRObj InputData;
        private readonly int aIdx;
        private readonly VerschaltungsGrenzen m_Randbeding;

        public ValidateMPP_U_Obj(WRObj anObj, int anIdx)
        {
            InputData = anObj;
            aIdx = anIdx;
            // The connection limits are read once, here, from the ModelClass singleton.
            m_Randbeding = ModelClass.Instance.InverterData.Verschaltungsgrenzen;
        }

        public double DiffMPPSpannung()
        {
            double Ret = GetAbsMaxMPPSpannung() - GetAbsMinMPPSpannung();
            return Ret;
        }
        public string MPPTrackingBereich()
        {
            string Ret = InputData.Inverter.MPPWrapperListe[aIdx].UMPPMin + " V - " + InputData.Inverter.MPPWrapperListe[aIdx].UMPPMax;
            return Ret;
        }

        public string UntereGrenze()
        {
            string Ret = InputData.Inverter.MPPWrapperListe[aIdx].UMPPMin.ToString();
            return Ret;
        }
        public string ObereGrenze()
        {
            string Ret = InputData.Inverter.MPPWrapperListe[aIdx].UMPPMax.ToString();
            return Ret;
        }

        /// <summary>
        /// Formats both test points as a voltage rounded to one decimal, followed by the irradiance
        /// and temperature used for it. Temperatures go through GetBasicValue from gradC before
        /// formatting with zero decimals. Calling the limit methods reconfigures StartNewCalc.
        /// </summary>
        public string GetPruefstellen()
        {
            string Gmin = UnitExtension.Instance.ValueAndUnit(m_Randbeding.GMinMPP_U.Value, 0, new Guid(m_Randbeding.GMinMPP_U.UnitGroupID));
            string Tmin =
                UnitExtension.Instance.ValueAndUnit(
                    UnitExtension.Instance.GetBasicValue(m_Randbeding.TMinMPP_U.Value, VES_Units.gradC), 0,
                    new Guid(m_Randbeding.TMinMPP_U.UnitGroupID));
            string Gmax = UnitExtension.Instance.ValueAndUnit(m_Randbeding.GMaxMPP_U.Value, 0, new Guid(m_Randbeding.GMaxMPP_U.UnitGroupID));
            string Tmax =
                UnitExtension.Instance.ValueAndUnit(
                    UnitExtension.Instance.GetBasicValue(m_Randbeding.TMaxMPP_U.Value, VES_Units.gradC), 0,
                    new Guid(m_Randbeding.TMaxMPP_U.UnitGroupID));
            string ret = Math.Round(GetUntereGrenze(), 1) + "V (" + Gmin + ", " + Tmin + ") - " +
                         Math.Round(GetObereGrenze(), 1) + "V (" + Gmax + ", " + Tmax + ")";
            return ret;
        }
        public double DiffMinMPPSpannung()
        {
            double Ret = GetRelMinMPPSpannung() - GetAbsMinMPPSpannung();
            return Ret;
        }
        public double DiffModulMin()
        {
            double ret = GetUntereGrenze() - GetAbsMinMPPSpannung();
            return ret;
        }
        public double DiffModulMax()
        {
            double ret = GetObereGrenze() - GetAbsMinMPPSpannung();
            return ret;
        }

        /// <summary>
        /// Loads this tracker's module field, module, TMin and GMin into the StartNewCalc singleton
        /// before reading UMin, so the read reflects these inputs. The result is scaled by the
        /// modules in series, so 30.2 V × 20 gives 604 V.
        /// </summary>
        private double GetUntereGrenze()
        {
            StartNewCalc.Instance.ModulfeldID = InputData.MPPListe[aIdx].ModuleAreaID;
            StartNewCalc.Instance.ModulID = ModelClass.Instance.PVModule.GetModulfeld(InputData.MPPListe[aIdx].ModuleAreaID).ModulID;
            StartNewCalc.Instance.TMin = ModelClass.Instance.InverterData.Verschaltungsgrenzen.TMinMPP_U.Value;
            StartNewCalc.Instance.GMin = ModelClass.Instance.InverterData.Verschaltungsgrenzen.GMinMPP_U.Value;
            double ret = StartNewCalc.Instance.UMin * InputData.MPPListe[aIdx].NumberInSeries;
            return ret;
        }

        /// <summary>
        /// Works like GetUntereGrenze but sets TMax and GMax and reads UMax, so 36 V × 20 gives 720
        /// V. The singleton is left configured for the last call.
        /// </summary>
        private double GetObereGrenze()
        {
            StartNewCalc.Instance.ModulfeldID = InputData.MPPListe[aIdx].ModuleAreaID;
            StartNewCalc.Instance.ModulID = ModelClass.Instance.PVModule.GetModulfeld(InputData.MPPListe[aIdx].ModuleAreaID).ModulID;
            StartNewCalc.Instance.TMax = ModelClass.Instance.InverterData.Verschaltungsgrenzen.TMaxMPP_U.Value;
            StartNewCalc.Instance.GMax = ModelClass.Instance.InverterData.Verschaltungsgrenzen.GMaxMPP_U.Value;
            double ret = StartNewCalc.Instance.UMax * InputData.MPPListe[aIdx].NumberInSeries;
            return ret;
        }

        public double DiffMinGrenze()
        {
            double Ret = InputData.Inverter.MPPWrapperListe[aIdx].UMPPMin - GetAbsMinMPPSpannung();
            return Ret;
        }
        public double DiffObereGrenze()
        {
            double Ret = InputData.Inverter.MPPWrapperListe[aIdx].UMPPMax - GetAbsMinMPPSpannung();
            return Ret;
        }
        public double DiffRelMaxMPPSpannung()
        {
            double Ret = GetRelMaxMPPSpannung() - GetAbsMinMPPSpannung();
            return Ret;
        }
        /// <summary>
        /// This is the scale origin for the voltage graph. 200 × (1 − 0.1) gives 180 V.
        /// </summary>
        public double GetAbsMinMPPSpannung()
        {
            double Ret = InputData.Inverter.MPPWrapperListe[aIdx].UMPPMin * (1 - m_Randbeding.AbsMinMPP_U_Faktor.Value);
            return Ret;
        }
        /// <summary>
        /// The relative min and max bound the green acceptable band inside the absolute scale.
        /// </summary>
        public double GetRelMinMPPSpannung()
        {
            double ret = InputData.Inverter.MPPWrapperListe[aIdx].UMPPMin*(1-m_Randbeding.RelMinMPP_U_Faktor.Value);

            return ret;
        }
        /// <summary>
        /// This is the right end of the voltage scale. 800 × (1 + 0.1) gives 880 V.
        /// </summary>
        public double GetAbsMaxMPPSpannung()
        {
            double Ret = InputData.Inverter.MPPWrapperListe[aIdx].UMPPMax * (1 + m_Randbeding.AbsMaxMPP_U_Faktor.Value);
            return Ret;
        }
        public double GetRelMaxMPPSpannung()
        {
            double Ret = InputData.Inverter.MPPWrapperListe[aIdx].UMPPMax * (1 + m_Randbeding.RelMaxMPP_U_Faktor.Value);
            return Ret;
        }

    }

    /// <summary>
    /// Computes the current values for one tracker. The Diff methods subtract MinStrom, the left
    /// edge of the current scale.
    /// </summary>
    public class ValidateMPP_I_Obj
    {
        private readonly WRObj InputData;
        private readonly VerschaltungsGrenzen m_Randbeding;
        private readonly int aIdx;

        public ValidateMPP_I_Obj(WRObj anObj, int anIdx)
        {
            InputData = anObj;
            m_Randbeding = ModelClass.Instance.InverterData.Verschaltungsgrenzen;
            aIdx = anIdx;
        }
        public double DiffStromGesamt()
        {
            double Ret = GetAbsMaxMPPStrom() - MinStrom();
            return Ret;
        }

        public double DiffRelStrom()
        {
            double Ret = GetRelMaxMPPStrom() - MinStrom();
            return Ret;
        }
        public double DiffObereGrenze()
        {
            double Ret = MaxMPPIGrenze() - MinStrom();
            return Ret;
        }
        public double DiffOberePruefung()
        {
            double Ret = GetOberePruefung() - MinStrom();
            return Ret;
        }
        public double MinStrom()
        {
            // The scale starts at 60 % of the smaller of the inverter limit and the STC current,
            // so min(25, 19) × 0.6 gives 11.4 A.
            double Ret = 0.6*Math.Min(MaxMPPIGrenze(), GetOberePruefung());
            return Ret;
        }
        public double MaxMPPIGrenze()
        {
            double Ret = 0;
            // With more than one tracker in MPPListe the per-tracker maximum is used. With one or
            // none, the inverter's overall DC maximum is used.
            if (InputData.MPPListe.Count > 1)
            {
                Ret = InputData.Inverter.MPPWrapperListe[aIdx].MaxCurrent;
            }
            else
                Ret = InputData.Inverter.MaxCurrentDC;
            return Ret;
        }
        public double GetRelMaxMPPStrom()
        {
            double Ret = MaxMPPIGrenze() * (1 + m_Randbeding.RelMax_I_WR.Value);
            return Ret;
        }
        public double GetAbsMaxMPPStrom()
        {
            // The absolute maximum is the right end of the current scale. 25 × (1 + 0.1) gives
            // 27.5 A.
            double Ret = MaxMPPIGrenze() * (1 + m_Randbeding.AbsMax_I_WR.Value);
            return Ret;
        }
        public double GetOberePruefung()
        {
            // The module is taken from this tracker's module field. That module's current is
            // multiplied by this tracker's string count: 9.5 A ×
            // 2 strings gives 19 A.
            double Ret = new ValidationMPPTracker(InputData.MPPListe[aIdx]).RespondingModulfeld.Modul.StromImMPP() * InputData.MPPListe[aIdx].Strings;
            return Ret;
        }

        public double GetLeistung()
        {

            // The generator power also uses the module of this tracker, applied to this
            // tracker's GetProd value.
            double Ret = new ValidationMPPTracker(InputData.MPPListe[aIdx]).RespondingModulfeld.Modul.CalcGeneratorleistung(InputData.MPPListe[aIdx].GetProd());

            return Ret;
        }

    }
}
