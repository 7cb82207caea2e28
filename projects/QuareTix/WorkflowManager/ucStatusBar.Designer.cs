namespace QuareTix.WorkflowManager
{
    partial class ucStatusBar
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucStatusBar));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.DgvFehler = new System.Windows.Forms.DataGridView();
            this.FehlerBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FehlerMeldung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFehler)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DgvFehler
            // 
            this.DgvFehler.AllowUserToAddRows = false;
            this.DgvFehler.AllowUserToDeleteRows = false;
            this.DgvFehler.AllowUserToResizeColumns = false;
            this.DgvFehler.AllowUserToResizeRows = false;
            this.DgvFehler.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DgvFehler.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DgvFehler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvFehler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FehlerBezeichnung,
            this.FehlerMeldung});
            this.DgvFehler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvFehler.EnableHeadersVisualStyles = false;
            this.DgvFehler.Location = new System.Drawing.Point(0, 0);
            this.DgvFehler.MultiSelect = false;
            this.DgvFehler.Name = "DgvFehler";
            this.DgvFehler.ReadOnly = true;
            this.DgvFehler.RowHeadersVisible = false;
            this.DgvFehler.RowTemplate.ReadOnly = true;
            this.DgvFehler.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvFehler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DgvFehler.Size = new System.Drawing.Size(952, 73);
            this.DgvFehler.TabIndex = 0;
            this.DgvFehler.SelectionChanged += new System.EventHandler(this.DgvFehler_SelectionChanged);
            // 
            // FehlerBezeichnung
            // 
            this.FehlerBezeichnung.HeaderText = "";
            this.FehlerBezeichnung.MinimumWidth = 100;
            this.FehlerBezeichnung.Name = "FehlerBezeichnung";
            this.FehlerBezeichnung.ReadOnly = true;
            this.FehlerBezeichnung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FehlerBezeichnung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FehlerMeldung
            // 
            this.FehlerMeldung.HeaderText = "";
            this.FehlerMeldung.Name = "FehlerMeldung";
            this.FehlerMeldung.ReadOnly = true;
            this.FehlerMeldung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.FehlerMeldung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FehlerMeldung.Width = 5;
            // 
            // ucStatusBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.DgvFehler);
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucStatusBar";
            this.Size = new System.Drawing.Size(952, 73);
            ((System.ComponentModel.ISupportInitialize)(this.DgvFehler)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridView DgvFehler;
        private System.Windows.Forms.DataGridViewTextBoxColumn FehlerBezeichnung;
        private System.Windows.Forms.DataGridViewTextBoxColumn FehlerMeldung;
    }
}
