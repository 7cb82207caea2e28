/*
 * Shows a fixed dialog with twelve numeric inputs, one per month, for editing a monthly
 * consumption array that the caller passes in. The constructor keeps a reference to that array,
 * raises each input's upper bound, then copies the array into the inputs through LoadData. The OK
 * handler writes the inputs back into the same array, so the caller sees the edits once the dialog
 * closes. Cancel closes without writing, and the array keeps its values. Index 0 maps to January,
 * and so on up to index 11 for December.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace QuareTix.PVexpress.Forms
{
    public class FormConsumtion : Form
    {
        /// <summary>
        /// Held by reference and overwritten in place on OK. It needs at least twelve elements, or
        /// LoadData throws IndexOutOfRangeException.
        /// </summary>
        int[] monthlyConsumption;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel BottomPanel;
        private Button buttonCancel;
        private Button btnOk;
        private BindingSource customerDataBindingSource;
        private TableLayoutPanel tableLayoutPanel12Month;
        private Label Lb_Feb;
        private Label Lb_Mar;
        private Label Lb_Apr;
        private Label Lb_Jun;
        private Label Lb_Jul;
        private Label Lb_Aug;
        private Label Lb_Dec;
        private Label Lb_Jan;
        private Label Lb_Mai;
        private Label Lb_Sep;
        private Label Lb_Okt;
        private Label Lb_Nov;
        private NumericUpDown nUD_Jan;
        private NumericUpDown nUD_Feb;
        private NumericUpDown nUD_Mar;
        private NumericUpDown nUD_Apr;
        private NumericUpDown nUD_May;
        private NumericUpDown nUD_June;
        private NumericUpDown nUD_July;
        private NumericUpDown nUD_Aug;
        private NumericUpDown nUD_Sep;
        private NumericUpDown nUD_Oct;
        private NumericUpDown nUD_Nov;
        private NumericUpDown nUD_Dec;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;

        public FormConsumtion( int[] monthlyConsumption)
        {
            InitializeComponent();
            QuareTix.Common.GUIConfigClass.Instance.ConfigureControls(this);
            tableLayoutPanel12Month.BackColor = QuareTix.Properties.Settings.Default.BackColor;

            this.monthlyConsumption = monthlyConsumption;

            // The bound must be raised before LoadData, because setting NumericUpDown.Value above
            // Maximum throws ArgumentOutOfRangeException. The exact type test skips subclasses,
            // and only direct children of the grid are visited.
            foreach (Control ctrl in tableLayoutPanel12Month.Controls)
            {
                if(ctrl.GetType() == typeof(NumericUpDown))
                {
                    NumericUpDown nud = (NumericUpDown)ctrl;
                    // This caps entries at 1,000,000,000, below int.MaxValue (2,147,483,647), so
                    // the int casts in the OK handler cannot overflow.
                    nud.Maximum = 1000000000;
                }
            }

            LoadData();
        }

        private void LoadData() 
        {
            nUD_Jan.Value = (decimal)monthlyConsumption[0];
            nUD_Feb.Value = (decimal)monthlyConsumption[1];
            nUD_Mar.Value = (decimal)monthlyConsumption[2];
            nUD_Apr.Value = (decimal)monthlyConsumption[3];
            nUD_May.Value = (decimal)monthlyConsumption[4];
            nUD_June.Value = (decimal)monthlyConsumption[5];
            nUD_July.Value = (decimal)monthlyConsumption[6];
            nUD_Aug.Value = (decimal)monthlyConsumption[7];
            nUD_Sep.Value = (decimal)monthlyConsumption[8];
            nUD_Oct.Value = (decimal)monthlyConsumption[9];
            nUD_Nov.Value = (decimal)monthlyConsumption[10];
            nUD_Dec.Value = (decimal)monthlyConsumption[11];
        }

        /// <summary>
        /// Leaves the array untouched, so any edits made in the inputs are discarded.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {           
            // Casting decimal to int truncates toward zero, so an entry of 12.7 is stored as 12.
            monthlyConsumption[0] = (int)nUD_Jan.Value;
            monthlyConsumption[1] = (int)nUD_Feb.Value;
            monthlyConsumption[2] = (int)nUD_Mar.Value;
            monthlyConsumption[3] = (int)nUD_Apr.Value;
            monthlyConsumption[4] = (int)nUD_May.Value;
            monthlyConsumption[5] = (int)nUD_June.Value;
            monthlyConsumption[6] = (int)nUD_July.Value;
            monthlyConsumption[7] = (int)nUD_Aug.Value;
            monthlyConsumption[8] = (int)nUD_Sep.Value;
            monthlyConsumption[9] = (int)nUD_Oct.Value;
            monthlyConsumption[10] = (int)nUD_Nov.Value;
            monthlyConsumption[11] = (int)nUD_Dec.Value;

            // The button's DialogResult is OK, so a ShowDialog caller can tell this path from
            // Cancel.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormConsumtion));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.BottomPanel = new Panel();
            this.buttonCancel = new Button();
            this.btnOk = new Button();
            this.tableLayoutPanel12Month = new TableLayoutPanel();
            this.Lb_Feb = new Label();
            this.Lb_Mar = new Label();
            this.Lb_Apr = new Label();
            this.Lb_Jun = new Label();
            this.Lb_Jul = new Label();
            this.Lb_Aug = new Label();
            this.Lb_Dec = new Label();
            this.Lb_Jan = new Label();
            this.Lb_Mai = new Label();
            this.Lb_Sep = new Label();
            this.Lb_Okt = new Label();
            this.Lb_Nov = new Label();
            this.nUD_Jan = new NumericUpDown();
            this.nUD_Feb = new NumericUpDown();
            this.nUD_Mar = new NumericUpDown();
            this.nUD_Apr = new NumericUpDown();
            this.nUD_May = new NumericUpDown();
            this.nUD_June = new NumericUpDown();
            this.nUD_July = new NumericUpDown();
            this.nUD_Aug = new NumericUpDown();
            this.nUD_Sep = new NumericUpDown();
            this.nUD_Oct = new NumericUpDown();
            this.nUD_Nov = new NumericUpDown();
            this.nUD_Dec = new NumericUpDown();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.customerDataBindingSource = new BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.tableLayoutPanel12Month.SuspendLayout();
            ((ISupportInitialize)(this.nUD_Jan)).BeginInit();
            ((ISupportInitialize)(this.nUD_Feb)).BeginInit();
            ((ISupportInitialize)(this.nUD_Mar)).BeginInit();
            ((ISupportInitialize)(this.nUD_Apr)).BeginInit();
            ((ISupportInitialize)(this.nUD_May)).BeginInit();
            ((ISupportInitialize)(this.nUD_June)).BeginInit();
            ((ISupportInitialize)(this.nUD_July)).BeginInit();
            ((ISupportInitialize)(this.nUD_Aug)).BeginInit();
            ((ISupportInitialize)(this.nUD_Sep)).BeginInit();
            ((ISupportInitialize)(this.nUD_Oct)).BeginInit();
            ((ISupportInitialize)(this.nUD_Nov)).BeginInit();
            ((ISupportInitialize)(this.nUD_Dec)).BeginInit();
            ((ISupportInitialize)(this.customerDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, nameof(tableLayoutPanel1));
            this.tableLayoutPanel1.Controls.Add(this.BottomPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel12Month, 0, 0);
            this.tableLayoutPanel1.Name = nameof(tableLayoutPanel1);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.buttonCancel);
            this.BottomPanel.Controls.Add(this.btnOk);
            resources.ApplyResources(this.BottomPanel, nameof(BottomPanel));
            this.BottomPanel.Name = nameof(BottomPanel);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, nameof(buttonCancel));
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = nameof(buttonCancel);
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, nameof(btnOk));
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = nameof(btnOk);
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // tableLayoutPanel12Month
            // 
            resources.ApplyResources(this.tableLayoutPanel12Month, nameof(tableLayoutPanel12Month));
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Feb, 1, 2);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Mar, 1, 3);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Apr, 1, 4);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Jun, 1, 6);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Jul, 1, 7);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Aug, 1, 8);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Dec, 1, 12);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Jan, 1, 1);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Mai, 1, 5);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Sep, 1, 9);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Okt, 1, 10);
            this.tableLayoutPanel12Month.Controls.Add(this.Lb_Nov, 1, 11);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_Jan, 2, 1);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_Feb, 2, 2);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_Mar, 2, 3);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_Apr, 2, 4);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_May, 2, 5);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_June, 2, 6);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_July, 2, 7);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_Aug, 2, 8);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_Sep, 2, 9);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_Oct, 2, 10);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_Nov, 2, 11);
            this.tableLayoutPanel12Month.Controls.Add(this.nUD_Dec, 2, 12);
            this.tableLayoutPanel12Month.Controls.Add(this.label5, 3, 1);
            this.tableLayoutPanel12Month.Controls.Add(this.label6, 3, 2);
            this.tableLayoutPanel12Month.Controls.Add(this.label7, 3, 3);
            this.tableLayoutPanel12Month.Controls.Add(this.label8, 3, 4);
            this.tableLayoutPanel12Month.Controls.Add(this.label9, 3, 5);
            this.tableLayoutPanel12Month.Controls.Add(this.label10, 3, 6);
            this.tableLayoutPanel12Month.Controls.Add(this.label11, 3, 7);
            this.tableLayoutPanel12Month.Controls.Add(this.label12, 3, 8);
            this.tableLayoutPanel12Month.Controls.Add(this.label13, 3, 9);
            this.tableLayoutPanel12Month.Controls.Add(this.label14, 3, 10);
            this.tableLayoutPanel12Month.Controls.Add(this.label15, 3, 11);
            this.tableLayoutPanel12Month.Controls.Add(this.label16, 3, 12);
            this.tableLayoutPanel12Month.Name = nameof(tableLayoutPanel12Month);
            // 
            // month labels
            // 
            resources.ApplyResources(this.Lb_Feb, nameof(Lb_Feb));
            this.Lb_Feb.Name = nameof(Lb_Feb);
            resources.ApplyResources(this.Lb_Mar, nameof(Lb_Mar));
            this.Lb_Mar.Name = nameof(Lb_Mar);
            resources.ApplyResources(this.Lb_Apr, nameof(Lb_Apr));
            this.Lb_Apr.Name = nameof(Lb_Apr);
            resources.ApplyResources(this.Lb_Jun, nameof(Lb_Jun));
            this.Lb_Jun.Name = nameof(Lb_Jun);
            resources.ApplyResources(this.Lb_Jul, nameof(Lb_Jul));
            this.Lb_Jul.Name = nameof(Lb_Jul);
            resources.ApplyResources(this.Lb_Aug, nameof(Lb_Aug));
            this.Lb_Aug.Name = nameof(Lb_Aug);
            resources.ApplyResources(this.Lb_Dec, nameof(Lb_Dec));
            this.Lb_Dec.Name = nameof(Lb_Dec);
            resources.ApplyResources(this.Lb_Jan, nameof(Lb_Jan));
            this.Lb_Jan.Name = nameof(Lb_Jan);
            resources.ApplyResources(this.Lb_Mai, nameof(Lb_Mai));
            this.Lb_Mai.Name = nameof(Lb_Mai);
            resources.ApplyResources(this.Lb_Sep, nameof(Lb_Sep));
            this.Lb_Sep.Name = nameof(Lb_Sep);
            resources.ApplyResources(this.Lb_Okt, nameof(Lb_Okt));
            this.Lb_Okt.Name = nameof(Lb_Okt);
            resources.ApplyResources(this.Lb_Nov, nameof(Lb_Nov));
            this.Lb_Nov.Name = nameof(Lb_Nov);
            // 
            // month inputs
            // 
            resources.ApplyResources(this.nUD_Jan, nameof(nUD_Jan));
            this.nUD_Jan.Name = nameof(nUD_Jan);
            resources.ApplyResources(this.nUD_Feb, nameof(nUD_Feb));
            this.nUD_Feb.Name = nameof(nUD_Feb);
            resources.ApplyResources(this.nUD_Mar, nameof(nUD_Mar));
            this.nUD_Mar.Name = nameof(nUD_Mar);
            resources.ApplyResources(this.nUD_Apr, nameof(nUD_Apr));
            this.nUD_Apr.Name = nameof(nUD_Apr);
            resources.ApplyResources(this.nUD_May, nameof(nUD_May));
            this.nUD_May.Name = nameof(nUD_May);
            resources.ApplyResources(this.nUD_June, nameof(nUD_June));
            this.nUD_June.Name = nameof(nUD_June);
            resources.ApplyResources(this.nUD_July, nameof(nUD_July));
            this.nUD_July.Name = nameof(nUD_July);
            resources.ApplyResources(this.nUD_Aug, nameof(nUD_Aug));
            this.nUD_Aug.Name = nameof(nUD_Aug);
            resources.ApplyResources(this.nUD_Sep, nameof(nUD_Sep));
            this.nUD_Sep.Name = nameof(nUD_Sep);
            resources.ApplyResources(this.nUD_Oct, nameof(nUD_Oct));
            this.nUD_Oct.Name = nameof(nUD_Oct);
            resources.ApplyResources(this.nUD_Nov, nameof(nUD_Nov));
            this.nUD_Nov.Name = nameof(nUD_Nov);
            resources.ApplyResources(this.nUD_Dec, nameof(nUD_Dec));
            this.nUD_Dec.Name = nameof(nUD_Dec);
            // 
            // unit labels
            // 
            resources.ApplyResources(this.label5, nameof(label5));
            this.label5.Name = nameof(label5);
            resources.ApplyResources(this.label6, nameof(label6));
            this.label6.Name = nameof(label6);
            resources.ApplyResources(this.label7, nameof(label7));
            this.label7.Name = nameof(label7);
            resources.ApplyResources(this.label8, nameof(label8));
            this.label8.Name = nameof(label8);
            resources.ApplyResources(this.label9, nameof(label9));
            this.label9.Name = nameof(label9);
            resources.ApplyResources(this.label10, nameof(label10));
            this.label10.Name = nameof(label10);
            resources.ApplyResources(this.label11, nameof(label11));
            this.label11.Name = nameof(label11);
            resources.ApplyResources(this.label12, nameof(label12));
            this.label12.Name = nameof(label12);
            resources.ApplyResources(this.label13, nameof(label13));
            this.label13.Name = nameof(label13);
            resources.ApplyResources(this.label14, nameof(label14));
            this.label14.Name = nameof(label14);
            resources.ApplyResources(this.label15, nameof(label15));
            this.label15.Name = nameof(label15);
            resources.ApplyResources(this.label16, nameof(label16));
            this.label16.Name = nameof(label16);
            // 
            // FormConsumtion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = nameof(FormConsumtion);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.tableLayoutPanel12Month.ResumeLayout(false);
            this.tableLayoutPanel12Month.PerformLayout();
            ((ISupportInitialize)(this.nUD_Jan)).EndInit();
            ((ISupportInitialize)(this.nUD_Feb)).EndInit();
            ((ISupportInitialize)(this.nUD_Mar)).EndInit();
            ((ISupportInitialize)(this.nUD_Apr)).EndInit();
            ((ISupportInitialize)(this.nUD_May)).EndInit();
            ((ISupportInitialize)(this.nUD_June)).EndInit();
            ((ISupportInitialize)(this.nUD_July)).EndInit();
            ((ISupportInitialize)(this.nUD_Aug)).EndInit();
            ((ISupportInitialize)(this.nUD_Sep)).EndInit();
            ((ISupportInitialize)(this.nUD_Oct)).EndInit();
            ((ISupportInitialize)(this.nUD_Nov)).EndInit();
            ((ISupportInitialize)(this.nUD_Dec)).EndInit();
            ((ISupportInitialize)(this.customerDataBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
