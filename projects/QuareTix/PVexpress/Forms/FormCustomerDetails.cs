/*
 * Shows one customer record for editing as six caption and text pairs in two columns. The
 * constructor builds the controls, applies the shared GUI configuration and background colour,
 * then binds each label to a field's Caption and each editor to that field's Value. Editors hold
 * their edits locally, and the OK handler copies them into the record before the dialog closes.
 * LoadData and btnOk_Click both depend on each editor carrying exactly one binding.
 */
namespace QuareTix.PVexpress.Forms
{
    using Common;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuareTix.PVexpress.Deklarationen;

    public class FormCustomerDetails : Form
    {
      /// <summary>
      /// This is the customer record the bindings read from and write to on OK. It is fixed for the
      /// lifetime of the dialog.
      /// </summary>
      private readonly CustomerData Data;

      /// <summary>
      /// Owns customerDataBindingSource, which is created with this container, so Dispose releases
      /// it too.
      /// </summary>
      private IContainer components;
      private TableLayoutPanel tableLayoutPanel1;
      private Panel BottomPanel;
      private Button buttonCancel;
      private Button btnOk;
      private TableLayoutPanel tableLayoutPanel2;
      private Label Lb_Ansprechpartner;
      private Label Lb_Unternehmen;
      private Label Lb_Telefon;
      private Label Lb_Telefax;
      private Label Lb_Mail;
      private Label Lb_Kundennr;
      private BindingSource customerDataBindingSource;
      private UltraTextEditor TbKundennummer;
      private UltraTextEditor TbAnsprechpartner;
      private UltraTextEditor TbUnternehmen;
      private UltraTextEditor TbTelefon;
      private UltraTextEditor TbTelefax;
      private UltraTextEditor TbMail;

      public FormCustomerDetails(CustomerData data)
      {
        InitializeComponent();
        // The background colour is set after this call, so the saved setting replaces any colour
        // this call gives tableLayoutPanel2.
        GUIConfigClass.Instance.ConfigureControls(this);
        this.tableLayoutPanel2.BackColor = QuareTix.Properties.Settings.Default.BackColor;
        // Data must be set before LoadData, because every binding reads one of its fields; a null
        // record throws NullReferenceException at the first binding.
        this.Data = data;
        // This must run after InitializeComponent, because the labels and editors it binds are
        // created there.
        this.LoadData();
      }
      private void LoadData()
      {
        // Bindings name their properties by string, and nameof only supplies the strings Caption
        // and Value, which are looked up on each field object at runtime. For example, the
        // Kundennummer field's Caption fills Lb_Kundennr and its Value fills TbKundennummer.
        this.Lb_Kundennr.DataBindings.Add(new Binding(nameof(Label.Text), this.Data.Kundennummer, nameof(ValueClass<string>.Caption)));
        this.TbKundennummer.DataBindings.Add(new Binding(nameof(UltraTextEditor.Text), this.Data.Kundennummer, nameof(ValueClass<string>.Value)));
        this.Lb_Ansprechpartner.DataBindings.Add(new Binding(nameof(Label.Text), this.Data.Ansprechpartner, nameof(ValueClass<string>.Caption)));
        this.TbAnsprechpartner.DataBindings.Add(new Binding(nameof(UltraTextEditor.Text), this.Data.Ansprechpartner, nameof(ValueClass<string>.Value)));
        this.Lb_Unternehmen.DataBindings.Add(new Binding(nameof(Label.Text), this.Data.Unternehmen, nameof(ValueClass<string>.Caption)));
        this.TbUnternehmen.DataBindings.Add(new Binding(nameof(UltraTextEditor.Text), this.Data.Unternehmen, nameof(ValueClass<string>.Value)));
        this.Lb_Telefon.DataBindings.Add(new Binding(nameof(Label.Text), this.Data.Telefon, nameof(ValueClass<string>.Caption)));
        this.TbTelefon.DataBindings.Add(new Binding(nameof(UltraTextEditor.Text), this.Data.Telefon, nameof(ValueClass<string>.Value)));
        this.Lb_Telefax.DataBindings.Add(new Binding(nameof(Label.Text), this.Data.Telefax, nameof(ValueClass<string>.Caption)));
        this.TbTelefax.DataBindings.Add(new Binding(nameof(UltraTextEditor.Text), this.Data.Telefax, nameof(ValueClass<string>.Value)));
        this.Lb_Mail.DataBindings.Add(new Binding(nameof(Label.Text), this.Data.Mail, nameof(ValueClass<string>.Caption)));
        this.TbMail.DataBindings.Add(new Binding(nameof(UltraTextEditor.Text), this.Data.Mail, nameof(ValueClass<string>.Value)));
        // This loop must follow all the Add calls, since it reads the binding each editor has just
        // received.
        foreach (var ctrl in GUIConfigClass.GetAllControls(this))
        {
          if (ctrl is UltraTextEditor txt)
          {
            // Never keeps typed text out of the customer record until OK is pressed. Each editor
            // got exactly one binding above, so index 0 is that binding; an editor added without a
            // binding would make this indexer throw.
            txt.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.Never;
          }
        }
      }

      /// <summary>
      /// btnOk has DialogResult OK, so the form closes after this handler returns. If WriteValue
      /// throws, the exception leaves the handler before the values are committed.
      /// </summary>
      private void btnOk_Click(object sender, EventArgs e)
      {
        // This walks the same set of editors as LoadData. Any editor placed on the form must also
        // be bound there, or the indexer below fails on OK.
        foreach (var ctrl in GUIConfigClass.GetAllControls(this))
        {
          if (ctrl is UltraTextEditor txt)
          {
            // This is the only place edits are pushed into the customer record. Cancel has no
            // handler, so closing with it leaves the record untouched.
            txt.DataBindings[0].WriteValue();
          }
        }
      }
      protected override void Dispose(bool disposing)
      {
        // Managed parts are released only on an explicit Dispose, not from a finalizer, where
        // disposing is false.
        if (disposing && (this.components != null))
        {
          this.components.Dispose();
        }
        base.Dispose(disposing);
      }
      /// <summary>
      /// Builds the controls with layout suspended. Labels sit in column 1 and editors in column 2
      /// of tableLayoutPanel2, rows 0 to 5, and the button panel sits in row 1 of
      /// tableLayoutPanel1. Texts and sizes come from resources, and the DialogResult values set
      /// here make both buttons close the dialog when it is shown modally.
      /// </summary>
      private void InitializeComponent()
      {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomerDetails));
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.BottomPanel = new System.Windows.Forms.Panel();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.btnOk = new System.Windows.Forms.Button();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.Lb_Ansprechpartner = new System.Windows.Forms.Label();
        this.Lb_Unternehmen = new System.Windows.Forms.Label();
        this.Lb_Telefon = new System.Windows.Forms.Label();
        this.Lb_Telefax = new System.Windows.Forms.Label();
        this.Lb_Mail = new System.Windows.Forms.Label();
        this.Lb_Kundennr = new System.Windows.Forms.Label();
        this.TbKundennummer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.TbAnsprechpartner = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.TbUnternehmen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.TbTelefon = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.TbTelefax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.TbMail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.customerDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.tableLayoutPanel1.SuspendLayout();
        this.BottomPanel.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TbKundennummer)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TbAnsprechpartner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TbUnternehmen)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TbTelefon)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TbTelefax)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TbMail)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.customerDataBindingSource)).BeginInit();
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
        this.BottomPanel.Controls.Add(this.buttonCancel);
        this.BottomPanel.Controls.Add(this.btnOk);
        resources.ApplyResources(this.BottomPanel, "BottomPanel");
        this.BottomPanel.Name = "BottomPanel";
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
        this.tableLayoutPanel2.Controls.Add(this.Lb_Ansprechpartner, 1, 1);
        this.tableLayoutPanel2.Controls.Add(this.Lb_Unternehmen, 1, 2);
        this.tableLayoutPanel2.Controls.Add(this.Lb_Telefon, 1, 3);
        this.tableLayoutPanel2.Controls.Add(this.Lb_Telefax, 1, 4);
        this.tableLayoutPanel2.Controls.Add(this.Lb_Mail, 1, 5);
        this.tableLayoutPanel2.Controls.Add(this.Lb_Kundennr, 1, 0);
        this.tableLayoutPanel2.Controls.Add(this.TbKundennummer, 2, 0);
        this.tableLayoutPanel2.Controls.Add(this.TbAnsprechpartner, 2, 1);
        this.tableLayoutPanel2.Controls.Add(this.TbUnternehmen, 2, 2);
        this.tableLayoutPanel2.Controls.Add(this.TbTelefon, 2, 3);
        this.tableLayoutPanel2.Controls.Add(this.TbTelefax, 2, 4);
        this.tableLayoutPanel2.Controls.Add(this.TbMail, 2, 5);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        // 
        // Lb_Ansprechpartner
        // 
        resources.ApplyResources(this.Lb_Ansprechpartner, "Lb_Ansprechpartner");
        this.Lb_Ansprechpartner.Name = "Lb_Ansprechpartner";
        // 
        // Lb_Unternehmen
        // 
        resources.ApplyResources(this.Lb_Unternehmen, "Lb_Unternehmen");
        this.Lb_Unternehmen.Name = "Lb_Unternehmen";
        // 
        // Lb_Telefon
        // 
        resources.ApplyResources(this.Lb_Telefon, "Lb_Telefon");
        this.Lb_Telefon.Name = "Lb_Telefon";
        // 
        // Lb_Telefax
        // 
        resources.ApplyResources(this.Lb_Telefax, "Lb_Telefax");
        this.Lb_Telefax.Name = "Lb_Telefax";
        // 
        // Lb_Mail
        // 
        resources.ApplyResources(this.Lb_Mail, "Lb_Mail");
        this.Lb_Mail.Name = "Lb_Mail";
        // 
        // Lb_Kundennr
        // 
        resources.ApplyResources(this.Lb_Kundennr, "Lb_Kundennr");
        this.Lb_Kundennr.Name = "Lb_Kundennr";
        // 
        // TbKundennummer
        // 
        resources.ApplyResources(this.TbKundennummer, "TbKundennummer");
        this.TbKundennummer.Name = "TbKundennummer";
        // 
        // TbAnsprechpartner
        // 
        resources.ApplyResources(this.TbAnsprechpartner, "TbAnsprechpartner");
        this.TbAnsprechpartner.Name = "TbAnsprechpartner";
        // 
        // TbUnternehmen
        // 
        resources.ApplyResources(this.TbUnternehmen, "TbUnternehmen");
        this.TbUnternehmen.Name = "TbUnternehmen";
        // 
        // TbTelefon
        // 
        resources.ApplyResources(this.TbTelefon, "TbTelefon");
        this.TbTelefon.Name = "TbTelefon";
        // 
        // TbTelefax
        // 
        resources.ApplyResources(this.TbTelefax, "TbTelefax");
        this.TbTelefax.Name = "TbTelefax";
        // 
        // TbMail
        // 
        resources.ApplyResources(this.TbMail, "TbMail");
        this.TbMail.Name = "TbMail";
        // 
        // FormCustomerDetails
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.Controls.Add(this.tableLayoutPanel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Name = "FormCustomerDetails";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.tableLayoutPanel1.ResumeLayout(false);
        this.BottomPanel.ResumeLayout(false);
        this.tableLayoutPanel2.ResumeLayout(false);
        this.tableLayoutPanel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TbKundennummer)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TbAnsprechpartner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TbUnternehmen)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TbTelefon)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TbTelefax)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TbMail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.customerDataBindingSource)).EndInit();
        this.ResumeLayout(false);
      }

    }
}
