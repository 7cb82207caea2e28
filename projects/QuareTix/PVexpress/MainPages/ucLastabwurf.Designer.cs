namespace QuareTix.PVexpress.MainPages
{
    partial class ucLastabwurf
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLastabwurf));
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            this.tLPLastabwurf = new System.Windows.Forms.TableLayoutPanel();
            this.uCVerbrauch = new Infragistics.Win.UltraWinChart.UltraChart();
            this.lLPrio = new System.Windows.Forms.LinkLabel();
            this.uBLastprofil = new System.Windows.Forms.Button();
            this.uBEinzelverbraucher = new System.Windows.Forms.Button();
            this.tLPLastabwurf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCVerbrauch)).BeginInit();
            this.SuspendLayout();
            // 
            // tLPLastabwurf
            // 
            resources.ApplyResources(this.tLPLastabwurf, "tLPLastabwurf");
            this.tLPLastabwurf.Controls.Add(this.uCVerbrauch);
            this.tLPLastabwurf.Controls.Add(this.lLPrio, 3, 1);
            this.tLPLastabwurf.Controls.Add(this.uBLastprofil, 1, 1);
            this.tLPLastabwurf.Controls.Add(this.uBEinzelverbraucher, 2, 1);
            this.tLPLastabwurf.Name = "tLPLastabwurf";
            // 
            // uCVerbrauch
            // 
            this.uCVerbrauch.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.uCVerbrauch.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.uCVerbrauch.Axis.PE = paintElement1;
            this.uCVerbrauch.Axis.X.Extent = 25;
            this.uCVerbrauch.Axis.X.Labels.Flip = true;
            this.uCVerbrauch.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.uCVerbrauch.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCVerbrauch.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.uCVerbrauch.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCVerbrauch.Axis.X.Labels.OrientationAngle = 180;
            this.uCVerbrauch.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.uCVerbrauch.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.uCVerbrauch.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCVerbrauch.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCVerbrauch.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.X.LineThickness = 1;
            this.uCVerbrauch.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCVerbrauch.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.X.MajorGridLines.Visible = true;
            this.uCVerbrauch.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCVerbrauch.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.X.MinorGridLines.Visible = false;
            this.uCVerbrauch.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCVerbrauch.Axis.X.Visible = true;
            this.uCVerbrauch.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.uCVerbrauch.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.uCVerbrauch.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.uCVerbrauch.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCVerbrauch.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.uCVerbrauch.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.uCVerbrauch.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.uCVerbrauch.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.uCVerbrauch.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.X2.Labels.Visible = false;
            this.uCVerbrauch.Axis.X2.LineThickness = 1;
            this.uCVerbrauch.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCVerbrauch.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.X2.MajorGridLines.Visible = true;
            this.uCVerbrauch.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCVerbrauch.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.X2.MinorGridLines.Visible = false;
            this.uCVerbrauch.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCVerbrauch.Axis.X2.Visible = false;
            this.uCVerbrauch.Axis.Y.Extent = 23;
            this.uCVerbrauch.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.uCVerbrauch.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.uCVerbrauch.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.uCVerbrauch.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCVerbrauch.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.uCVerbrauch.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.uCVerbrauch.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.uCVerbrauch.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCVerbrauch.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.Y.LineThickness = 1;
            this.uCVerbrauch.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCVerbrauch.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.Y.MajorGridLines.Visible = true;
            this.uCVerbrauch.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCVerbrauch.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.Y.MinorGridLines.Visible = false;
            this.uCVerbrauch.Axis.Y.TickmarkInterval = 100D;
            this.uCVerbrauch.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCVerbrauch.Axis.Y.Visible = true;
            this.uCVerbrauch.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.uCVerbrauch.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCVerbrauch.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.uCVerbrauch.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCVerbrauch.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.uCVerbrauch.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.uCVerbrauch.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCVerbrauch.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCVerbrauch.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.Y2.Labels.Visible = false;
            this.uCVerbrauch.Axis.Y2.LineThickness = 1;
            this.uCVerbrauch.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCVerbrauch.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.Y2.MajorGridLines.Visible = true;
            this.uCVerbrauch.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCVerbrauch.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.Y2.MinorGridLines.Visible = false;
            this.uCVerbrauch.Axis.Y2.TickmarkInterval = 100D;
            this.uCVerbrauch.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCVerbrauch.Axis.Y2.Visible = false;
            this.uCVerbrauch.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.uCVerbrauch.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCVerbrauch.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.uCVerbrauch.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCVerbrauch.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.uCVerbrauch.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCVerbrauch.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCVerbrauch.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.Z.Labels.Visible = false;
            this.uCVerbrauch.Axis.Z.LineThickness = 1;
            this.uCVerbrauch.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCVerbrauch.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.Z.MajorGridLines.Visible = true;
            this.uCVerbrauch.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCVerbrauch.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.Z.MinorGridLines.Visible = false;
            this.uCVerbrauch.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCVerbrauch.Axis.Z.Visible = false;
            this.uCVerbrauch.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.uCVerbrauch.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCVerbrauch.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.uCVerbrauch.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCVerbrauch.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.uCVerbrauch.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.uCVerbrauch.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.uCVerbrauch.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.uCVerbrauch.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.uCVerbrauch.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.Axis.Z2.Labels.Visible = false;
            this.uCVerbrauch.Axis.Z2.LineThickness = 1;
            this.uCVerbrauch.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.uCVerbrauch.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.Z2.MajorGridLines.Visible = true;
            this.uCVerbrauch.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.uCVerbrauch.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.uCVerbrauch.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.uCVerbrauch.Axis.Z2.MinorGridLines.Visible = false;
            this.uCVerbrauch.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.uCVerbrauch.Axis.Z2.Visible = false;
            resources.ApplyResources(this.uCVerbrauch, "uCVerbrauch");
            this.uCVerbrauch.Border.Color = System.Drawing.Color.Transparent;
            this.uCVerbrauch.ColorModel.AlphaLevel = ((byte)(150));
            this.uCVerbrauch.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.uCVerbrauch.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.uCVerbrauch.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.tLPLastabwurf.SetColumnSpan(this.uCVerbrauch, 4);
            this.uCVerbrauch.Effects.Effects.Add(gradientEffect1);
            this.uCVerbrauch.Name = "uCVerbrauch";
            this.uCVerbrauch.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.TitleBottom.Text = resources.GetString("resource.Text");
            this.uCVerbrauch.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.TitleLeft.Text = resources.GetString("resource.Text1");
            this.uCVerbrauch.TitleLeft.Visible = true;
            this.uCVerbrauch.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.uCVerbrauch.TitleTop.Text = resources.GetString("resource.Text2");
            this.uCVerbrauch.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.uCVerbrauch.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // lLPrio
            // 
            resources.ApplyResources(this.lLPrio, "lLPrio");
            this.lLPrio.LinkColor = System.Drawing.Color.Blue;
            this.lLPrio.Name = "lLPrio";
            this.lLPrio.TabStop = true;
            this.lLPrio.VisitedLinkColor = System.Drawing.Color.Blue;
            this.lLPrio.Click += new System.EventHandler(this.lLPrio_Click);
            // 
            // uBLastprofil
            // 
            resources.ApplyResources(this.uBLastprofil, "uBLastprofil");
            this.uBLastprofil.Image = Images.chart_line;
            this.uBLastprofil.Name = "uBLastprofil";
            this.uBLastprofil.UseVisualStyleBackColor = true;
            this.uBLastprofil.Click += new System.EventHandler(this.uBLastprofil_Click);
            // 
            // uBEinzelverbraucher
            // 
            resources.ApplyResources(this.uBEinzelverbraucher, "uBEinzelverbraucher");
            this.uBEinzelverbraucher.Image = Images.database_add;
            this.uBEinzelverbraucher.Name = "uBEinzelverbraucher";
            this.uBEinzelverbraucher.UseVisualStyleBackColor = true;
            this.uBEinzelverbraucher.Click += new System.EventHandler(this.uBEinzelverbraucher_Click);
            // 
            // ucLastabwurf
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tLPLastabwurf);
            this.Name = "ucLastabwurf";
            this.tLPLastabwurf.ResumeLayout(false);
            this.tLPLastabwurf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCVerbrauch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tLPLastabwurf;
        private System.Windows.Forms.LinkLabel lLPrio;
        private Infragistics.Win.UltraWinChart.UltraChart uCVerbrauch;
        private System.Windows.Forms.Button uBLastprofil;
        private System.Windows.Forms.Button uBEinzelverbraucher;
    }
}
