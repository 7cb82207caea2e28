/*
 * One-row table of six cells, caption, editor and unit twice, whose properties pass straight
 * through to the labels and the two Infragistics numeric editors; Copy builds a new panel by
 * reading those properties back.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;

namespace QuareTix.Common
{
    /// <summary>
    /// Two values side by side, each with its caption, its editor limited to its range and its
    /// unit: a voltage factor and the temperature it applies to.
    /// </summary>
    public class Panel_Vier_Werte : UserControl
    {
        private readonly Label lbText1 = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly Label lbText2 = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly Label lbUnit1 = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly Label lbUnit2 = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        /// <summary>
        /// NumericType.Double makes the editors take and return doubles, matching the double
        /// properties below.
        /// </summary>
        private readonly UltraNumericEditor uNE1 = new UltraNumericEditor { NumericType = NumericType.Double, Width = 60 };
        private readonly UltraNumericEditor uNE2 = new UltraNumericEditor { NumericType = NumericType.Double, Width = 60 };

        public Panel_Vier_Werte()
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 6, RowCount = 1 };
            // AddRange fills the single row left to right, so the cells run caption, editor, unit
            // for the first value and then the same for the second.
            table.Controls.AddRange(new Control[] { lbText1, uNE1, lbUnit1, lbText2, uNE2, lbUnit2 });
            Controls.Add(table);
            // Wide enough for both captions, editors and units on their line.
            Size = new System.Drawing.Size(420, 30);
            GUIConfigClass.Instance.ConfigureControls(this);
        }

        public string Text1 { get { return lbText1.Text; } set { lbText1.Text = value; } }
        public string Text2 { get { return lbText2.Text; } set { lbText2.Text = value; } }
        public string Unit1 { get { return lbUnit1.Text; } set { lbUnit1.Text = value; } }
        public string Unit2 { get { return lbUnit2.Text; } set { lbUnit2.Text = value; } }
        public double Min1 { get { return Convert.ToDouble(uNE1.MinValue); } set { uNE1.MinValue = value; } }
        public double Max1 { get { return Convert.ToDouble(uNE1.MaxValue); } set { uNE1.MaxValue = value; } }
        public double Min2 { get { return Convert.ToDouble(uNE2.MinValue); } set { uNE2.MinValue = value; } }
        public double Max2 { get { return Convert.ToDouble(uNE2.MaxValue); } set { uNE2.MaxValue = value; } }
        public double Value1 { get { return Convert.ToDouble(uNE1.Value); } set { uNE1.Value = value; } }
        public double Value2 { get { return Convert.ToDouble(uNE2.Value); } set { uNE2.Value = value; } }

        /// <summary>
        /// Only the second editor can be switched off; its value can still be read and is still
        /// copied while it is disabled.
        /// </summary>
        public bool SecondEditIsEnabled
        {
            get { return uNE2.Enabled; }
            set { uNE2.Enabled = value; }
        }

        /// <summary>
        /// A new panel with the same captions, ranges, units and values.
        /// </summary>
        public Panel_Vier_Werte Copy()
        {
            // Object initializer assignments run in the written order: each editor gets its limits
            // before its value, so the value is set once the copied range is in place rather than
            // against the defaults.
            return new Panel_Vier_Werte
            {
                Text1 = Text1, Min1 = Min1, Max1 = Max1, Unit1 = Unit1, Value1 = Value1,
                Text2 = Text2, Min2 = Min2, Max2 = Max2, Unit2 = Unit2, Value2 = Value2,
                SecondEditIsEnabled = SecondEditIsEnabled
            };
        }
    }
}
