namespace QuareTix.Source.Forms
{
	using System;
	using System.Windows.Forms;
	using System.Drawing.Printing;
	using System.Resources;


	partial class FormSolaredeckungsrate
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSolaredeckungsrate));
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.BottomPanel = new System.Windows.Forms.Panel();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panel = new System.Windows.Forms.Panel();
			this.panelZeitraum = new System.Windows.Forms.Panel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.labelZeitraum = new System.Windows.Forms.Label();
			this.cBAuslegungsfenster = new System.Windows.Forms.ComboBox();
			this.panelVerbrauch = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lkWh = new System.Windows.Forms.Label();
			this.uNEVerbrauch = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.LVerbrauch = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelMeldung = new System.Windows.Forms.Label();
			this.uNEDeckungsrate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.lDeckungsrate = new System.Windows.Forms.Label();
			this.lProzent = new System.Windows.Forms.Label();
			this.tableLayoutPanel3.SuspendLayout();
			this.BottomPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel.SuspendLayout();
			this.panelZeitraum.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.panelVerbrauch.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uNEVerbrauch)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uNEDeckungsrate)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.BottomPanel, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// BottomPanel
			// 
			this.BottomPanel.Controls.Add(this.buttonHelp);
			this.BottomPanel.Controls.Add(this.buttonCancel);
			this.BottomPanel.Controls.Add(this.button1);
			resources.ApplyResources(this.BottomPanel, "BottomPanel");
			this.BottomPanel.Name = "BottomPanel";
			// 
			// buttonHelp
			// 
			resources.ApplyResources(this.buttonHelp, "buttonHelp");
			this.buttonHelp.Image = global::QuareTix.Images.help;
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.uBAbbrechen_Click);
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.uBOK_Click);
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.panel, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.uNEDeckungsrate, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lDeckungsrate, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lProzent, 3, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// panel
			// 
			resources.ApplyResources(this.panel, "panel");
			this.tableLayoutPanel1.SetColumnSpan(this.panel, 3);
			this.panel.Controls.Add(this.panelZeitraum);
			this.panel.Controls.Add(this.panelVerbrauch);
			this.panel.Name = "panel";
			// 
			// panelZeitraum
			// 
			this.panelZeitraum.Controls.Add(this.tableLayoutPanel4);
			resources.ApplyResources(this.panelZeitraum, "panelZeitraum");
			this.panelZeitraum.Name = "panelZeitraum";
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Controls.Add(this.labelZeitraum, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.cBAuslegungsfenster, 1, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// labelZeitraum
			// 
			resources.ApplyResources(this.labelZeitraum, "labelZeitraum");
			this.labelZeitraum.Name = "labelZeitraum";
			// 
			// cBAuslegungsfenster
			// 
			resources.ApplyResources(this.cBAuslegungsfenster, "cBAuslegungsfenster");
			this.cBAuslegungsfenster.FormattingEnabled = true;
			this.cBAuslegungsfenster.Name = "cBAuslegungsfenster";
			// 
			// panelVerbrauch
			// 
			this.panelVerbrauch.Controls.Add(this.tableLayoutPanel2);
			resources.ApplyResources(this.panelVerbrauch, "panelVerbrauch");
			this.panelVerbrauch.Name = "panelVerbrauch";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.lkWh, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.uNEVerbrauch, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.LVerbrauch, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// lkWh
			// 
			resources.ApplyResources(this.lkWh, "lkWh");
			this.lkWh.Name = "lkWh";
			// 
			// uNEVerbrauch
			// 
			resources.ApplyResources(this.uNEVerbrauch, "uNEVerbrauch");
			this.uNEVerbrauch.MaxValue = 100000;
			this.uNEVerbrauch.MinValue = 0;
			this.uNEVerbrauch.Name = "uNEVerbrauch";
			this.uNEVerbrauch.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			// 
			// LVerbrauch
			// 
			resources.ApplyResources(this.LVerbrauch, "LVerbrauch");
			this.LVerbrauch.Name = "LVerbrauch";
			// 
			// panel1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.panel1, 3);
			this.panel1.Controls.Add(this.labelMeldung);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// labelMeldung
			// 
			resources.ApplyResources(this.labelMeldung, "labelMeldung");
			this.labelMeldung.Name = "labelMeldung";
			// 
			// uNEDeckungsrate
			// 
			resources.ApplyResources(this.uNEDeckungsrate, "uNEDeckungsrate");
			this.uNEDeckungsrate.MaxValue = 100;
			this.uNEDeckungsrate.MinValue = 0;
			this.uNEDeckungsrate.Name = "uNEDeckungsrate";
			this.uNEDeckungsrate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.uNEDeckungsrate.PromptChar = ' ';
			// 
			// lDeckungsrate
			// 
			resources.ApplyResources(this.lDeckungsrate, "lDeckungsrate");
			this.lDeckungsrate.Name = "lDeckungsrate";
			// 
			// lProzent
			// 
			resources.ApplyResources(this.lProzent, "lProzent");
			this.lProzent.Name = "lProzent";
			// 
			// FormSolaredeckungsrate
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSolaredeckungsrate";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormSolaredeckungsrate_HelpRequested);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.BottomPanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel.ResumeLayout(false);
			this.panelZeitraum.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.panelVerbrauch.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uNEVerbrauch)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uNEDeckungsrate)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel BottomPanel;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEDeckungsrate;
		private System.Windows.Forms.Label lDeckungsrate;
		private System.Windows.Forms.Label lProzent;
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.ComboBox cBAuslegungsfenster;
		private System.Windows.Forms.Label labelZeitraum;
		private System.Windows.Forms.Panel panelZeitraum;
		private System.Windows.Forms.Panel panelVerbrauch;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label LVerbrauch;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor uNEVerbrauch;
		private System.Windows.Forms.Label lkWh;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelMeldung;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Button buttonHelp;
	}
}
