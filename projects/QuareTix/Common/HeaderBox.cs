/*
 * Shows a one-line summary for a configuration object. At construction it fills the count label
 * and tints the group box from a tolerance check. Callers then push the bar value and the load
 * figure through write-only properties, and the click properties spread one handler over several
 * child controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.Common
{
	public class HeaderBox : UserControl
	{
		private readonly AutomaticPVSystemObj Konfiguration;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private System.Windows.Forms.Label LB_Anzahl;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label Lb_Schieflast;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox uPBGuete;
		private System.Windows.Forms.PictureBox PbGueteInfo;

		public HeaderBox(AutomaticPVSystemObj aKonfiguration)
		{
			components = null;
			InitializeComponent();
			GUIConfigClass.Instance.ConfigureControls(this);
			uPBGuete.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			// Must come before LoadData, which reads Konfiguration.
			Konfiguration = aKonfiguration;
			LoadData();
		}

		/// <summary>
		/// Each assignment adds the handler to the group box, the count label and the control
		/// itself, so assigning twice subscribes it twice.
		/// </summary>
		public EventHandler ClickEvent
		{
			set
			{
				ultraGroupBox2.Click += value;
				LB_Anzahl.Click += value;
				Click += value;
			}
		}

		public EventHandler DoubleClickEvent
		{
			set
			{
				ultraGroupBox2.DoubleClick += value;
				LB_Anzahl.DoubleClick += value;
				DoubleClick += value;
			}
		}

		public double Guete
		{
			set
			{
				// Puts the configuration on the info picture box, where handlers given to
				// HoverEvent can reach it through the sender.
				PbGueteInfo.Tag = Konfiguration;
				PaintBar(value);
			}
		}

		public bool IsRed
		{
			set
			{
				// Only true changes the style; false leaves an earlier red bold look in place.
				if (value)
				{
					Lb_Schieflast.ForeColor = Properties.Settings.Default.Red;
					Lb_Schieflast.Font = GUIConfigClass.Instance.BoldFont;
				}
			}
		}

		public double Schieflast
		{
			// Rounds to two places, so 3.14159 shows as 3.14.
			set { Lb_Schieflast.Text = string.Concat(Math.Round(value, 2), string.Empty); }
		}

		public bool IsSchieflast
		{
			set { Lb_Schieflast.Visible = value; }
		}

		public MouseEventHandler HoverEvent
		{
			set { PbGueteInfo.MouseClick += value; }
		}

		private void LoadData()
		{
			LB_Anzahl.Text = Konfiguration.GesAnzahlAutomatic.ToString();
			int tolerance = new VerschaltungModuleAreaController(Konfiguration).IsInTolerance;
			// A result of 1 tints dark yellow and 2 tints green; any other value keeps the
			// transparent designer appearance.
			if (tolerance == 1)
			{
				ultraGroupBox2.ContentAreaAppearance.BackColor = Properties.Settings.Default.DarkYellow;
				ultraGroupBox2.ContentAreaAppearance.BorderColor = Properties.Settings.Default.DarkYellow;
			}
			if (tolerance == 2)
			{
				ultraGroupBox2.ContentAreaAppearance.BackColor = Properties.Settings.Default.Green;
				ultraGroupBox2.ContentAreaAppearance.BorderColor = Properties.Settings.Default.Green;
			}
		}

		private void PaintBar(double guete)
		{
			var bitmap = new Bitmap(uPBGuete.Width, uPBGuete.Height);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.White);
				var fillBrush = new SolidBrush(Properties.Settings.Default.LightBlue);
				var borderBrush = new SolidBrush(ConfigManager.Instance.MiddleBlue);
				var textBrush = new SolidBrush(ConfigManager.Instance.DarkBlue);
				var borderPen = new Pen(borderBrush);
				graphics.DrawRectangle(borderPen, 4, 0, uPBGuete.Width - 5, uPBGuete.Height - 1);
				// Fill width scales the inner width: at the designer width of 100, a value of 0.5
				// gives 0.5 * 94 = 47 pixels.
				graphics.FillRectangle(fillBrush, 5, 1, Convert.ToInt32(guete * (uPBGuete.Width - 6)), uPBGuete.Height - 2);
				graphics.DrawString(string.Format("{0}", guete), GUIConfigClass.Instance.SmallFont, textBrush, new PointF(35f, 1f));
			}
			uPBGuete.Image = bitmap;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.PbGueteInfo = new System.Windows.Forms.PictureBox();
			this.uPBGuete = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.Lb_Schieflast = new System.Windows.Forms.Label();
			this.LB_Anzahl = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PbGueteInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox2
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.BackColor2 = System.Drawing.Color.White;
			appearance1.BorderColor = System.Drawing.Color.Transparent;
			appearance1.ForeColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox2.Appearance = appearance1;
			this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangleRounded;
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox2.ContentAreaAppearance = appearance2;
			this.ultraGroupBox2.Controls.Add(this.PbGueteInfo);
			this.ultraGroupBox2.Controls.Add(this.uPBGuete);
			this.ultraGroupBox2.Controls.Add(this.Lb_Schieflast);
			this.ultraGroupBox2.Controls.Add(this.LB_Anzahl);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Left;
			this.ultraGroupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(403, 20);
			this.ultraGroupBox2.TabIndex = 3;
			// 
			// PbGueteInfo
			// 
			this.PbGueteInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PbGueteInfo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PbGueteInfo.Image = Images.meldungen_info;
			this.PbGueteInfo.Location = new System.Drawing.Point(158, -3);
			this.PbGueteInfo.Name = "PbGueteInfo";
			this.PbGueteInfo.Size = new System.Drawing.Size(26, 26);
			this.PbGueteInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.PbGueteInfo.TabIndex = 22;
			this.PbGueteInfo.TabStop = false;
			// 
			// uPBGuete
			// 
			this.uPBGuete.BorderShadowColor = System.Drawing.Color.Empty;
			this.uPBGuete.Location = new System.Drawing.Point(180, 4);
			this.uPBGuete.Name = "uPBGuete";
			this.uPBGuete.Size = new System.Drawing.Size(100, 13);
			this.uPBGuete.TabIndex = 10;
			// 
			// Lb_Schieflast
			// 
			this.Lb_Schieflast.AutoSize = true;
			this.Lb_Schieflast.Location = new System.Drawing.Point(330, 4);
			this.Lb_Schieflast.Name = "Lb_Schieflast";
			this.Lb_Schieflast.Size = new System.Drawing.Size(19, 13);
			this.Lb_Schieflast.TabIndex = 9;
			this.Lb_Schieflast.Text = string.Empty;
			// 
			// LB_Anzahl
			// 
			this.LB_Anzahl.AutoSize = true;
			this.LB_Anzahl.Location = new System.Drawing.Point(6, 4);
			this.LB_Anzahl.Name = "LB_Anzahl";
			this.LB_Anzahl.Size = new System.Drawing.Size(19, 13);
			this.LB_Anzahl.TabIndex = 0;
			this.LB_Anzahl.Text = string.Empty;
			// 
			// toolTip1
			// 
			this.toolTip1.AutomaticDelay = 300;
			this.toolTip1.AutoPopDelay = 20000;
			this.toolTip1.InitialDelay = 300;
			this.toolTip1.ReshowDelay = 0;
			this.toolTip1.ToolTipTitle = string.Empty;
			// 
			// HeaderBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox2);
			this.Name = "HeaderBox";
			this.Size = new System.Drawing.Size(609, 20);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ultraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PbGueteInfo)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
