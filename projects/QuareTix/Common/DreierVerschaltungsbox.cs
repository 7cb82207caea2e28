/*
 * A WinForms user control that draws one inverter box on the left and three layout boxes stacked
 * on the right, with a connector image between them. The constructor places the four sub-views
 * aTeilWR, aTeilVS, aTeilVS1 and aTeilVS2 inside their group boxes. Load fills the frequency
 * labels from WRObj1 to WRObj3 and loads the sub-views. Adapt then reads each layout sub-view's
 * MPPListe count, grows the boxes and restacks everything below them. Adapt adds to the current
 * heights, so each further call grows the boxes again.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using System.Resources;

namespace QuareTix.Common
{
    /// <summary>
    /// Shows one inverter box on the left, joined by a connector image to three stacked layout
    /// boxes. Each layout box carries its own frequency label and info icon.
    /// </summary>
    public class DreierVerschaltungsbox : AbstractVerschaltungsbox
    {
        private int fHaeufigkeit = 0;
        private int fHaeufigkeit2 = 0;
        private int fHaeufigkeit3 = 0;

        public DreierVerschaltungsbox()
        {
            InitializeComponent();

            // This is handed the whole control after InitializeComponent has created every child,
            // before the colour overrides below are applied.
            GUIConfigClass.Instance.ConfigureControls(this);

            this.uGB_WR.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightBlue;

            this.LB_Haeufigkeit.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.MiddleBlue;
            this.LB_Haeufigkeit2.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.MiddleBlue;
            this.Lb_Haeufigkeit3.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.MiddleBlue;
            this.LB_Haeufigkeit4.ForeColor = QuareTix.PVexpress.Deklarationen.ConfigManager.Instance.MiddleBlue;

            this.uGB_Verschaltung1.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightBlue;
            this.uGB_Verschaltung2.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightBlue;
            this.uGB_Verschaltung3.ContentAreaAppearance.BorderColor = QuareTix.Properties.Settings.Default.LightBlue;

            // The sub-views are added here and not in the designer. Each one is inset 3 px, and
            // its width is taken from the group box's designer width of 348, giving 338.
            this.uGB_Verschaltung1.Controls.Add(this.aTeilVS);
            aTeilVS.Left = 3;
            aTeilVS.Top = 3;
            aTeilVS.Width = this.uGB_Verschaltung1.Width - 10;

            // The inverter sub-view has a fixed 200 x 32 size inside the 212 x 38 group box, so it
            // never follows the box's width the way the layout sub-views do.
            this.uGB_WR.Controls.Add(this.aTeilWR);
            aTeilWR.Top = 3;
            aTeilWR.Left = 3;
            aTeilWR.Width = 200;
            aTeilWR.Height = 32;

            this.uGB_Verschaltung2.Controls.Add(this.aTeilVS1);
            aTeilVS1.Left = 3;
            aTeilVS1.Top = 3;
            aTeilVS1.Width = this.uGB_Verschaltung2.Width - 10;

            this.uGB_Verschaltung3.Controls.Add(this.aTeilVS2);
            aTeilVS2.Left = 3;
            aTeilVS2.Top = 3;
            aTeilVS2.Width = this.uGB_Verschaltung3.Width - 10;
        }

        /// <summary>
        /// Returns a fresh, unloaded instance; the caller must still supply the data and call Load
        /// and Adapt.
        /// </summary>
        public override AbstractVerschaltungsbox ErzeugeVerschaltungsbox()
        {
            // The constructor runs in full, so the new box has its sub-views placed but has no
            // data until it is supplied.
            AbstractVerschaltungsbox abstractVS = new DreierVerschaltungsbox();
            return abstractVS;
        }

        public override void Load()
        {
            this.SetClickEvent(this);
            this.SetDoubleClickEvent(this);
            // The click handler is attached every time Load runs, so calling Load twice would
            // raise the handler twice per click.
            this.Pb_Info1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Abstract_MouseEnter);
            // The info icons react to clicks, not hovering, through the handler named
            // Abstract_MouseEnter.
            this.Pb_Info2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Abstract_MouseEnter);
            this.PB_Info3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Abstract_MouseEnter);

            this.LB_Haeufigkeit.Text = this.WRObj1.Haeufigkeit.ToString() + " x";
            this.LB_Haeufigkeit2.Text = this.WRObj2.Haeufigkeit.ToString() + " x";
            // The third layout's count goes to LB_Haeufigkeit4, not Lb_Haeufigkeit3, which holds
            // the total. Each label reads as the number plus " x", e.g. 10 gives "10 x".
            this.LB_Haeufigkeit4.Text = this.WRObj3.Haeufigkeit.ToString() + " x";
            // The middle label shows the sum of all three frequencies, e.g. 10 + 10 + 4 gives "24
            // x".
            this.Lb_Haeufigkeit3.Text = (this.WRObj1.Haeufigkeit + this.WRObj2.Haeufigkeit + this.WRObj3.Haeufigkeit).ToString() + " x";

            // Only the second and third layouts get the module field colour here. The colour must
            // be set before their Load calls below.
            aTeilVS1.ModulFeldFarbe = this.ModulFeldFarbe;
            aTeilVS2.ModulFeldFarbe = this.ModulFeldFarbe;

            // Each sub-view is loaded once, in the order first layout, inverter, second layout,
            // third layout.
            this.aTeilVS.Load();
            this.aTeilWR.Load();
            this.aTeilVS1.Load();
            this.aTeilVS2.Load();
        }

        /// <summary>
        /// Each of the three blocks handles one layout box, and the later blocks use positions the
        /// earlier ones set. With all counts at two or fewer, only the final three lines run and
        /// the designer layout is kept.
        /// </summary>
        public override void Adapt()
        {
            
            // Growth only starts at the third tracker: each tracker beyond two adds 20 px to a
            // layout box. With 4 trackers the first box grows from 38 to 78 px. The boxes below
            // are moved down to follow it.
            if (this.aTeilVS.WR.MPPListe.Count > 2)
            {
                this.uGB_Verschaltung1.Height = this.uGB_Verschaltung1.Height + ((aTeilVS.WR.MPPListe.Count - 2) * 20);
                // Box 1 sits at Top 0, so its height plus a 4 px gap gives the next Top, e.g. 38 +
                // 4 = 42, as in the designer.
                this.uGB_Verschaltung2.Top = this.uGB_Verschaltung1.Height + 4;
                this.Height = this.uGB_Verschaltung2.Top  + uGB_Verschaltung2.Height + 12;
                // Labels sit 10 px above a box's bottom edge, e.g. 38 - 10 = 28.
                this.LB_Haeufigkeit.Top = this.uGB_Verschaltung1.Height - 10;
                this.LB_Haeufigkeit2.Top = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height - 10;
                // The icon is centred on the box minus 10 px, e.g. height 78 gives 29.
                this.Pb_Info1.Top = this.uGB_Verschaltung1.Height / 2 - 10;
                this.Pb_Info2.Top = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height / 2 - 10;
                // Moves the frequency label left by 3 px for each tracker beyond three. At exactly
                // 3 trackers it sits flush with the box's right edge, and at 2 it would move 3 px
                // right.
                this.LB_Haeufigkeit.Left = this.uGB_Verschaltung1.Left + this.uGB_Verschaltung1.Width - 3 * (this.aTeilVS.WR.MPPListe.Count - 3);
            }

            // This block also runs when only the first layout grew, because box 3 must move below
            // box 2 either way. Box 2 then grows by (count - 2) * 20 for its own inverter. With a
            // count under 2 that term is taken as zero, so the box keeps its height.
            if (aTeilVS.WR.MPPListe.Count > 2 || aTeilVS1.WR.MPPListe.Count > 2)
            {
                // With a second-inverter count of 3, box 2 grows from 38 to 58.
                this.uGB_Verschaltung2.Height = this.uGB_Verschaltung2.Height + (System.Math.Max(0, aTeilVS1.WR.MPPListe.Count - 2) * 20);
                // Example with the first count at 4 and the second at 2: box 2 has Top 82 and
                // height 38, so box 3 moves to 124 and the control height becomes 124 + 38 + 12 =
                // 174.
                this.uGB_Verschaltung3.Top = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height + 4;
                this.Height = this.uGB_Verschaltung3.Top + this.uGB_Verschaltung3.Height + 12;
                this.LB_Haeufigkeit2.Top = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height - 10;
                this.LB_Haeufigkeit4.Top = this.uGB_Verschaltung3.Top + this.uGB_Verschaltung3.Height - 10;
                this.Pb_Info2.Top = this.uGB_Verschaltung2.Top + this.uGB_Verschaltung2.Height / 2 - 10;
                this.PB_Info3.Top = this.uGB_Verschaltung3.Top + this.uGB_Verschaltung3.Height / 2 - 10;
                // The shift uses the second inverter's count even when only box 1 grew, e.g. count
                // 5 gives 280 + 348 - 6 = 622, and count 2 gives 631.
                this.LB_Haeufigkeit2.Left = this.uGB_Verschaltung2.Left + this.uGB_Verschaltung2.Width - 3 * (this.aTeilVS1.WR.MPPListe.Count - 3);
            }

            // This block runs independently of the other two and builds on the Top of box 3 that
            // the block above may already have moved.
            if (aTeilVS2.WR.MPPListe.Count > 2)
            {
                this.uGB_Verschaltung3.Height = this.uGB_Verschaltung3.Height + ((aTeilVS2.WR.MPPListe.Count - 2) * 20);
                // The control height is recomputed from box 3 because box 3 is always the lowest
                // box.
                this.Height = this.uGB_Verschaltung3.Top + uGB_Verschaltung3.Height + 12;
                this.LB_Haeufigkeit4.Top = this.uGB_Verschaltung3.Top + this.uGB_Verschaltung3.Height - 10;
                this.PB_Info3.Top = this.uGB_Verschaltung3.Top + this.uGB_Verschaltung3.Height / 2 - 10;

            }
            // These run after every branch, so the connector image and the inverter box track the
            // final height. The inverter box is kept vertically centred, e.g. height 124 and box
            // height 38 give Top 43.
            this.pictureBox1.Height = this.Height - 26;
            // With the designer height of 124, the connector image gets 124 - 26 = 98, its
            // designer height.
            this.uGB_WR.Top = this.Height / 2 - this.uGB_WR.Height / 2;
            // The total label sits 25 px below the inverter box's top, e.g. Top 43 gives 68.
            this.Lb_Haeufigkeit3.Top = this.uGB_WR.Top + 25;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when it exists, then calls the base
            // implementation.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(DreierVerschaltungsbox));
            this.panel3 = new System.Windows.Forms.Panel();
            this.PB_Info3 = new System.Windows.Forms.PictureBox();
            this.LB_Haeufigkeit4 = new System.Windows.Forms.Label();
            this.uGB_Verschaltung3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.Lb_Haeufigkeit3 = new System.Windows.Forms.Label();
            this.LB_Haeufigkeit2 = new System.Windows.Forms.Label();
            this.Pb_Info2 = new System.Windows.Forms.PictureBox();
            this.uGB_Verschaltung2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.Pb_Info1 = new System.Windows.Forms.PictureBox();
            this.LB_Haeufigkeit = new System.Windows.Forms.Label();
            this.uGB_WR = new Infragistics.Win.Misc.UltraGroupBox();
            this.uGB_Verschaltung1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Info3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Info2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_WR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.PB_Info3);
            this.panel3.Controls.Add(this.LB_Haeufigkeit4);
            this.panel3.Controls.Add(this.uGB_Verschaltung3);
            this.panel3.Controls.Add(this.Lb_Haeufigkeit3);
            this.panel3.Controls.Add(this.LB_Haeufigkeit2);
            this.panel3.Controls.Add(this.Pb_Info2);
            this.panel3.Controls.Add(this.uGB_Verschaltung2);
            this.panel3.Controls.Add(this.Pb_Info1);
            this.panel3.Controls.Add(this.LB_Haeufigkeit);
            this.panel3.Controls.Add(this.uGB_WR);
            this.panel3.Controls.Add(this.uGB_Verschaltung1);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(798, 124);
            this.panel3.TabIndex = 16;
            // 
            // PB_Info3
            // 
            this.PB_Info3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PB_Info3.Image = QuareTix.Images.meldungen_info;
            this.PB_Info3.Location = new System.Drawing.Point(654, 92);
            this.PB_Info3.Name = "PB_Info3";
            this.PB_Info3.Size = new System.Drawing.Size(26, 18);
            this.PB_Info3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PB_Info3.TabIndex = 28;
            this.PB_Info3.TabStop = false;
            this.PB_Info3.Tag = "hierarchy_name";
            // 
            // LB_Haeufigkeit4
            // 
            this.LB_Haeufigkeit4.AutoSize = true;
            this.LB_Haeufigkeit4.Location = new System.Drawing.Point(630, 108);
            this.LB_Haeufigkeit4.Name = "LB_Haeufigkeit4";
            this.LB_Haeufigkeit4.Size = new System.Drawing.Size(18, 13);
            this.LB_Haeufigkeit4.TabIndex = 27;
            this.LB_Haeufigkeit4.Text = "10";
            // 
            // uGB_Verschaltung3
            // 
            this.uGB_Verschaltung3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uGB_Verschaltung3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.CustomSolid;
            this.uGB_Verschaltung3.Location = new System.Drawing.Point(280, 83);
            this.uGB_Verschaltung3.Name = "uGB_Verschaltung3";
            this.uGB_Verschaltung3.Size = new System.Drawing.Size(348, 38);
            this.uGB_Verschaltung3.TabIndex = 16;
            // 
            // Lb_Haeufigkeit3
            // 
            this.Lb_Haeufigkeit3.AutoSize = true;
            this.Lb_Haeufigkeit3.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Haeufigkeit3.Location = new System.Drawing.Point(240, 67);
            this.Lb_Haeufigkeit3.Name = "Lb_Haeufigkeit3";
            this.Lb_Haeufigkeit3.Size = new System.Drawing.Size(18, 13);
            this.Lb_Haeufigkeit3.TabIndex = 25;
            this.Lb_Haeufigkeit3.Text = "24";
            // 
            // LB_Haeufigkeit2
            // 
            this.LB_Haeufigkeit2.AutoSize = true;
            this.LB_Haeufigkeit2.Location = new System.Drawing.Point(630, 67);
            this.LB_Haeufigkeit2.Name = "LB_Haeufigkeit2";
            this.LB_Haeufigkeit2.Size = new System.Drawing.Size(18, 13);
            this.LB_Haeufigkeit2.TabIndex = 23;
            this.LB_Haeufigkeit2.Text = "10";
            // 
            // Pb_Info2
            // 
            this.Pb_Info2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pb_Info2.Image = QuareTix.Images.meldungen_info;
            this.Pb_Info2.Location = new System.Drawing.Point(654, 50);
            this.Pb_Info2.Name = "Pb_Info2";
            this.Pb_Info2.Size = new System.Drawing.Size(26, 18);
            this.Pb_Info2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Pb_Info2.TabIndex = 22;
            this.Pb_Info2.TabStop = false;
            this.Pb_Info2.Tag = "hierarchy_name";
            // 
            // uGB_Verschaltung2
            // 
            this.uGB_Verschaltung2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uGB_Verschaltung2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.CustomSolid;
            this.uGB_Verschaltung2.Location = new System.Drawing.Point(280, 42);
            this.uGB_Verschaltung2.Name = "uGB_Verschaltung2";
            this.uGB_Verschaltung2.Size = new System.Drawing.Size(348, 38);
            this.uGB_Verschaltung2.TabIndex = 15;
            // 
            // Pb_Info1
            // 
            this.Pb_Info1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pb_Info1.Image = QuareTix.Images.meldungen_info;
            this.Pb_Info1.Location = new System.Drawing.Point(654, 12);
            this.Pb_Info1.Name = "Pb_Info1";
            this.Pb_Info1.Size = new System.Drawing.Size(26, 18);
            this.Pb_Info1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Pb_Info1.TabIndex = 21;
            this.Pb_Info1.TabStop = false;
            this.Pb_Info1.Tag = "hierarchy_name";
            // 
            // LB_Haeufigkeit
            // 
            this.LB_Haeufigkeit.AutoSize = true;
            this.LB_Haeufigkeit.Location = new System.Drawing.Point(630, 28);
            this.LB_Haeufigkeit.Name = "LB_Haeufigkeit";
            this.LB_Haeufigkeit.Size = new System.Drawing.Size(18, 13);
            this.LB_Haeufigkeit.TabIndex = 14;
            this.LB_Haeufigkeit.Text = "10";
            // 
            // uGB_WR
            // 
            this.uGB_WR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uGB_WR.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.CustomSolid;
            this.uGB_WR.Location = new System.Drawing.Point(30, 42);
            this.uGB_WR.Name = "uGB_WR";
            this.uGB_WR.Size = new System.Drawing.Size(212, 38);
            this.uGB_WR.TabIndex = 12;
            // 
            // uGB_Verschaltung1
            // 
            this.uGB_Verschaltung1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uGB_Verschaltung1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.CustomSolid;
            this.uGB_Verschaltung1.Location = new System.Drawing.Point(280, 0);
            this.uGB_Verschaltung1.Name = "uGB_Verschaltung1";
            this.uGB_Verschaltung1.Size = new System.Drawing.Size(348, 38);
            this.uGB_Verschaltung1.TabIndex = 13;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(240, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 98);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            // 
            // DreierVerschaltungsbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "DreierVerschaltungsbox";
            this.Size = new System.Drawing.Size(798, 124);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Info3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Info2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pb_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_WR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGB_Verschaltung1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked to fill, it hosts every other child, so all designer coordinates are relative to
        /// this panel.
        /// </summary>
        private Panel panel3;
        private Label LB_Haeufigkeit;
        private UltraGroupBox uGB_WR;
        private PictureBox Pb_Info1;
        private UltraGroupBox uGB_Verschaltung1;
        private Label LB_Haeufigkeit2;
        private PictureBox Pb_Info2;
        private UltraGroupBox uGB_Verschaltung2;
        private Label Lb_Haeufigkeit3;
        /// <summary>
        /// Zoom mode keeps the connector image's aspect ratio when Adapt stretches its height.
        /// </summary>
        private PictureBox pictureBox1;
        private PictureBox PB_Info3;
        /// <summary>
        /// Holds the third layout box's frequency, despite its number.
        /// </summary>
        private Label LB_Haeufigkeit4;
        private UltraGroupBox uGB_Verschaltung3;

      

    }
}
