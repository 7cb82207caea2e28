/*
 * Reports one scored configuration in a read-only dialog. The constructor takes the points and
 * measured values from aVerschaltung and the maximum and range positions from aGuete, then formats
 * them into the four labels. Nothing is written back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Shows how a found plant configuration scores: its points against the maximum, and where its
    /// dimensioning factor and efficiency loss lie within the ranges the scoring uses.
    /// </summary>
    public class FormGuete : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label Lb_Konfiguration;
        private Label Lb_Punkte;
        private Label Lb_Dimensionierungsfaktor;
        private Label Lb_Wirkungsgrad;
        private Button btnOk;

        public FormGuete(AutomaticPVSystemObj aVerschaltung, AnlagenWRPunkteObj aGuete)
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);

            Lb_Konfiguration.Text = Resources.RS_Konfiguration;
            // MaxPoints is 0 until the scoring has run; the share is then shown as 0 %.
            double anteil = aGuete.MaxPoints == 0 ? 0 : aVerschaltung.Punkte * 1.0 / aGuete.MaxPoints;
            // Example: Punkte 45 and MaxPoints 60 give anteil 0.75, shown as "45 / 60 (75 %)".
            // Math.Round rounds halves to even by default, so 12.5 % shows as 12 %.
            Lb_Punkte.Text = aVerschaltung.Punkte + " / " + aGuete.MaxPoints + " (" + Math.Round(anteil * 100) + " %)";
            // The factor is a fraction shown as a percentage to one decimal, so 1.05 shows as "105
            // %". The bracketed range position follows only when ProzentDimFak is not negative.
            Lb_Dimensionierungsfaktor.Text = Resources.RS_Dimensionierungsfaktor + ": "
                + Math.Round(aVerschaltung.GesDimensionierungsfaktor * 100, 1) + " %" + Anteil(aGuete.ProzentDimFak(aVerschaltung.GesDimensionierungsfaktor));
            Lb_Wirkungsgrad.Text = Resources.RS_Wirkungsgrad + ": "
                + Math.Round(aVerschaltung.Wirkungsgradverlust * 100, 2) + " %" + Anteil(aGuete.ProzentWirkungsgradverlust(aVerschaltung.Wirkungsgradverlust));
        }

        /// <summary>
        /// The position within the scoring range; -1 means the criterion is switched off.
        /// </summary>
        private static string Anteil(double prozent)
        {
            // Any negative value gives the empty suffix, not only -1; 0.3 gives " (30 %)".
            return prozent < 0 ? "" : " (" + Math.Round(prozent * 100) + " %)";
        }

        /// <summary>
        /// One column of five rows. btnOk is both AcceptButton and CancelButton, so Enter and
        /// Escape both close the dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.Lb_Konfiguration = new Label();
            this.Lb_Punkte = new Label();
            this.Lb_Dimensionierungsfaktor = new Label();
            this.Lb_Wirkungsgrad = new Label();
            this.btnOk = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.Controls.Add(this.Lb_Konfiguration, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Lb_Punkte, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.Lb_Dimensionierungsfaktor, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Lb_Wirkungsgrad, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnOk, 0, 4);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.Lb_Konfiguration.AutoSize = true;
            this.Lb_Konfiguration.Name = "Lb_Konfiguration";
            this.Lb_Punkte.AutoSize = true;
            this.Lb_Punkte.Name = "Lb_Punkte";
            this.Lb_Dimensionierungsfaktor.AutoSize = true;
            this.Lb_Dimensionierungsfaktor.Name = "Lb_Dimensionierungsfaktor";
            this.Lb_Wirkungsgrad.AutoSize = true;
            this.Lb_Wirkungsgrad.Name = "Lb_Wirkungsgrad";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = Resources.RS_Ok;
            // 
            // FormGuete
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new Size(360, 150);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGuete";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
