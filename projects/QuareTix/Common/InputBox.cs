/*
 * Modal text-entry dialog opened through the static Show overloads, which build the form, set its
 * text, label and title, and wrap the outcome in an InputBoxResult.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace QuareTix.Common
{
	public class InputBox : Form
	{
		private readonly System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraButton ultraButtonAbbruch;
		private Infragistics.Win.Misc.UltraButton ultraButtonOk;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;

		public InputBox()
		{
			InitializeComponent();
		}

		private string Prompt
		{
			get { return ultraTextEditor1.Text; }
			set { ultraTextEditor1.Text = value; }
		}

		private string Description
		{
			get { return ultraLabel1.Text; }
			set { ultraLabel1.Text = value; }
		}

		private string Caption
		{
			get { return Text; }
			set { Text = value; }
		}

		/// <summary>
		/// The shorter overloads pass empty strings for the missing description and caption.
		/// </summary>
		public static InputBoxResult Show(string prompt)
		{
			InputBoxResult result = Show(prompt, string.Empty, string.Empty);
			return result;
		}

		public static InputBoxResult Show(string prompt, string description)
		{
			InputBoxResult result = Show(prompt, description, string.Empty);
			return result;
		}

		public static InputBoxResult Show(string prompt, string description, string caption)
		{
			var ib = new InputBox {Prompt = prompt, Description = description, Caption = caption};

			// Defaults to Cancel with the unchanged prompt, so closing the dialog any way other
			// than OK returns the text passed in.
			var returnValue = new InputBoxResult {ReturnCode = DialogResult.Cancel, Text = prompt};

			if (ib.ShowDialog()==DialogResult.OK)
			{
				returnValue.ReturnCode = DialogResult.OK;
				// Prompt now reads back whatever the user typed into the editor.
				returnValue.Text = ib.Prompt;
			}

			return returnValue;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The button DialogResult values set here are what end ShowDialog with OK or Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputBox));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraButtonAbbruch = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.ultraButtonAbbruch, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ultraTextEditor1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.ultraButtonOk, 0, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// ultraButtonAbbruch
			// 
			resources.ApplyResources(this.ultraButtonAbbruch, "ultraButtonAbbruch");
			this.ultraButtonAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ultraButtonAbbruch.Name = "ultraButtonAbbruch";
			// 
			// ultraLabel1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.ultraLabel1, 2);
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// ultraTextEditor1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.ultraTextEditor1, 2);
			resources.ApplyResources(this.ultraTextEditor1, "ultraTextEditor1");
			this.ultraTextEditor1.Name = "ultraTextEditor1";
			// 
			// ultraButtonOk
			// 
			resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
			this.ultraButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ultraButtonOk.Name = "ultraButtonOk";
			// 
			// InputBox
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputBox";
			this.ShowIcon = false;
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
