using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// One diagram of the results: the chart of a Diagramm (its table, type, title and axis
    /// captions), shown on the results page and saved as a picture for the project report.
    /// </summary>
    public class ucDiagrammResults : UserControl
    {
        private UltraChart chart;

        public ucDiagrammResults()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
        }

        public void SetDiagramm(Diagramm aDiagramm)
        {
            chart.ChartType = aDiagramm.ChartType;
            chart.TitleTop.Text = aDiagramm.Titel;
            chart.TitleLeft.Text = aDiagramm.BeschriftungYAchse;
            chart.TitleBottom.Text = aDiagramm.BeschriftungXAchse;
            chart.Data.DataSource = aDiagramm.Data;
            chart.Data.DataBind();
            // A diagram made for the report carries its own size.
            if (aDiagramm.Width > 0 && aDiagramm.Height > 0)
                Size = new Size(aDiagramm.Width, aDiagramm.Height);
        }

        /// <summary>
        /// Saves the chart as a picture in the format its file extension names (PNG otherwise).
        /// </summary>
        public void SaveChart(string filename)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            {
                chart.DrawToBitmap(bitmap, new Rectangle(0, 0, Width, Height));
                string extension = Path.GetExtension(filename).ToLowerInvariant();
                ImageFormat format = extension == ".jpg" || extension == ".jpeg" ? ImageFormat.Jpeg
                    : extension == ".bmp" ? ImageFormat.Bmp
                    : extension == ".gif" ? ImageFormat.Gif
                    : ImageFormat.Png;
                bitmap.Save(filename, format);
            }
        }

        private void InitializeComponent()
        {
            this.chart = new UltraChart();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.SuspendLayout();
            this.chart.Dock = DockStyle.Fill;
            this.chart.Name = "chart";
            this.Controls.Add(this.chart);
            this.Dock = DockStyle.Fill;
            this.Name = "ucDiagrammResults";
            this.Size = new Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
