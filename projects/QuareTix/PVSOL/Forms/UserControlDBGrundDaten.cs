/*
 * A WinForms user control that edits a record's basic data through a DBBasicDataViewModel held in
 * DataViewModel. Name and description are data-bound, the company comes from a combo box, the
 * discontinued flag is shown inverted in a checkbox, and certificates move between an available
 * list and a selected list. DataViewModel must be set before Initialize is called, because
 * SetBindings reads it; Initialize also applies the view model's read-only state to the controls.
 * Handlers send edits straight to the view model and then rebuild the affected list from it.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.Common;

namespace QuareTix.PVSOL.Forms
{
    public class UserControlDBGrundDaten : UserControl, IBasicDataEdit
    {
        /// <summary>
        /// Main Constructor
        /// </summary>
        public UserControlDBGrundDaten()
        {

            InitializeComponent();
            // Runs after InitializeComponent so that the controls it is given already exist.
            GUIConfigClass.Instance.ConfigureControls(this);
            buttonNewCompany.Height = 23;
        }

        /// <summary>
        /// This is null when DataViewModel is unset or of another type, and every handler
        /// dereferences it.
        /// </summary>
        private DBBasicDataViewModel dBBasicDataViewModel
        {
            get
            {
                return this.DataViewModel as DBBasicDataViewModel;
            }
        }

        private void buttonNewCompany_Click(object sender, EventArgs e)
        {
            if(dBBasicDataViewModel.NewCompanyCommand != null)
                dBBasicDataViewModel.NewCompanyCommand.Execute(null);

            // Rebuilds the company list so that the combo shows AvailableCompanies as it stands
            // after the command has run.
            this.SetCompListBiniding();
        }

        public object DataViewModel { get; set; }

        System.Windows.Forms.BindingSource SelCertBindingSource;

        private void SetBindings()
        {
            // Items are displayed by Value and selected by Key.
            listBoxAllCert.DataSource = new BindingSource(dBBasicDataViewModel.AvailableCertificates, null);
            listBoxAllCert.DisplayMember = "Value";
            listBoxAllCert.ValueMember = "Key";

            this.SetListCertBinding();

            // The checkbox shows the inverse of Discontinued, and checkBoxLieferbar_Click writes
            // the inverse back.
            checkBoxLieferbar.Checked = !dBBasicDataViewModel.Discontinued;
            // This is set once rather than bound, so later changes to UpdatedAt are not shown.
            textBoxUpdatedAt.Text = dBBasicDataViewModel.UpdatedAt.ToInvString();

            // Bindings are added on every call, so SetBindings should run only once per control.
            richTextBoxDescription.DataBindings.Add("Text", this.dBBasicDataViewModel, this.dBBasicDataViewModel.FieldName(it => it.Description));
            textBoxName.DataBindings.Add("Text", this.dBBasicDataViewModel, this.dBBasicDataViewModel.FieldName(it => it.Name));

            this.SetCompListBiniding();

            // Assigning the property runs its setter, which enables or disables the controls; the
            // getter ignores the stored value and reads the view model.
            _Readonly = dBBasicDataViewModel.ReadOnly;
        }

        private void SetCompListBiniding()
        {
            // Clearing the source first makes the combo drop its old items before the rebuilt list
            // is attached.
            comboBoxCompany.DataSource = null;
            var compBind = new BindingSource(dBBasicDataViewModel.AvailableCompanies, null);
            comboBoxCompany.DataSource = new BindingSource(dBBasicDataViewModel.AvailableCompanies, null);
            comboBoxCompany.DisplayMember = "Value";
            comboBoxCompany.ValueMember = "Key";
            // Selects the entry whose Key equals CompanyID; the SelectedValueChanged this raises
            // is ignored because the combo is not focused.
            comboBoxCompany.SelectedValue = dBBasicDataViewModel.CompanyID;
        }

        private void SetListCertBinding()
        {
            listBoxSelCert.DataSource = null;
            // With no selected certificates the list is left without a data source and shows
            // nothing.
            if(dBBasicDataViewModel.SelectedCertificates.Count != 0)
            {
                listBoxSelCert.DisplayMember = "Value";
                listBoxSelCert.ValueMember = "Key";
                SelCertBindingSource = new BindingSource(dBBasicDataViewModel.SelectedCertificates, null);
                listBoxSelCert.DataSource = SelCertBindingSource;
            }
        }

        public void Initialize()
        {
            this.SetBindings();            
        }

        private void EnableCertBtn()
        {
            // Add stays enabled while items remain to add, for example 2 selected of 3 available;
            // with 3 of 3 it is disabled, and Remove is enabled while at least one certificate is
            // selected.
            ultraButtonAddCertifiacate.Enabled = dBBasicDataViewModel.SelectedCertificates.Count < dBBasicDataViewModel.AvailableCertificates.Count ? true : false;

            ultraButtonRemoveCertificate.Enabled = dBBasicDataViewModel.SelectedCertificates.Count > 0 ? true : false;
        }

        private bool _Readonly
        {
            get
            {
                return dBBasicDataViewModel.ReadOnly;
            }
            set
            {
                
                // The loop enables or disables each control returned except labels, which stay
                // readable.
                var allCrtl = GUIConfigClass.GetAllControls(this);
                foreach (var ctrl in allCrtl)
                {
                    if (ctrl is Label)
                        continue;
                    ctrl.Enabled = !value;
                }
                // The updated-at box stays disabled whether or not the view is read-only.
                textBoxUpdatedAt.Enabled = false;

                if (!value)
                {
                    // The loop has just enabled both certificate buttons, so their state is
                    // recomputed from the list counts.
                    EnableCertBtn();
                }
            }
        }

        private void ultraButtonAddCertifiacate_Click(object sender, EventArgs e)
        {
            // SelectedValue is the Key of the highlighted certificate, or null when nothing is
            // selected.
            var dataItem = listBoxAllCert.SelectedValue;

            dBBasicDataViewModel.AddCertificationDelegate(null, dataItem);
            
            SetListCertBinding();

            EnableCertBtn();
        }

        private void ultraButtonRemoveCertificate_Click(object sender, EventArgs e)
        {
            var dataItem = listBoxSelCert.SelectedValue;

            dBBasicDataViewModel.RemoveCertificationDelegate(null, dataItem);
            
            SetListCertBinding();

            EnableCertBtn();
        }

        private void checkBoxLieferbar_Click(object sender, EventArgs e)
        {
            dBBasicDataViewModel.Discontinued = !checkBoxLieferbar.Checked;
        }

        private void comboBoxCompany_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only changes the user makes while the combo has focus are written back, so
            // programmatic rebinding does not overwrite companyID; the selected Key is parsed as a
            // Guid from its string form.
            if (comboBoxCompany.Focused)
                dBBasicDataViewModel.companyID = new Guid( comboBoxCompany.SelectedValue.ToString());
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region 
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlDBGrundDaten));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.textBoxName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.comboBoxCompany = new System.Windows.Forms.ComboBox();
            this.ultraLabelTyp = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelUnternehmen = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxLieferbar = new System.Windows.Forms.CheckBox();
            this.labelUpdated = new System.Windows.Forms.Label();
            this.textBoxUpdatedAt = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.listBoxAllCert = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ultraButtonAddCertifiacate = new Infragistics.Win.Misc.UltraButton();
            this.listBoxSelCert = new System.Windows.Forms.ListBox();
            this.ultraButtonRemoveCertificate = new Infragistics.Win.Misc.UltraButton();
            this.richTextBoxDescription = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonNewCompany = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxName
            // 
            resources.ApplyResources(this.textBoxName, "textBoxName");
            this.textBoxName.MaxLength = 255;
            this.textBoxName.Name = "textBoxName";
            // 
            // comboBoxCompany
            // 
            resources.ApplyResources(this.comboBoxCompany, "comboBoxCompany");
            this.comboBoxCompany.FormattingEnabled = true;
            this.comboBoxCompany.Name = "comboBoxCompany";
            this.comboBoxCompany.Tag = "selectsorted";
            this.comboBoxCompany.SelectedValueChanged += new System.EventHandler(this.comboBoxCompany_SelectedValueChanged);
            // 
            // ultraLabelTyp
            // 
            resources.ApplyResources(this.ultraLabelTyp, "ultraLabelTyp");
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "appearance5.FontData|StrikeoutLine";
            this.ultraLabelTyp.Appearance = appearance5;
            this.ultraLabelTyp.Name = "ultraLabelTyp";
            // 
            // ultraLabelUnternehmen
            // 
            resources.ApplyResources(this.ultraLabelUnternehmen, "ultraLabelUnternehmen");
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "appearance6.FontData|StrikeoutLine";
            this.ultraLabelUnternehmen.Appearance = appearance6;
            this.ultraLabelUnternehmen.Name = "ultraLabelUnternehmen";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelUnternehmen, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelTyp, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxLieferbar, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.textBoxUpdatedAt, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBoxName, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelUpdated, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.label3, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.richTextBoxDescription, 2, 8);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // checkBoxLieferbar
            // 
            resources.ApplyResources(this.checkBoxLieferbar, "checkBoxLieferbar");
            this.checkBoxLieferbar.Name = "checkBoxLieferbar";
            this.checkBoxLieferbar.UseVisualStyleBackColor = true;
            this.checkBoxLieferbar.Click += new System.EventHandler(this.checkBoxLieferbar_Click);
            // 
            // labelUpdated
            // 
            resources.ApplyResources(this.labelUpdated, "labelUpdated");
            this.labelUpdated.Name = "labelUpdated";
            // 
            // textBoxUpdatedAt
            // 
            resources.ApplyResources(this.textBoxUpdatedAt, "textBoxUpdatedAt");
            this.tableLayoutPanel2.SetColumnSpan(this.textBoxUpdatedAt, 2);
            this.textBoxUpdatedAt.Name = "textBoxUpdatedAt";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.Controls.Add(this.listBoxAllCert, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.listBoxSelCert, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraButtonRemoveCertificate, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraButtonAddCertifiacate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel2.SetRowSpan(this.tableLayoutPanel1, 3);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // listBoxAllCert
            // 
            resources.ApplyResources(this.listBoxAllCert, "listBoxAllCert");
            this.listBoxAllCert.FormattingEnabled = true;
            this.listBoxAllCert.Name = "listBoxAllCert";
            this.tableLayoutPanel1.SetRowSpan(this.listBoxAllCert, 3);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ultraButtonAddCertifiacate
            // 
            resources.ApplyResources(this.ultraButtonAddCertifiacate, "ultraButtonAddCertifiacate");
            this.ultraButtonAddCertifiacate.Name = "ultraButtonAddCertifiacate";
            this.ultraButtonAddCertifiacate.Click += new System.EventHandler(this.ultraButtonAddCertifiacate_Click);
            // 
            // listBoxSelCert
            // 
            resources.ApplyResources(this.listBoxSelCert, "listBoxSelCert");
            this.listBoxSelCert.FormattingEnabled = true;
            this.listBoxSelCert.Name = "listBoxSelCert";
            this.tableLayoutPanel1.SetRowSpan(this.listBoxSelCert, 3);
            // 
            // ultraButtonRemoveCertificate
            // 
            resources.ApplyResources(this.ultraButtonRemoveCertificate, "ultraButtonRemoveCertificate");
            this.ultraButtonRemoveCertificate.Name = "ultraButtonRemoveCertificate";
            this.ultraButtonRemoveCertificate.Click += new System.EventHandler(this.ultraButtonRemoveCertificate_Click);
            // 
            // richTextBoxDescription
            // 
            this.richTextBoxDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.richTextBoxDescription, "richTextBoxDescription");
            this.richTextBoxDescription.Name = "richTextBoxDescription";
            this.tableLayoutPanel2.SetRowSpan(this.richTextBoxDescription, 2);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.buttonNewCompany);
            this.panel1.Controls.Add(this.comboBoxCompany);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // buttonNewCompany
            // 
            resources.ApplyResources(this.buttonNewCompany, "buttonNewCompany");
            this.buttonNewCompany.Image = global::QuareTix.Images.projekt_oeffnen;
            this.buttonNewCompany.Name = "buttonNewCompany";
            this.buttonNewCompany.UseVisualStyleBackColor = true;
            this.buttonNewCompany.Click += new System.EventHandler(this.buttonNewCompany_Click);
            // 
            // UserControlDBGrundDaten
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "UserControlDBGrundDaten";
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These controls are created and laid out by InitializeComponent and are enabled or
        /// disabled together by the _Readonly setter.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor textBoxName;
        private System.Windows.Forms.ComboBox comboBoxCompany;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTyp;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUnternehmen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button buttonNewCompany;
        private System.Windows.Forms.CheckBox checkBoxLieferbar;
        private System.Windows.Forms.Label labelUpdated;
        private System.Windows.Forms.TextBox textBoxUpdatedAt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBoxAllCert;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.Misc.UltraButton ultraButtonAddCertifiacate;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemoveCertificate;
        private System.Windows.Forms.RichTextBox richTextBoxDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBoxSelCert;
        private System.Windows.Forms.Panel panel1;

    }
}
