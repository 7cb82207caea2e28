/*
 * Wraps a double-typed numeric editor so that it pulls its value into a custom minimum and maximum
 * each time focus leaves it. A hover tooltip shows the current limits. Each limit setter stores
 * the value, resets the base limit, and rebuilds the tooltip text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Diagnostics;
using Infragistics.Win.UltraWinEditors;

namespace QuareTix.Common.Forms
{
    public class VES_NumericEditor : UltraNumericEditor
    {
        /// <summary>
        /// Both limits default to 0.0, so until they are set, leaving the control turns any nonzero
        /// value into 0.
        /// </summary>
        double customMaximum;
        double customMinimum;
        string ToolTipText;
        ToolTip MaxMinToolTip;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VES_NumericEditor()
        {
            this.NumericType = NumericType.Double;
            this.MaskInput = eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(0x54);
            // The base limits are reset, so the range is enforced only by SetWithinLimits using
            // the custom fields.
            base.ResetMaxValue();
            base.ResetMinValue();

            this.MaxMinToolTip = new ToolTip();
            this.MaxMinToolTip.AutoPopDelay = 5000;
            this.MaxMinToolTip.InitialDelay = 1000;
            this.MaxMinToolTip.ReshowDelay = 2000;

            this.ToolTipText = this.MakeToolTipText();
            this.MaxMinToolTip.SetToolTip(this, this.ToolTipText);

            // The clamping runs only on Leave, so the value can sit outside the range while the
            // user is typing.
            this.Leave += new EventHandler(SetWithinLimits);
        }

        public double CustomMaximum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.customMaximum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.customMaximum = value;
                base.ResetMaxValue();
                this.ToolTipText = this.MakeToolTipText();
                this.MaxMinToolTip.SetToolTip(this, this.ToolTipText);
            }
        }

        public double CustomMinimum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.customMinimum;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.customMinimum = value;
                base.ResetMinValue();

                this.ToolTipText = this.MakeToolTipText();
                this.MaxMinToolTip.SetToolTip(this, this.ToolTipText);
            }
        }

        /// <summary>
        /// The maximum is checked before the minimum. With max 10 and min -1, leaving at 12 gives
        /// 10, -3 gives -1, and 5 stays. If max were below min, a value above max would go to max.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetWithinLimits(Object sender, EventArgs e)
        {
            Debug.WriteLine(eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(0x72) + Convert.ToDouble(base.Value));
            // A null Value converts to 0 here.
            bool flag = Convert.ToDouble(base.Value) > this.CustomMaximum;
            ToolTip toolTip;
            if (flag)
            {
                Debug.WriteLine(eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(130), new object[] { this.CustomMaximum });
                base.Value = this.CustomMaximum;
                Debug.WriteLine(eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(0xa2), new object[] { this.CustomMaximum });
                // A new ToolTip is created on each clamp and shows the limit near the control for
                // 2000 ms.
                toolTip = new ToolTip();
                toolTip.Show(eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(0xc4) + this.CustomMaximum.ToString(), this, 0x7d0);
            }
            else
            {
                flag = Convert.ToDouble(base.Value) < this.CustomMinimum;
                if (flag)
                {
                    Debug.WriteLine(eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(0xf2), new object[] { this.CustomMinimum });
                    base.Value = this.CustomMinimum;
                    Debug.WriteLine(eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(0x112), new object[] { this.CustomMinimum });
                    toolTip = new ToolTip();
                    toolTip.Show(eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(0x134) + this.CustomMinimum.ToString(), this, 0x7d0);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string MakeToolTipText()
        {
            // The maximum comes first, then the minimum, each formatted with the current culture.
            return eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(0x162) + this.CustomMaximum.ToString() + eAQYnlhIjY87xrwQGH.StringTable.eA4Xld6gd(0x19a) + this.CustomMinimum.ToString();
        }
    }
}
