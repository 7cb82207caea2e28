/*
 * Lays out three caption/value label pairs in the first three auto-sized rows of a two-column
 * table split evenly. A diagram spans both columns in the fourth row and takes all remaining
 * height. The text properties read and write the labels directly, and Diagramm is write-only,
 * passing its value to ucDiagrammResults.SetDiagramm.
 */
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// The main results of a simulation at a glance: three captioned values and one diagram.
    /// </summary>
    public class ucResultsTable : UserControl
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label Lb_Label1;
        private Label Lb_Label2;
        private Label Lb_Label3;
        private Label Lb_Ergebnis1;
        private Label Lb_Ergebnis2;
        private Label Lb_Ergebnis3;
        private ucDiagrammResults ucDiagramm;

        public ucResultsTable()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
        }

        /// <summary>
        /// LabelN is the caption in column 0 of row N-1, and ErgebnisN is the value beside it in
        /// column 1; both stay empty until set.
        /// </summary>
        public string Label1 { get { return Lb_Label1.Text; } set { Lb_Label1.Text = value; } }
        public string Label2 { get { return Lb_Label2.Text; } set { Lb_Label2.Text = value; } }
        public string Label3 { get { return Lb_Label3.Text; } set { Lb_Label3.Text = value; } }

        public string Ergebnis1 { get { return Lb_Ergebnis1.Text; } set { Lb_Ergebnis1.Text = value; } }
        public string Ergebnis2 { get { return Lb_Ergebnis2.Text; } set { Lb_Ergebnis2.Text = value; } }
        public string Ergebnis3 { get { return Lb_Ergebnis3.Text; } set { Lb_Ergebnis3.Text = value; } }

        public Diagramm Diagramm
        {
            set { ucDiagramm.SetDiagramm(value); }
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.Lb_Label1 = new Label();
            this.Lb_Label2 = new Label();
            this.Lb_Label3 = new Label();
            this.Lb_Ergebnis1 = new Label();
            this.Lb_Ergebnis2 = new Label();
            this.Lb_Ergebnis3 = new Label();
            this.ucDiagramm = new ucDiagrammResults();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.Lb_Label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Lb_Ergebnis1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Lb_Label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.Lb_Ergebnis2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Lb_Label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Lb_Ergebnis3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucDiagramm, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.SetColumnSpan(this.ucDiagramm, 2);
            this.Lb_Label1.AutoSize = true;
            this.Lb_Label1.Name = "Lb_Label1";
            this.Lb_Label2.AutoSize = true;
            this.Lb_Label2.Name = "Lb_Label2";
            this.Lb_Label3.AutoSize = true;
            this.Lb_Label3.Name = "Lb_Label3";
            this.Lb_Ergebnis1.AutoSize = true;
            this.Lb_Ergebnis1.Name = "Lb_Ergebnis1";
            this.Lb_Ergebnis2.AutoSize = true;
            this.Lb_Ergebnis2.Name = "Lb_Ergebnis2";
            this.Lb_Ergebnis3.AutoSize = true;
            this.Lb_Ergebnis3.Name = "Lb_Ergebnis3";
            this.Controls.Add(this.tableLayoutPanel1);
            this.Dock = DockStyle.Fill;
            this.Name = "ucResultsTable";
            this.Size = new Size(600, 500);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
