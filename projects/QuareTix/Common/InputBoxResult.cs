/*
 * Holds the dialog's closing result and the text returned with it.
 */
using System.Windows.Forms;

namespace QuareTix.Common
{
    public class InputBoxResult
    {
        public DialogResult ReturnCode;

        public string Text;
    }
}
