/*
 * Puts a VES_NumericEditor with the range -1 to 10 on a shown form next to a text box that can
 * take the focus. The tests check that a value typed outside the range is only brought back to the
 * nearer bound once the focus moves away.
 */
using System;
using System.Windows.Forms;
using QuareTix.Common.Forms;
using Xunit;

namespace QuareTix.Tests.Infragistics
{
    /// <summary>011's numeric box on the Infragistics stand-in: values set by code show, values typed
    /// in reach its own range check when the box is left.</summary>
    public class NumericEditorTests
    {
        /// <summary>
        /// The form is shown so that Focus can succeed, and the second box is where the editor's
        /// focus goes.
        /// </summary>
        static (Form, VES_NumericEditor, TextBox) Show()
        {
            var form = new Form();
            var editor = new VES_NumericEditor { CustomMaximum = 10.0, CustomMinimum = -1.0 };
            var other = new TextBox { Top = 40 };
            form.Controls.Add(editor);
            form.Controls.Add(other);
            form.Show();
            editor.Focus();
            return (form, editor, other);
        }

        [Fact]
        public void ValueSetByCodeShowsAndTypedValueAboveMaximumIsPulledBackOnLeave()
        {
            var (form, editor, other) = Show();
            using (form)
            {
                int changed = 0;
                editor.ValueChanged += (s, e) => changed++;
                editor.Value = 2.5;
                Assert.Equal(2.5.ToString(), editor.Text);

                editor.Text = "25";
                // Typing alone does not clamp, so Value follows the text as 25 until the box is
                // left.
                Assert.Equal(25.0, editor.Value);
                other.Focus();
                Application.DoEvents();

                Assert.Equal(10.0, editor.Value);
                Assert.Equal("10", editor.Text);
                // There are three changes: 2.5 set by code, 25 typed, and 10 when the value is
                // pulled back on leaving.
                Assert.Equal(3, changed);
            }
        }

        [Fact]
        public void TypedValueBelowMinimumIsPulledBackOnLeave()
        {
            var (form, editor, other) = Show();
            using (form)
            {
                editor.Text = "-7";
                other.Focus();
                Application.DoEvents();

                // -7 lies below CustomMinimum, so leaving the box gives the lower bound -1.
                Assert.Equal(-1.0, editor.Value);
            }
        }
    }
}
