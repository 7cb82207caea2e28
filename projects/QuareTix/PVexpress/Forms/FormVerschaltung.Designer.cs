using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace QuareTix.PVexpress.Forms
{
  public partial class FormVerschaltung
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode kann nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVerschaltung));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.BottomPanel = new System.Windows.Forms.Panel();
      this.button8 = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.btnOk = new System.Windows.Forms.Button();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.LbWechselrichter = new System.Windows.Forms.Label();
      this.dGVModulflaechen = new System.Windows.Forms.DataGridView();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Btn_AutomaticVerschaltung = new System.Windows.Forms.Button();
      this.linkLabel7 = new System.Windows.Forms.LinkLabel();
      this.linkLabel6 = new System.Windows.Forms.LinkLabel();
      this.linkLabel1 = new System.Windows.Forms.LinkLabel();
      this.button1 = new System.Windows.Forms.Button();
      this.LabelWechselrichter = new System.Windows.Forms.Label();
      this.Modullabel = new System.Windows.Forms.Label();
      this.Pa_Fuss = new System.Windows.Forms.Panel();
      this.Lb_AnzahlVS = new System.Windows.Forms.Label();
      this.UB_Back = new Infragistics.Win.Misc.UltraButton();
      this.UB_Forward = new Infragistics.Win.Misc.UltraButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.LbDimFak = new System.Windows.Forms.Label();
      this.LbModulanzahl = new System.Windows.Forms.Label();
      this.LbVerschaltung = new System.Windows.Forms.Label();
      this.LbTypWR = new System.Windows.Forms.Label();
      this.uGB_Header = new Infragistics.Win.Misc.UltraGroupBox();
      this.LbGuete = new System.Windows.Forms.Label();
      this.LbSchieflast = new System.Windows.Forms.Label();
      this.LbWRAnzahl = new System.Windows.Forms.Label();
      this.Pa_Verschaltung = new System.Windows.Forms.Panel();
      this.tableLayoutPanel1.SuspendLayout();
      this.BottomPanel.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGVModulflaechen)).BeginInit();
      this.Pa_Fuss.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uGB_Header)).BeginInit();
      this.uGB_Header.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.BottomPanel, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // BottomPanel
      // 
      this.BottomPanel.Controls.Add(this.button8);
      this.BottomPanel.Controls.Add(this.buttonCancel);
      this.BottomPanel.Controls.Add(this.btnOk);
      resources.ApplyResources(this.BottomPanel, "BottomPanel");
      this.BottomPanel.Name = "BottomPanel";
      // 
      // button8
      // 
      resources.ApplyResources(this.button8, "button8");
      this.button8.Image = Images.help;
      this.button8.Name = "button8";
      this.button8.UseVisualStyleBackColor = true;
      this.button8.Click += new System.EventHandler(this.button8_Click);
      this.button8.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.button8_HelpRequested);
      // 
      // buttonCancel
      // 
      resources.ApplyResources(this.buttonCancel, "buttonCancel");
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      // 
      // btnOk
      // 
      resources.ApplyResources(this.btnOk, "btnOk");
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Name = "btnOk";
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // tableLayoutPanel2
      // 
      resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
      this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.Pa_Fuss, 0, 3);
      this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.Pa_Verschaltung, 0, 2);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.LbWechselrichter);
      this.groupBox1.Controls.Add(this.dGVModulflaechen);
      this.groupBox1.Controls.Add(this.Btn_AutomaticVerschaltung);
      this.groupBox1.Controls.Add(this.linkLabel7);
      this.groupBox1.Controls.Add(this.linkLabel6);
      this.groupBox1.Controls.Add(this.linkLabel1);
      this.groupBox1.Controls.Add(this.button1);
      this.groupBox1.Controls.Add(this.LabelWechselrichter);
      this.groupBox1.Controls.Add(this.Modullabel);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // LbWechselrichter
      // 
      resources.ApplyResources(this.LbWechselrichter, "LbWechselrichter");
      this.LbWechselrichter.Name = "LbWechselrichter";
      // 
      // dGVModulflaechen
      // 
      this.dGVModulflaechen.AllowUserToAddRows = false;
      this.dGVModulflaechen.ColumnHeadersVisible = false;
      this.dGVModulflaechen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
      resources.ApplyResources(this.dGVModulflaechen, "dGVModulflaechen");
      this.dGVModulflaechen.Name = "dGVModulflaechen";
      this.dGVModulflaechen.RowHeadersVisible = false;
      this.dGVModulflaechen.RowTemplate.Height = 14;
      this.dGVModulflaechen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dGVModulflaechen_MouseClick);
      this.dGVModulflaechen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dGVModulflaechen_MouseMove);
      // 
      // Column1
      // 
      this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
      resources.ApplyResources(this.Column1, "Column1");
      this.Column1.Name = "Column1";
      // 
      // Btn_AutomaticVerschaltung
      // 
      resources.ApplyResources(this.Btn_AutomaticVerschaltung, "Btn_AutomaticVerschaltung");
      this.Btn_AutomaticVerschaltung.Name = "Btn_AutomaticVerschaltung";
      this.Btn_AutomaticVerschaltung.UseVisualStyleBackColor = true;
      this.Btn_AutomaticVerschaltung.Click += new System.EventHandler(this.Btn_AutomaticVerschaltung_Click);
      // 
      // linkLabel7
      // 
      resources.ApplyResources(this.linkLabel7, "linkLabel7");
      this.linkLabel7.Name = "linkLabel7";
      this.linkLabel7.TabStop = true;
      this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
      // 
      // linkLabel6
      // 
      resources.ApplyResources(this.linkLabel6, "linkLabel6");
      this.linkLabel6.Name = "linkLabel6";
      this.linkLabel6.TabStop = true;
      this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
      // 
      // linkLabel1
      // 
      resources.ApplyResources(this.linkLabel1, "linkLabel1");
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.TabStop = true;
      this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      // 
      // button1
      // 
      resources.ApplyResources(this.button1, "button1");
      this.button1.Name = "button1";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // LabelWechselrichter
      // 
      resources.ApplyResources(this.LabelWechselrichter, "LabelWechselrichter");
      this.LabelWechselrichter.Name = "LabelWechselrichter";
      // 
      // Modullabel
      // 
      resources.ApplyResources(this.Modullabel, "Modullabel");
      this.Modullabel.Name = "Modullabel";
      // 
      // Pa_Fuss
      // 
      this.Pa_Fuss.Controls.Add(this.Lb_AnzahlVS);
      this.Pa_Fuss.Controls.Add(this.UB_Back);
      this.Pa_Fuss.Controls.Add(this.UB_Forward);
      resources.ApplyResources(this.Pa_Fuss, "Pa_Fuss");
      this.Pa_Fuss.Name = "Pa_Fuss";
      // 
      // Lb_AnzahlVS
      // 
      resources.ApplyResources(this.Lb_AnzahlVS, "Lb_AnzahlVS");
      this.Lb_AnzahlVS.Name = "Lb_AnzahlVS";
      // 
      // UB_Back
      // 
      appearance1.Image = resources.GetObject("resource.ImageBackground1");
      appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
      resources.ApplyResources(appearance1, "appearance1");
      appearance1.ForceApplyResources = "FontData";
      this.UB_Back.Appearance = appearance1;
      this.UB_Back.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
      this.UB_Back.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance2.BorderColor = System.Drawing.Color.Transparent;
      appearance2.Image = resources.GetObject("resource.ImageBackground");
      resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
      resources.ApplyResources(appearance2, "appearance2");
      appearance2.ForceApplyResources = "FontData";
      this.UB_Back.HotTrackAppearance = appearance2;
      resources.ApplyResources(this.UB_Back, "UB_Back");
      this.UB_Back.Name = "UB_Back";
      appearance3.BorderColor = System.Drawing.Color.Transparent;
      appearance3.Image = resources.GetObject("resource.ImageBackground2");
      resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
      resources.ApplyResources(appearance3, "appearance3");
      appearance3.ForceApplyResources = "FontData";
      this.UB_Back.PressedAppearance = appearance3;
      this.UB_Back.ShowFocusRect = false;
      this.UB_Back.ShowOutline = false;
      this.UB_Back.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.UB_Back.Click += new System.EventHandler(this.UB_Back_Click);
      // 
      // UB_Forward
      // 
      appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      appearance4.Image = resources.GetObject("resource.ImageBackground3");
      appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
      resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
      resources.ApplyResources(appearance4, "appearance4");
      appearance4.ForceApplyResources = "FontData";
      this.UB_Forward.Appearance = appearance4;
      this.UB_Forward.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
      this.UB_Forward.Cursor = System.Windows.Forms.Cursors.Hand;
      appearance5.BorderColor = System.Drawing.Color.Transparent;
      appearance5.Image = resources.GetObject("resource.ImageBackground4");
      resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
      resources.ApplyResources(appearance5, "appearance5");
      appearance5.ForceApplyResources = "FontData";
      this.UB_Forward.HotTrackAppearance = appearance5;
      resources.ApplyResources(this.UB_Forward, "UB_Forward");
      this.UB_Forward.Name = "UB_Forward";
      appearance6.BorderColor = System.Drawing.Color.Transparent;
      appearance6.Image = resources.GetObject("resource.ImageBackground5");
      resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
      resources.ApplyResources(appearance6, "appearance6");
      appearance6.ForceApplyResources = "FontData";
      this.UB_Forward.PressedAppearance = appearance6;
      this.UB_Forward.ShowFocusRect = false;
      this.UB_Forward.ShowOutline = false;
      this.UB_Forward.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.UB_Forward.Click += new System.EventHandler(this.UB_Forward_Click);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.ultraGroupBox1);
      this.panel1.Controls.Add(this.uGB_Header);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
      this.ultraGroupBox1.Controls.Add(this.LbDimFak);
      this.ultraGroupBox1.Controls.Add(this.LbModulanzahl);
      this.ultraGroupBox1.Controls.Add(this.LbVerschaltung);
      this.ultraGroupBox1.Controls.Add(this.LbTypWR);
      resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      // 
      // LbDimFak
      // 
      resources.ApplyResources(this.LbDimFak, "LbDimFak");
      this.LbDimFak.Name = "LbDimFak";
      // 
      // LbModulanzahl
      // 
      resources.ApplyResources(this.LbModulanzahl, "LbModulanzahl");
      this.LbModulanzahl.Name = "LbModulanzahl";
      // 
      // LbVerschaltung
      // 
      resources.ApplyResources(this.LbVerschaltung, "LbVerschaltung");
      this.LbVerschaltung.Name = "LbVerschaltung";
      // 
      // LbTypWR
      // 
      resources.ApplyResources(this.LbTypWR, "LbTypWR");
      this.LbTypWR.Name = "LbTypWR";
      // 
      // uGB_Header
      // 
      appearance7.BackColor = System.Drawing.Color.Transparent;
      appearance7.BackColor2 = System.Drawing.Color.White;
      appearance7.BorderColor = System.Drawing.Color.Transparent;
      appearance7.ForeColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
      resources.ApplyResources(appearance7, "appearance7");
      appearance7.ForceApplyResources = "FontData";
      this.uGB_Header.Appearance = appearance7;
      this.uGB_Header.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
      appearance16.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
      resources.ApplyResources(appearance16, "appearance16");
      appearance16.ForceApplyResources = "FontData";
      this.uGB_Header.ContentAreaAppearance = appearance16;
      this.uGB_Header.Controls.Add(this.LbGuete);
      this.uGB_Header.Controls.Add(this.LbSchieflast);
      this.uGB_Header.Controls.Add(this.LbWRAnzahl);
      this.uGB_Header.ForeColor = System.Drawing.SystemColors.ControlText;
      resources.ApplyResources(this.uGB_Header, "uGB_Header");
      this.uGB_Header.Name = "uGB_Header";
      // 
      // LbGuete
      // 
      resources.ApplyResources(this.LbGuete, "LbGuete");
      this.LbGuete.Name = "LbGuete";
      // 
      // LbSchieflast
      // 
      resources.ApplyResources(this.LbSchieflast, "LbSchieflast");
      this.LbSchieflast.Name = "LbSchieflast";
      // 
      // LbWRAnzahl
      // 
      resources.ApplyResources(this.LbWRAnzahl, "LbWRAnzahl");
      this.LbWRAnzahl.Name = "LbWRAnzahl";
      // 
      // Pa_Verschaltung
      // 
      resources.ApplyResources(this.Pa_Verschaltung, "Pa_Verschaltung");
      this.Pa_Verschaltung.CausesValidation = false;
      this.Pa_Verschaltung.Name = "Pa_Verschaltung";
      // 
      // FormVerschaltung
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      this.Controls.Add(this.tableLayoutPanel1);
      this.KeyPreview = true;
      this.Name = "FormVerschaltung";
      this.ShowIcon = false;
      this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.button8_HelpRequested);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormVerschaltung_KeyUp);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.BottomPanel.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGVModulflaechen)).EndInit();
      this.Pa_Fuss.ResumeLayout(false);
      this.Pa_Fuss.PerformLayout();
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      this.ultraGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uGB_Header)).EndInit();
      this.uGB_Header.ResumeLayout(false);
      this.uGB_Header.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Panel BottomPanel;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label Modullabel;
    private System.Windows.Forms.Label LabelWechselrichter;
    private System.Windows.Forms.Button button1;

    private System.Windows.Forms.LinkLabel linkLabel1;
    private UltraGroupBox uGB_Header;
    private System.Windows.Forms.Label LbWRAnzahl;
    private UltraGroupBox ultraGroupBox1;
    private Label LbDimFak;
    private Label LbModulanzahl;
    private Label LbVerschaltung;
    private Label LbTypWR;
    private System.Windows.Forms.LinkLabel linkLabel6;

    private System.Windows.Forms.LinkLabel linkLabel7;
    private System.Windows.Forms.Panel Pa_Fuss;
    private System.Windows.Forms.Label Lb_AnzahlVS;
    private UltraButton UB_Back;
    private UltraButton UB_Forward;
    private Panel panel1;
    private Panel Pa_Verschaltung;
    private Label LbSchieflast;
    private System.Windows.Forms.Button Btn_AutomaticVerschaltung;
    private System.Windows.Forms.Label LbGuete;
    private Button button8;
    private DataGridView dGVModulflaechen;
    private DataGridViewTextBoxColumn Column1;
    private Label LbWechselrichter;

  }
}
