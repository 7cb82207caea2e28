using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace QuareTix.Common
{
    /// <summary>
    /// Two values side by side, each with its caption, its range (the limits of its editor) and
    /// its unit; e.g. a voltage limit and the module temperature it applies at. The second editor
    /// can be switched off.
    /// </summary>
    public class Panel_Vier_Werte : UserControl
    {
        private Label Lb_Text1;
        private UltraNumericEditor uNE_Value1;
        private Label Lb_Unit1;
        private Label Lb_Text2;
        private UltraNumericEditor uNE_Value2;
        private Label Lb_Unit2;

        public Panel_Vier_Werte()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
        }

        public string Text1 { get { return Lb_Text1.Text; } set { Lb_Text1.Text = value; } }
        public double Min1 { get { return Convert.ToDouble(uNE_Value1.MinValue); } set { uNE_Value1.MinValue = value; } }
        public double Max1 { get { return Convert.ToDouble(uNE_Value1.MaxValue); } set { uNE_Value1.MaxValue = value; } }
        public string Unit1 { get { return Lb_Unit1.Text; } set { Lb_Unit1.Text = value; } }
        public double Value1 { get { return Convert.ToDouble(uNE_Value1.Value); } set { uNE_Value1.Value = value; } }

        public string Text2 { get { return Lb_Text2.Text; } set { Lb_Text2.Text = value; } }
        public double Min2 { get { return Convert.ToDouble(uNE_Value2.MinValue); } set { uNE_Value2.MinValue = value; } }
        public double Max2 { get { return Convert.ToDouble(uNE_Value2.MaxValue); } set { uNE_Value2.MaxValue = value; } }
        public string Unit2 { get { return Lb_Unit2.Text; } set { Lb_Unit2.Text = value; } }
        public double Value2 { get { return Convert.ToDouble(uNE_Value2.Value); } set { uNE_Value2.Value = value; } }

        public bool SecondEditIsEnabled { get { return uNE_Value2.Enabled; } set { uNE_Value2.Enabled = value; } }

        /// <summary>
        /// A new panel with the same captions, ranges and units; the values are not taken over.
        /// </summary>
        public Panel_Vier_Werte Copy()
        {
            Panel_Vier_Werte copy = new Panel_Vier_Werte();
            copy.Text1 = Text1;
            copy.Min1 = Min1;
            copy.Max1 = Max1;
            copy.Unit1 = Unit1;
            copy.Text2 = Text2;
            copy.Min2 = Min2;
            copy.Max2 = Max2;
            copy.Unit2 = Unit2;
            return copy;
        }

        private void InitializeComponent()
        {
            this.Lb_Text1 = new Label();
            this.uNE_Value1 = new UltraNumericEditor();
            this.Lb_Unit1 = new Label();
            this.Lb_Text2 = new Label();
            this.uNE_Value2 = new UltraNumericEditor();
            this.Lb_Unit2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_Value1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_Value2)).BeginInit();
            this.SuspendLayout();
            this.Lb_Text1.Location = new Point(0, 6);
            this.Lb_Text1.Name = "Lb_Text1";
            this.Lb_Text1.Size = new Size(120, 16);
            this.uNE_Value1.Location = new Point(122, 3);
            this.uNE_Value1.Name = "uNE_Value1";
            this.uNE_Value1.NumericType = NumericType.Double;
            this.uNE_Value1.PromptChar = ' ';
            this.uNE_Value1.Size = new Size(60, 21);
            this.Lb_Unit1.Location = new Point(184, 6);
            this.Lb_Unit1.Name = "Lb_Unit1";
            this.Lb_Unit1.Size = new Size(30, 16);
            this.Lb_Text2.Location = new Point(220, 6);
            this.Lb_Text2.Name = "Lb_Text2";
            this.Lb_Text2.Size = new Size(120, 16);
            this.uNE_Value2.Location = new Point(342, 3);
            this.uNE_Value2.Name = "uNE_Value2";
            this.uNE_Value2.NumericType = NumericType.Double;
            this.uNE_Value2.PromptChar = ' ';
            this.uNE_Value2.Size = new Size(60, 21);
            this.Lb_Unit2.Location = new Point(404, 6);
            this.Lb_Unit2.Name = "Lb_Unit2";
            this.Lb_Unit2.Size = new Size(30, 16);
            this.Controls.Add(this.Lb_Text1);
            this.Controls.Add(this.uNE_Value1);
            this.Controls.Add(this.Lb_Unit1);
            this.Controls.Add(this.Lb_Text2);
            this.Controls.Add(this.uNE_Value2);
            this.Controls.Add(this.Lb_Unit2);
            this.Name = "Panel_Vier_Werte";
            this.Size = new Size(440, 28);
            ((System.ComponentModel.ISupportInitialize)(this.uNE_Value1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNE_Value2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
