/*
 * Displays economy results on a page built in code: a two-column table with four caption/value
 * rows, an edit button and two charts. The view setters are write-only; they put text into the
 * value labels or wrap a DataTable in a Diagramm with fixed captions. Rows 0 to 4 size to their
 * content, and rows 5 and 6 share the remaining height equally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVSOL;
using QuareTix.Properties;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// The economy page (BtnTags.ECONOMY): the results of the economy calculation (return,
    /// payback, net present value, cost of electricity) and the payments, as EconomyPresenter
    /// shows them; "Bearbeiten" opens the economy input of the engine through the presenter.
    /// </summary>
    public class ucEconomy : QuareTix.WorkflowManager.ucBase, IEconomyView
    {
        private readonly IEconomyPresenter presenter;
        private TableLayoutPanel table;
        private Label lblRendite, lblAmortisationsdauer, lblKapitalwert, lblStromgestehungskosten;
        private Button btnBearbeiten;
        private ucDiagrammResults diagrammCashFlow, diagrammStromkosten;

        public ucEconomy(string anIdentifier, IUpdateStatus obsStatus)
            : base(anIdentifier, obsStatus)
        {
            InitializeComponent();
            // Created after InitializeComponent: the presenter receives this view, and any setter
            // it calls needs the labels and charts to exist already.
            presenter = new EconomyPresenter(this);
        }

        public DataTable DiagrammCashFlowResults
        {
            set { diagrammCashFlow.SetDiagramm(new Diagramm(value, Resources.RS_CashFlowTabelle, Resources.RS_Zahlungen, Resources.RS_JahreOhneKlammern)); }
        }

        public DataTable DiagrammElectrityCosts
        {
            set
            {
                diagrammStromkosten.SetDiagramm(new Diagramm(value, Resources.RS_JaehrlicheStromkostenIn, Resources.RS_Zahlungen, Resources.RS_JahreOhneKlammern));
                // The chart starts hidden, so its row stays empty until cost data arrives; no code
                // here hides it again.
                diagrammStromkosten.Visible = true;
            }
        }

        public string Rendite { set { lblRendite.Text = value; } }

        public string Amortisationsdauer { set { lblAmortisationsdauer.Text = value; } }

        public string Kapitalwert { set { lblKapitalwert.Text = value; } }

        public string Stromgestehungskosten { set { lblStromgestehungskosten.Text = value; } }

        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            presenter.ShowInputView();
        }

        /// <summary>
        /// Puts a caption label in column 0 and an empty value label in column 1 of the given row,
        /// and returns the value label so a setter can write into it.
        /// </summary>
        private Label AddRow(string caption, string name, int row)
        {
            Label value = new Label { AutoSize = true, Name = name };
            table.Controls.Add(new Label { Text = caption, AutoSize = true }, 0, row);
            table.Controls.Add(value, 1, row);
            return value;
        }

        private void InitializeComponent()
        {
            this.table = new TableLayoutPanel();
            this.btnBearbeiten = new Button();
            this.diagrammCashFlow = new ucDiagrammResults();
            this.diagrammStromkosten = new ucDiagrammResults();
            this.table.SuspendLayout();
            this.SuspendLayout();
            this.table.ColumnCount = 2;
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.table.RowCount = 7;
            for (int i = 0; i < 5; i++)
                this.table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.table.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.table.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.table.Dock = DockStyle.Fill;
            this.table.Name = "table";
            this.lblRendite = AddRow(Resources.RS_Rendite, "lblRendite", 0);
            this.lblAmortisationsdauer = AddRow(Resources.RS_Amortisationsdauer, "lblAmortisationsdauer", 1);
            this.lblKapitalwert = AddRow(Resources.RS_Kapitalwert, "lblKapitalwert", 2);
            this.lblStromgestehungskosten = AddRow(Resources.RS_Sromgestehungskosten, "lblStromgestehungskosten", 3);
            this.btnBearbeiten.AutoSize = true;
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Text = Resources.RS_Bearbeiten;
            this.btnBearbeiten.Click += new EventHandler(this.btnBearbeiten_Click);
            this.table.Controls.Add(this.btnBearbeiten, 0, 4);
            this.table.Controls.Add(this.diagrammCashFlow, 0, 5);
            this.table.SetColumnSpan(this.diagrammCashFlow, 2);
            this.diagrammStromkosten.Visible = false;
            this.table.Controls.Add(this.diagrammStromkosten, 0, 6);
            this.table.SetColumnSpan(this.diagrammStromkosten, 2);
            this.Controls.Add(this.table);
            this.table.BringToFront();
            this.Name = "ucEconomy";
            this.table.ResumeLayout(false);
            this.table.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
