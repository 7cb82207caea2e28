/*
 * Hosts two VES_NumericEditor controls in a small form and gives each its own limit range.
 * InitializeComponent builds and places the editors with both limits at 0.0, then the constructor
 * replaces those limits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace QuareTix.Common.Forms
{
    public class Test_VES_NumericEditor : Form
    {
        private IContainer components;
        private VES_NumericEditor UNC;
        private VES_NumericEditor UNC2;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Test_VES_NumericEditor()
        {
            this.components = null;
            this.InitializeComponent();
            // This must run after InitializeComponent, which sets every limit to 0.0. UNC ends
            // with range -1 to 10 and UNC2 with 0 to 5000, and each setter also refreshes that
            // editor's tooltip.
            this.UNC.CustomMaximum = 10.0;
            this.UNC.CustomMinimum = -1.0;
            this.UNC2.CustomMaximum = 5000.0;
            this.UNC2.CustomMinimum = 0.0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not from a finalizer.
            bool flag = !disposing || (this.components == null);
            if (!flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.UNC2 = new VES_NumericEditor();
            this.UNC = new VES_NumericEditor();
            ((ISupportInitialize)this.UNC2).BeginInit();
            ((ISupportInitialize)this.UNC).BeginInit();
            base.SuspendLayout();
            this.UNC2.CustomMaximum = 0.0;
            this.UNC2.CustomMinimum = 0.0;
            this.UNC2.Location = new Point(0x77, 0x58);
            this.UNC2.Name = eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(0);
            this.UNC2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNC2.PromptChar = ' ';
            this.UNC2.Size = new Size(100, 0x15);
            this.UNC2.TabIndex = 1;
            this.UNC.CustomMaximum = 0.0;
            this.UNC.CustomMinimum = 0.0;
            this.UNC.Location = new Point(0x77, 0x22);
            this.UNC.Name = eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(12);
            this.UNC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UNC.PromptChar = ' ';
            this.UNC.Size = new Size(100, 0x15);
            this.UNC.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x14e, 0x83);
            this.Controls.Add(this.UNC2);
            this.Controls.Add(this.UNC);
            this.Name = eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(22);
            this.Text = eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(70);
            ((ISupportInitialize)this.UNC2).EndInit();
            ((ISupportInitialize)this.UNC).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
