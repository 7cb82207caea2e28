/*
 * Shows the stored consumption as a line chart of monthly totals. The constructor keeps the model
 * and presenter, then draws the chart once through male_Grafik. male_Grafik turns Data.Verbrauch
 * into monthly values with the controller and has the presenter build the table from them. It then
 * sets the titles and the Y scale, binds the table and recolours the series. SetAxes reads the
 * Data field, so that field must be assigned before the chart is drawn or rescaled.
 */
#region Using Directives

using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.UltraChart.Core.Layers;
using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Source.Deklarationen;
using QuareTix.Properties;
#endregion //Using Directives


namespace QuareTix.PVexpress.MainPages
{
	/// <summary>
	/// Chart of the total consumption per month.
	/// </summary>
	public class ucGesamtVerbrauch: System.Windows.Forms.UserControl
	{
        #region declarations
        /// <summary>
        /// Model given to the constructor, read by both male_Grafik and SetAxes.
        /// </summary>
        VerbrauchModel Data;
        /// <summary>
        /// Controller that does the monthly conversion and the peak lookup for this control.
        /// </summary>
        VerbrauchController UserCont = new VerbrauchController();


		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinChart.UltraChart uCGesamtVerbrauch1;

        #endregion //declarations
        private IVerbrauchOffGridPresenter verbrauchOffGridPresenter;
        /// <summary>
        /// The presenter is only used to turn the monthly array into the chart's DataTable.
        /// </summary>
        private IVerbrauchOffGridPresenter IVerbrauchOffGridPresenter
        {
            get { return verbrauchOffGridPresenter; }
            set { verbrauchOffGridPresenter = value; }
        }
        #region Konstruktor
        /// <summary>
        /// InitializeComponent must run first, because male_Grafik uses the chart it creates. Data
        /// and the presenter are assigned before drawing, since male_Grafik dereferences both.
        /// </summary>
        public ucGesamtVerbrauch(IVerbrauchOffGridPresenter Presenter,VerbrauchModel Data)
		{
			InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            this.Data = Data;
            IVerbrauchOffGridPresenter = Presenter;

            // The chart is drawn once here; later changes to Data are not shown until male_Grafik
            // runs again.
            male_Grafik();
		}
        #endregion //Konstruktor

        #region method
        private void male_Grafik()
        {
            // Monthly totals come from the stored consumption; the same array feeds both the table
            // and the axis scale.
            double[] verbrauch = UserCont.umwandel_std_Monat(Data.Verbrauch);
            DataTable data = IVerbrauchOffGridPresenter.SetDataTable(verbrauch);
            // These titles replace the resource texts that InitializeComponent assigned.
            this.uCGesamtVerbrauch1.TitleTop.Text = Properties.Resources.RS_Gesamtverbrauch;
            this.uCGesamtVerbrauch1.TitleLeft.Text = Properties.Resources.RS_VerbrauchKWh;
            this.uCGesamtVerbrauch1.TitleBottom.Text = Properties.Resources.RS_Monate;
            // The axis range is set before binding so the chart lays out against the custom scale,
            // not one derived from the data.
            SetAxes(verbrauch);
           
            this.uCGesamtVerbrauch1.Data.DataSource = data;
            this.uCGesamtVerbrauch1.Data.DataBind();

            // Every series uses the same dark blue, replacing the random blue palette set in the
            // designer.
            this.uCGesamtVerbrauch1.ColorModel.CustomPalette = new Color[] { Settings.Default.DarkBlue, Settings.Default.DarkBlue, Settings.Default.DarkBlue };
        }

        /// <summary>
        /// The minimum is always 0. The top depends on Data.VerbrauchJahr rather than on Werte, so
        /// a caller's array only sets the scale when the stored yearly value is non-zero.
        /// </summary>
        public void SetAxes( double[] Werte)
        {
            double spitzenwert = 0;
            int stunde = 0;
            //y-Achse:
            this.uCGesamtVerbrauch1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.uCGesamtVerbrauch1.Axis.Y.RangeMin = 0;
            // With no yearly consumption every month is zero, so a fixed top of 10 keeps the Y
            // range from collapsing to 0..0.
            if (Data.VerbrauchJahr == 0)
            {
                this.uCGesamtVerbrauch1.Axis.Y.RangeMax = 10;
            }
            else
            {
                // Only the peak value is used; the returned hour is ignored.
                spitzenwert = UserCont.Spitzenwert(Werte, out stunde);
                // The top is the peak month plus 20% headroom so the highest point does not touch
                // the chart edge; a 500 kWh peak gives a scale up to 600.
                this.uCGesamtVerbrauch1.Axis.Y.RangeMax = (spitzenwert.ToFloat()) * 1.2;
            }
        }
        #endregion //method

        #region default
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion //default

        #region Designer generated code


        /// <summary>
        /// Builds the line chart with only the X and Y axes shown, with dotted major grid lines and
        /// a Y tick interval of 20. It also sets a random blue colour model that male_Grafik later
        /// replaces.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGesamtVerbrauch));
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            this.uCGesamtVerbrauch1 = new Infragistics.Win.UltraWinChart.UltraChart();
            ((System.ComponentModel.ISupportInitialize)(this.uCGesamtVerbrauch1)).BeginInit();
            this.SuspendLayout();
            // 
            // uCGesamtVerbrauch1
            // 
            this.uCGesamtVerbrauch1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.uCGesamtVerbrauch1.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(73)))), ((int)(((byte)(171)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(73)))), ((int)(((byte)(171)))));
            this.uCGesamtVerbrauch1.Axis.PE = paintElement1;
            this.uCGesamtVerbrauch1.Axis.X.Extent = 25;
            this.uCGesamtVerbrauch1.Axis.X.Labels.Flip = true;
            this.uCGesamtVerbrauch1.Axis.X.Labels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.uCGesamtVerbrauch1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCGesamtVerbrauch1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.uCGesamtVerbrauch1.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCGesamtVerbrauch1.Axis.X.Labels.OrientationAngle = 180;
            this.uCGesamtVerbrauch1.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.uCGesamtVerbrauch1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.uCGesamtVerbrauch1.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCGesamtVerbrauch1.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCGesamtVerbrauch1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.X.LineThickness = 1;
            this.uCGesamtVerbrauch1.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCGesamtVerbrauch1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.X.MajorGridLines.Visible = true;
            this.uCGesamtVerbrauch1.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCGesamtVerbrauch1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.X.MinorGridLines.Visible = false;
            this.uCGesamtVerbrauch1.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCGesamtVerbrauch1.Axis.X.Visible = true;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.ItemFormatString = "";
            this.uCGesamtVerbrauch1.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.uCGesamtVerbrauch1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.X2.Labels.Visible = false;
            this.uCGesamtVerbrauch1.Axis.X2.LineThickness = 1;
            this.uCGesamtVerbrauch1.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCGesamtVerbrauch1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.X2.MajorGridLines.Visible = true;
            this.uCGesamtVerbrauch1.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCGesamtVerbrauch1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.X2.MinorGridLines.Visible = false;
            this.uCGesamtVerbrauch1.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCGesamtVerbrauch1.Axis.X2.Visible = false;
            this.uCGesamtVerbrauch1.Axis.Y.Extent = 21;
            this.uCGesamtVerbrauch1.Axis.Y.Labels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.uCGesamtVerbrauch1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.uCGesamtVerbrauch1.Axis.Y.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.uCGesamtVerbrauch1.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCGesamtVerbrauch1.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.uCGesamtVerbrauch1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.uCGesamtVerbrauch1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.uCGesamtVerbrauch1.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCGesamtVerbrauch1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.Y.LineThickness = 1;
            this.uCGesamtVerbrauch1.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCGesamtVerbrauch1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.Y.MajorGridLines.Visible = true;
            this.uCGesamtVerbrauch1.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCGesamtVerbrauch1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.Y.MinorGridLines.Visible = false;
            this.uCGesamtVerbrauch1.Axis.Y.TickmarkInterval = 20;
            this.uCGesamtVerbrauch1.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCGesamtVerbrauch1.Axis.Y.Visible = true;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.ItemFormatString = "";
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.Y2.Labels.Visible = false;
            this.uCGesamtVerbrauch1.Axis.Y2.LineThickness = 1;
            this.uCGesamtVerbrauch1.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCGesamtVerbrauch1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.Y2.MajorGridLines.Visible = true;
            this.uCGesamtVerbrauch1.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCGesamtVerbrauch1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.Y2.MinorGridLines.Visible = false;
            this.uCGesamtVerbrauch1.Axis.Y2.TickmarkInterval = 20;
            this.uCGesamtVerbrauch1.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCGesamtVerbrauch1.Axis.Y2.Visible = false;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.uCGesamtVerbrauch1.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.Z.Labels.Visible = false;
            this.uCGesamtVerbrauch1.Axis.Z.LineThickness = 1;
            this.uCGesamtVerbrauch1.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCGesamtVerbrauch1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.Z.MajorGridLines.Visible = true;
            this.uCGesamtVerbrauch1.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCGesamtVerbrauch1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.Z.MinorGridLines.Visible = false;
            this.uCGesamtVerbrauch1.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCGesamtVerbrauch1.Axis.Z.Visible = false;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.ItemFormatString = "";
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Arial", 7F);
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.Axis.Z2.Labels.Visible = false;
            this.uCGesamtVerbrauch1.Axis.Z2.LineThickness = 1;
            this.uCGesamtVerbrauch1.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCGesamtVerbrauch1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.Z2.MajorGridLines.Visible = true;
            this.uCGesamtVerbrauch1.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCGesamtVerbrauch1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCGesamtVerbrauch1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCGesamtVerbrauch1.Axis.Z2.MinorGridLines.Visible = false;
            this.uCGesamtVerbrauch1.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCGesamtVerbrauch1.Axis.Z2.Visible = false;
            resources.ApplyResources(this.uCGesamtVerbrauch1, "uCGesamtVerbrauch1");
            this.uCGesamtVerbrauch1.Border.Color = System.Drawing.Color.Transparent;
            this.uCGesamtVerbrauch1.ColorModel.AlphaLevel = ((byte)(150));
            this.uCGesamtVerbrauch1.ColorModel.ColorBegin = System.Drawing.Color.RoyalBlue;
            this.uCGesamtVerbrauch1.ColorModel.ColorEnd = System.Drawing.Color.DodgerBlue;
            this.uCGesamtVerbrauch1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomRandom;
            this.uCGesamtVerbrauch1.Effects.Effects.Add(gradientEffect1);
            this.uCGesamtVerbrauch1.Name = "uCGesamtVerbrauch1";
            this.uCGesamtVerbrauch1.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.TitleBottom.Text = resources.GetString("uCGesamtVerbrauch1.TitleBottom.Text");
            this.uCGesamtVerbrauch1.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.TitleLeft.Text = resources.GetString("uCGesamtVerbrauch1.TitleLeft.Text");
            this.uCGesamtVerbrauch1.TitleLeft.Visible = true;
            this.uCGesamtVerbrauch1.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.uCGesamtVerbrauch1.TitleTop.Text = resources.GetString("uCGesamtVerbrauch1.TitleTop.Text");
            this.uCGesamtVerbrauch1.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.uCGesamtVerbrauch1.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // ucGesamtVerbrauch
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uCGesamtVerbrauch1);
            this.Name = "ucGesamtVerbrauch";
            ((System.ComponentModel.ISupportInitialize)(this.uCGesamtVerbrauch1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion //Designer generated code
    }
}
