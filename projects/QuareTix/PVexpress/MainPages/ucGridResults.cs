/*
 * Shows a DataTable in a docked DataGridView where cells cannot be edited and rows cannot be added
 * or deleted, with columns sized to fit all cells.
 */
using System.Data;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// The table of a results group, read-only.
    /// </summary>
    public class ucGridResults : UserControl
    {
        private DataGridView dataGridView1;

        public ucGridResults(DataTable aGrid)
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
            dataGridView1.DataSource = aGrid;
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.Controls.Add(this.dataGridView1);
            this.Dock = DockStyle.Fill;
            this.Name = "ucGridResults";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
