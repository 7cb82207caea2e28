using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Language choice at the first start: the languages the constraints allow, the chosen one set
    /// through Sprachliste (thread culture, ini file and the localized files).
    /// </summary>
    public class SprachenDialog : Form
    {
        private readonly Sprachliste Sprachliste;

        private Label Lb_Sprache;
        private ListBox lB_Sprachen;
        private Button btnOk;

        public SprachenDialog()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);

            Text = Resources.RS_SpracheAuswaehlen;
            Lb_Sprache.Text = Resources.RS_SpracheAuswaehlen;
            btnOk.Text = Resources.RS_Ok;

            Sprachliste = new Sprachliste(false);
            lB_Sprachen.DisplayMember = "Sprache";
            foreach (SprachObjekt item in Sprachliste.VisibleLanguageList)
                lB_Sprachen.Items.Add(item);
            // The language of the system is offered first where it is in the list.
            foreach (SprachObjekt item in lB_Sprachen.Items)
                if (item.SpracheKuerzel == Sprachliste.ChosenLanguage)
                    lB_Sprachen.SelectedItem = item;
            if (lB_Sprachen.SelectedIndex < 0 && lB_Sprachen.Items.Count > 0)
                lB_Sprachen.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SprachObjekt item = lB_Sprachen.SelectedItem as SprachObjekt;
            if (item != null)
                Sprachliste.SetLanguage(item.SpracheKuerzel);
        }

        private void InitializeComponent()
        {
            this.Lb_Sprache = new Label();
            this.lB_Sprachen = new ListBox();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // Lb_Sprache
            // 
            this.Lb_Sprache.AutoSize = true;
            this.Lb_Sprache.Location = new Point(12, 12);
            this.Lb_Sprache.Name = "Lb_Sprache";
            // 
            // lB_Sprachen
            // 
            this.lB_Sprachen.Location = new Point(12, 36);
            this.lB_Sprachen.Name = "lB_Sprachen";
            this.lB_Sprachen.Size = new Size(256, 95);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(193, 140);
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // SprachenDialog
            // 
            this.AcceptButton = this.btnOk;
            // Room below the Ok button for a caption the window may lose (X without window
            // manager takes it from the client area).
            this.ClientSize = new Size(280, 195);
            this.ControlBox = false;
            this.Controls.Add(this.Lb_Sprache);
            this.Controls.Add(this.lB_Sprachen);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SprachenDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
