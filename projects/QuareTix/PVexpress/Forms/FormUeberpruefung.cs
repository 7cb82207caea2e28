/*
 * Shows a check of one WRObj in a dialog: voltage, current and a factor are each drawn as a bar
 * chart into a bitmap on the first tab, and each MPP entry gets its own tab. The constructor
 * builds the controls, stores the input and creates one PaintController, then LoadData fills
 * everything. All three paint methods share that painter. Each one sets fields such as _schritt,
 * Graph, EndGraph, step and startW before drawing, so any value a method leaves behind carries
 * into the next method.
 */
namespace QuareTix.PVexpress.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuareTix.Common;
    using QuareTix.Properties;
    using QuareTix.PVexpress.Deklarationen;
    using Infragistics.Win.UltraWinTabControl;

    public class FormUeberpruefung : Form
    {
        /// <summary>
        /// Shared drawing helper. Each paint method points its Graph at its own bitmap's Graphics
        /// before any drawing call, so it must be reassigned per chart.
        /// </summary>
        private readonly PaintController PaintControl;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel BottomPanel;
        private Button btnOk;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label2;
        private Label label3;
        private Label label4;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl3;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label9;
        private PictureBox pictureBox1;
        private Label label10;
        private Label label11;
        private PictureBox Pb_Spannung;
        private Label label1;
        private Label label7;
        private PictureBox Pb_Strom;
        private Label Lb_Pruef;
        private PictureBox Pb_Dimfak;
        private Label Lb_Generator;
        private Label Lb_Nennleistung;
        private Panel Pa_Legend;
        private Panel Pa_Red;
        private Label label6;
        private Label SmallLabel2;
        private Panel Pa_Orange;
        private Label SmallLabel1;
        private Label SmallLabel;
        private Panel Pa_Green;
        private Button button8;

        /// <summary>
        /// InitializeComponent has to run before ConfigureControls and the panel colour touch the
        /// controls. InputData and PaintControl have to be set before LoadData, which reads both. A
        /// null anObj makes LoadData throw on MPPListe.
        /// </summary>
        public FormUeberpruefung(WRObj anObj)
        {
            components = null;
            this.InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            this.panel1.BackColor = Settings.Default.BackColor;
            this.InputData = anObj;
            this.PaintControl = new PaintController();
            this.LoadData();
        }

        public WRObj InputData { get; set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadData()
        {
            // The designer creates seven tabs, so both tab loops assume at most six MPP entries.
            // Tab 0 holds the three charts.
            this.MakePagesVisible();
            this.PaintMPPs();
            this.PaintSpannung();
            this.PaintStrom();
            this.PaintDimFak();
            this.PaintLegend();
        }

        /// <summary>
        /// Only colours the legend panels from the user settings. The legend texts come from the
        /// form resources.
        /// </summary>
        private void PaintLegend()
        {
            this.Pa_Green.BackColor = Settings.Default.Green;
            this.Pa_Orange.BackColor = Settings.Default.DarkYellow;
            this.Pa_Red.BackColor = Settings.Default.SoftRed;
            this.Pa_Legend.BackColor = Settings.Default.VeryLightBlue;
        }

        /// <summary>
        /// MPP entry x goes onto tab x+1 because tab 0 is the summary page. For example, two
        /// entries land on tabs 1 and 2. Each PruefungMPP gets the whole object, its index and the
        /// shared painter.
        /// </summary>
        private void PaintMPPs()
        {
            for (int x = 0; x < this.InputData.MPPListe.Count; x++)
            {
                PruefungMPP up = new PruefungMPP(this.InputData, x, this.PaintControl);
                this.ultraTabControl1.Tabs[x + 1].TabPage.Controls.Add(up);
            }
        }

        /// <summary>
        /// The loop is inclusive of Count because it covers tab 0 plus one tab per entry. With
        /// Count 2, tabs 0 to 2 are shown and renamed from BezugsText of entries 0 and 1, while tab
        /// 0 keeps its designer text.
        /// </summary>
        private void MakePagesVisible()
        {
            for (int i = 0; i <= this.InputData.MPPListe.Count; i++)
            {
                this.ultraTabControl1.Tabs[i].Visible = true;
                if (i != 0)
                {
                    this.ultraTabControl1.Tabs[i].Text = Resources.RS_MPPTracker + " " + this.InputData.MPPListe[i - 1].BezugsText;
                }
            }
            // Hides the leftover tabs. With Count 2 these are tabs 3 to 6.
            for (int i = this.InputData.MPPListe.Count + 1; i < this.ultraTabControl1.Tabs.Count; i++)
            {
                this.ultraTabControl1.Tabs[i].Visible = false;
            }
        }

        /// <summary>
        /// Draws the voltage chart. A full-width red bar is overlaid by a green bar up to the
        /// min-max value, with marker lines and labels for the maximum, each ULeerList value and
        /// the min-max value. _schritt 50 is set before PaintSkala uses it.
        /// </summary>
        private void PaintSpannung()
        {
            Valid_U dbu = new Valid_U(this.InputData);
            Bitmap bmp = new Bitmap(this.Pb_Spannung.Width, this.Pb_Spannung.Height);
            this.PaintControl._schritt = 50;
            using (Graphics graph = Graphics.FromImage(bmp))
            {
                this.PaintControl.Graph = graph;
                // Usable width is the box width less StartGraph on both sides. For example, a
                // 500-pixel box with StartGraph 10 gives 480.
                this.PaintControl.EndGraph = this.Pb_Spannung.Width - (this.PaintControl.StartGraph * 2);
                // der weisse Hintergrund
                graph.Clear(Color.White);

                // der rote Balken, der für die Darstellung von min-max reicht
                graph.DrawRectangle(this.PaintControl.p5,this.PaintControl.StartGraph, PaintController._StartY, this.PaintControl.EndGraph - this.PaintControl.StartGraph, PaintController._WidthY);
                // einfärben des Balkens
                graph.FillRectangle(this.PaintControl.brRed,this.PaintControl.StartGraph , PaintController._StartY, this.PaintControl.EndGraph - this.PaintControl.StartGraph, PaintController._WidthY);

                // step is pixels per unit. For example, 480 pixels over a difference of 240 gives
                // 2 pixels per volt, and every later x position is a difference times step.
                this.PaintControl.step = this.PaintControl.EndGraph / dbu.DiffSpannung();
                this.PaintControl.startW = this.GetGanzZahl(dbu.GetMin());
                this.PaintControl.PaintSkala(dbu.GetCalcMin(), dbu.GetCalcMinMax());

                // stellen der Stelle an der Spannung max plus Toleranz überschritten wurde, der echte Balken für min max
                int calcX = Convert.ToInt32(dbu.GetDiffMinMax() * this.PaintControl.step) - this.PaintControl.StartGraph;
                int calcY = 35;
                // calcX subtracts StartGraph because the rectangle starts at StartGraph, so its
                // right edge lands at diff times step. With diff 200 and step 2 the width is 390
                // and the edge is at 400.
                graph.DrawRectangle(this.PaintControl.p4, this.PaintControl.StartGraph , PaintController._StartY, calcX, PaintController._WidthY);
                // einfärben des Balkens
                graph.FillRectangle(this.PaintControl.brGreen, this.PaintControl.StartGraph , PaintController._StartY, calcX, PaintController._WidthY);

                // jetzt der Eintrag für Uoc max
                int x = Convert.ToInt32(dbu.GetDiffMax() * this.PaintControl.step);
                string s = dbu.GetMaxText() + " = " + dbu.GetMax();
                // PaintText takes the label and marker position by reference and returns the
                // text's x. The marker line is drawn afterwards at x, so any change PaintText
                // makes to x moves the line as well.
                float fl = this.PaintControl.PaintText(ref s, ref x);
                graph.DrawLine(this.PaintControl.p3, new Point(x, 21), new Point(x, calcY));
                // The maximum's label sits in the lower row, at y 10.
                graph.DrawString(s, GUIConfigClass.Instance.SmallFont, this.PaintControl.brBlue, fl, 10);

                // Schreiben der Uleer-Strings über den Balken
                int uH = 0;
                int uL = 0;
                int uH2 = 0;
                int moveX = 0;
                int move;
                // Labels each ULeerList value, and UTextList needs at least as many entries. Even
                // indexes are written at y 10 and odd ones at y 0. Each row has a cursor, uL for
                // the lower row and uH for the upper, marking the next free x.
                for (int i = 0; i < dbu.ULeerList.Count; i++)
                {
                    // The position is measured from GetCalcMin, the same origin the scale uses.
                    int calcW = Convert.ToInt32((dbu.ULeerList[i] - dbu.GetCalcMin()) * this.PaintControl.step);
                    graph.DrawLine(this.PaintControl.PenBlack, new Point(calcW, 23), new Point(calcW, calcY));
                    s = dbu.UTextList[i] + " = " + Math.Round(dbu.ULeerList[i], 1);

                    // A label wants to sit centred on its line (calcW minus half its width). If
                    // the cursor is already further right, the label starts at the cursor instead,
                    // so labels in a row do not overlap. A negative centred position puts it at
                    // -2.
                    if (i % 2 != 0)
                    {
                        moveX = 0;
                        move = calcW - (this.PaintControl.TextLength(s) / 2);
                        if (move >= uH)
                        {
                            uH = move;
                        }
                        if (move < 0)
                        {
                            uH = -2;
                        }
                        uH2 = uH;

                    }
                    if (i % 2 == 0)
                    {
                        moveX = 10;
                        move = calcW - (this.PaintControl.TextLength(s) / 2);

                        if (move >= uL)
                        {
                            uL = move;
                        }

                        if (move < 0)
                        {
                            uL = -2;
                        }

                        uH2 = uL;
                    }

                    // uH2 holds whichever row position was just chosen. For example, with the
                    // lower-row cursor at 120 and a 40-pixel label centred at 110, move is 90, so
                    // the label is drawn at 120.
                    graph.DrawString(s, GUIConfigClass.Instance.SmallFont, this.PaintControl.BrushBlack, uH2, moveX);

                    // Advances the row cursor past the drawn text. Continuing the example, the
                    // cursor moves from 120 to 160.
                    if (i % 2 != 0)
                    {
                        uH = uH + this.PaintControl.TextLength(s);
                    }
                    if (i % 2 == 0)
                    {
                        uL = uL + this.PaintControl.TextLength(s);
                    }
                }

                // jetzt der Eintrag für Uoc min
                x = calcX + this.PaintControl.StartGraph;
                // x equals the green bar's right edge. Its label goes in the upper row at y 0.
                s = dbu.GetMinMaxText() + " = " + dbu.GetMinMax();
                fl = this.PaintControl.PaintText(ref s, ref x);
                graph.DrawLine(this.PaintControl.p3, new Point(x, 21), new Point(x, calcY));
                graph.DrawString(s, GUIConfigClass.Instance.SmallFont, this.PaintControl.brBlue, fl, 0);
            }
            // Assigned after the using block has disposed the Graphics, so all drawing is already
            // in the bitmap.
            this.Pb_Spannung.Image = bmp;
            this.Lb_Pruef.Text = dbu.GetPruefstellen();
        }

        /// <summary>
        /// Rounds down to a multiple of 50, including for negatives. For example, 237 becomes 200
        /// and -30 becomes -50.
        /// </summary>
        private int GetGanzZahl(double val)
        {
            double _val = val / 50;
            int back = Convert.ToInt32(Math.Floor(_val) * 50);
            return back;
        }

        /// <summary>
        /// _schritt is 1 for a difference below 50 and 20 above 50. At exactly 50 neither branch
        /// runs, and the 50 set by PaintSpannung stays.
        /// </summary>
        private void PaintStrom()
        {
            Valid_I i = new Valid_I(this.InputData);
            Bitmap bmp = new Bitmap(this.Pb_Strom.Width, this.Pb_Strom.Height);
            if (i.GetDiffStrom() < 50)
            {
                this.PaintControl._schritt = 1;
            }
            if (i.GetDiffStrom() > 50)
            {
                this.PaintControl._schritt = 20;
            }
            using (Graphics graph = Graphics.FromImage(bmp))
            {
                this.PaintControl.Graph = graph;
                this.PaintControl.EndGraph = this.Pb_Strom.Width - (this.PaintControl.StartGraph * 2);
                // PaintBasic is called after Graph and EndGraph are set for this bitmap, since it
                // draws through the painter.
                this.PaintControl.PaintBasic();
                this.PaintControl.step = this.PaintControl.EndGraph / i.GetDiffStrom();
                this.PaintControl.startW = this.GetGanzZahl(i.GetMin());
                // The scale runs from GetMin to GetAbsMax, while startW is GetMin rounded down to
                // a multiple of 50.
                this.PaintControl.PaintSkala(i.GetMin(), i.GetAbsMax());

                // stellen der Stelle an der der Eingangsstrom überschritten wurde, der echte Balken für max eingangsstrom
                int calcX = Convert.ToInt32(i.GetDiffRelMax() * this.PaintControl.step) - this.PaintControl.StartGraph;
                int calcY = 35;
                graph.DrawRectangle(this.PaintControl.p4, this.PaintControl.StartGraph , PaintController._StartY, calcX, PaintController._WidthY);
                // einfärben des Balkens
                graph.FillRectangle(this.PaintControl.brGreen, this.PaintControl.StartGraph , PaintController._StartY, calcX, PaintController._WidthY);

                // Schreiben des Grenzwerts
                int x = Convert.ToInt32(i.GetDiffGrenze() * this.PaintControl.step);
                // The limit marker is drawn in blue with its label in the lower row. The STC
                // current follows in black in the upper row, rounded to one decimal.
                string s = Resources.RS_MaxEingangsstrom + " = " + i.GetGrenze();
                float fl = this.PaintControl.PaintText(ref s, ref x);
                graph.DrawLine(this.PaintControl.p3, new Point(x, 21), new Point(x, calcY));
                graph.DrawString(s, GUIConfigClass.Instance.SmallFont, this.PaintControl.brBlue, fl, 10);

                // jetzt Schreiben der Linie wobei der neue Wert einsortiert werden muss
                x = Convert.ToInt32(i.GetDiffRealWert() * this.PaintControl.step);
                s = Resources.RS_StromBeiSTC + " = " + Math.Round(i.GetLieferStrom(), 1);
                fl = this.PaintControl.PaintText(ref s, ref x);
                graph.DrawLine(this.PaintControl.PenBlack, new Point(x, 21), new Point(x, calcY));
                graph.DrawString(s, GUIConfigClass.Instance.SmallFont, this.PaintControl.BrushBlack, fl, 0);
            }
            this.Pb_Strom.Image = bmp;
        }

        /// <summary>
        /// StartGraph is changed to 4 on the shared painter here and stays at that value after this
        /// method.
        /// </summary>
        private void PaintDimFak()
        {
            Valid_Dim dbd = new Valid_Dim(this.InputData);
            Bitmap bmp = new Bitmap(this.Pb_Dimfak.Width, this.Pb_Dimfak.Height);
            this.PaintControl._schritt = 5;
            this.PaintControl.StartGraph = 4;
            using (Graphics graph = Graphics.FromImage(bmp))
            {
                this.PaintControl.Graph = graph;
                this.PaintControl.EndGraph = this.Pb_Dimfak.Width - (this.PaintControl.StartGraph * 2);
                this.PaintControl.PaintBasic();
                this.PaintControl.step = this.PaintControl.EndGraph / dbd.GetDiffDim();
                this.PaintControl.startW = this.GetGanzZahl(dbd.GetAbsMin());
                this.PaintControl.PaintSkala(dbd.GetAbsMin(), dbd.GetAbsMax());

                int calcX = Convert.ToInt32(dbd.GetDiffRel() * this.PaintControl.step) - this.PaintControl.StartGraph;
                int calcS = Convert.ToInt32(dbd.GetDiffRelMin() * this.PaintControl.step);
                int calcY = 35;
                // Unlike the other charts, the green bar starts at calcS (the relative minimum
                // times step) rather than at StartGraph.
                graph.DrawRectangle(this.PaintControl.p4, calcS, PaintController._StartY, calcX, PaintController._WidthY);
                // einfärben des Balkens
                graph.FillRectangle(this.PaintControl.brGreen, calcS, PaintController._StartY, calcX, PaintController._WidthY);
                int x;
                string s;
                float fl;
                // jetzt Schreiben der Linie wobei der neue Wert einsortiert werden muss
                x = Convert.ToInt32(dbd.GetDiffRealWert() * this.PaintControl.step);
                // Convert.ToInt32 rounds halves to the nearest even number, so a factor of 2.5
                // shows as 2.
                s = Resources.RS_Faktor + " = " + Convert.ToInt32(dbd.GetRealWert());
                fl = this.PaintControl.PaintText(ref s, ref x);
                graph.DrawLine(this.PaintControl.PenBlack, new Point(x, 21), new Point(x, calcY));
                graph.DrawString(s, GUIConfigClass.Instance.SmallFont, this.PaintControl.BrushBlack, fl, 0);
            }
            this.Pb_Dimfak.Image = bmp;

            // The inverter's AC rating is shown rounded to two decimals, next to the value
            // reported by Valid_Dim.
            this.Lb_Nennleistung.Text = Math.Round(this.InputData.Inverter.ACPowerRating, 2).ToString();
            this.Lb_Generator.Text = dbd.GetNennleistung().ToString();
        }

        /// <summary>
        /// The help button and F1 (HelpRequested) open the same help topic.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            ConfigManager.Instance.ShowHelp(HelpIDs.WerteDerVerschaltung);
        }

        private void FormUeberpruefung_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ConfigManager.Instance.ShowHelp(HelpIDs.WerteDerVerschaltung);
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
        /// Builds the layout from resources. Seven tabs are bound in order to ultraTabPageControl1
        /// to 7, and only the first page holds tableLayoutPanel2 with the three charts and the
        /// legend. btnOk carries DialogResult OK and its Click handler also closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (FormUeberpruefung));
            var ultraTab = new UltraTab();
            var ultraTab2 = new UltraTab();
            var ultraTab3 = new UltraTab();
            var ultraTab4 = new UltraTab();
            var ultraTab5 = new UltraTab();
            var ultraTab6 = new UltraTab();
            var ultraTab7 = new UltraTab();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.Pb_Dimfak = new PictureBox();
            this.Pb_Strom = new PictureBox();
            this.Pb_Spannung = new PictureBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.label7 = new Label();
            this.Lb_Pruef = new Label();
            this.Lb_Generator = new Label();
            this.Lb_Nennleistung = new Label();
            this.Pa_Legend = new Panel();
            this.Pa_Red = new Panel();
            this.label6 = new Label();
            this.SmallLabel2 = new Label();
            this.Pa_Orange = new Panel();
            this.SmallLabel1 = new Label();
            this.SmallLabel = new Label();
            this.Pa_Green = new Panel();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.ultraTabPageControl4 = new UltraTabPageControl();
            this.ultraTabPageControl5 = new UltraTabPageControl();
            this.ultraTabPageControl6 = new UltraTabPageControl();
            this.ultraTabPageControl7 = new UltraTabPageControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.BottomPanel = new Panel();
            this.button8 = new Button();
            this.btnOk = new Button();
            this.panel1 = new Panel();
            this.ultraTabControl1 = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.label9 = new Label();
            this.pictureBox1 = new PictureBox();
            this.label10 = new Label();
            this.label11 = new Label();
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.Pb_Dimfak)).BeginInit();
            ((ISupportInitialize)(this.Pb_Strom)).BeginInit();
            ((ISupportInitialize)(this.Pb_Spannung)).BeginInit();
            this.Pa_Legend.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            base.SuspendLayout();
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.Pb_Dimfak, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.Pb_Strom, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.Pb_Spannung, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label4, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.label1, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.label7, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.Lb_Pruef, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.Lb_Generator, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.Lb_Nennleistung, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.Pa_Legend, 2, 9);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            resources.ApplyResources(this.Pb_Dimfak, "Pb_Dimfak");
            this.Pb_Dimfak.Name = "Pb_Dimfak";
            this.Pb_Dimfak.TabStop = false;
            resources.ApplyResources(this.Pb_Strom, "Pb_Strom");
            this.Pb_Strom.Name = "Pb_Strom";
            this.Pb_Strom.TabStop = false;
            resources.ApplyResources(this.Pb_Spannung, "Pb_Spannung");
            this.Pb_Spannung.Name = "Pb_Spannung";
            this.Pb_Spannung.TabStop = false;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            resources.ApplyResources(this.Lb_Pruef, "Lb_Pruef");
            this.Lb_Pruef.Name = "Lb_Pruef";
            resources.ApplyResources(this.Lb_Generator, "Lb_Generator");
            this.Lb_Generator.Name = "Lb_Generator";
            resources.ApplyResources(this.Lb_Nennleistung, "Lb_Nennleistung");
            this.Lb_Nennleistung.Name = "Lb_Nennleistung";
            resources.ApplyResources(this.Pa_Legend, "Pa_Legend");
            this.Pa_Legend.BackColor = Color.Transparent;
            this.Pa_Legend.Controls.Add(this.Pa_Red);
            this.Pa_Legend.Controls.Add(this.label6);
            this.Pa_Legend.Controls.Add(this.SmallLabel2);
            this.Pa_Legend.Controls.Add(this.Pa_Orange);
            this.Pa_Legend.Controls.Add(this.SmallLabel1);
            this.Pa_Legend.Controls.Add(this.SmallLabel);
            this.Pa_Legend.Controls.Add(this.Pa_Green);
            this.Pa_Legend.Name = "Pa_Legend";
            resources.ApplyResources(this.Pa_Red, "Pa_Red");
            this.Pa_Red.Name = "Pa_Red";
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            resources.ApplyResources(this.SmallLabel2, "SmallLabel2");
            this.SmallLabel2.Name = "SmallLabel2";
            resources.ApplyResources(this.Pa_Orange, "Pa_Orange");
            this.Pa_Orange.Name = "Pa_Orange";
            resources.ApplyResources(this.SmallLabel1, "SmallLabel1");
            this.SmallLabel1.Name = "SmallLabel1";
            resources.ApplyResources(this.SmallLabel, "SmallLabel");
            this.SmallLabel.Name = "SmallLabel";
            resources.ApplyResources(this.Pa_Green, "Pa_Green");
            this.Pa_Green.Name = "Pa_Green";
            resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            resources.ApplyResources(this.ultraTabPageControl4, "ultraTabPageControl4");
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            resources.ApplyResources(this.ultraTabPageControl5, "ultraTabPageControl5");
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            resources.ApplyResources(this.ultraTabPageControl6, "ultraTabPageControl6");
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            resources.ApplyResources(this.ultraTabPageControl7, "ultraTabPageControl7");
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.BottomPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.BottomPanel.Controls.Add(this.button8);
            this.BottomPanel.Controls.Add(this.btnOk);
            resources.ApplyResources(this.BottomPanel, "BottomPanel");
            this.BottomPanel.Name = "BottomPanel";
            resources.ApplyResources(this.button8, "button8");
            this.button8.Image = Images.help;
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new EventHandler(this.button8_Click);
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.panel1.Controls.Add(this.ultraTabControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            UltraTabsCollection tabs = this.ultraTabControl1.Tabs;
            var tabArray = new UltraTab[] { ultraTab, ultraTab2, ultraTab3, ultraTab4, ultraTab5, ultraTab6, ultraTab7 };
            tabs.AddRange(tabArray);
            this.ultraTabControl1.ViewStyle = ViewStyle.Excel97;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            resources.ApplyResources(this.ultraTabControl1, "ultraTabControl1");
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaTaskbar;
            resources.ApplyResources(ultraTab, "ultraTab");
            ultraTab.ForceApplyResources = "";
            ultraTab.TabPage = this.ultraTabPageControl1;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab2.ForceApplyResources = "";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab3.ForceApplyResources = "";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            ultraTab4.ForceApplyResources = "";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            resources.ApplyResources(ultraTab5, "ultraTab5");
            ultraTab5.ForceApplyResources = "";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            resources.ApplyResources(ultraTab6, "ultraTab6");
            ultraTab6.ForceApplyResources = "";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            resources.ApplyResources(ultraTab7, "ultraTab7");
            ultraTab7.ForceApplyResources = "";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.label9, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.pictureBox1, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label10, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label11, 1, 2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this, "$this");
            base.AutoScaleDimensions = new SizeF(120f, 120f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "FormUeberpruefung";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.HelpRequested += new HelpEventHandler(this.FormUeberpruefung_HelpRequested);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)(this.Pb_Dimfak)).EndInit();
            ((ISupportInitialize)(this.Pb_Strom)).EndInit();
            ((ISupportInitialize)(this.Pb_Spannung)).EndInit();
            this.Pa_Legend.ResumeLayout(false);
            this.Pa_Legend.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
