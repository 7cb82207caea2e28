/*
 * Interface exposing three named colors and a method that takes a WinForms control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.Common
{
	public interface IGuiConfigurator
	{
		Color DarkBlue { get; }

		Color BackColor { get; }

		Color LightGrey { get; }

		void ConfigureControls(Control control);
	}
}
