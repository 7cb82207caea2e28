/*
 * Shows one MPP tracker's position in a grid and lets the user move it. Columns map to
 * GetAnzahlInReihe values and rows to GetStrings values. Each cell is coloured by
 * ValidationMPPTracker and labelled with the product of its two values. A one-cell side grid holds
 * the tracker when it is free. Drag-and-drop and a cut/paste context menu both end in MoveMPP,
 * which updates VSViewController, reloads both grids through LoadData, rebuilds limits and
 * validation, recalculates and repaints the bars. GetActiveGrid sets IsFreeMPP as a side effect,
 * and MoveMPP and the selection handler read that flag afterwards.
 */
using QuareTix.Common;
using QuareTix.Common.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Resources = QuareTix.Properties.Resources;

namespace QuareTix.PVexpress.Forms
{
   public class FormVSedit : Form
   {
      private MPPTracker MPP;
      /// <summary>
      /// Limits whose OptInReihe is circled on the X axis; taken from VSViewControl in the
      /// constructor and rebuilt by GrenzenFactory after every move.
      /// </summary>
      private MPPGrenzen Grenze;
      private readonly VerschaltungsController VSController;
      private readonly VSViewController VSViewControl;
      /// <summary>
      /// Decides each cell's colour in Dgv_MPP_CellPainting; recreated after a move so colours
      /// follow the tracker's new position.
      /// </summary>
      private ValidationMPPTracker ValidMPP;
      private VerschaltungsKriterien Data;
      private IContainer components;
      private TableLayoutPanel tableLayoutPanel1;
      private Panel BottomPanel;
      private Button buttonCancel;
      private TableLayoutPanel tableLayoutPanel2;
      private Label Lb_Hint;
      private Panel panel3;
      private Label Lb_FreeMPP;
      private DataGridView Dgv_FreieMPPs;
      private Label SmallLabel;
      private TableLayoutPanel tableLayoutPanel3;
      private PictureBox PB_YAchse;
      private PictureBox PB_XAchse;
      private DataGridView Dgv_MPP;
      private ImageList imageList2;
      private ContextMenuStrip contextMenuStrip2;
      private ToolStripMenuItem ausschneidenToolStripMenuItem;
      private ToolStripMenuItem einfügenToolStripMenuItem;
      private Label label3;
      private Label label4;
      private Label Lb_Modul;
      private Panel panel6;
      private Label Lb_Modulanzahl;
      private Label Lb_ModulzahlPV;
      private Panel panel2;
      private Panel panel4;
      private TableLayoutPanel tableLayoutPanel4;
      private Button button8;
      private PictureBox pictureBox1;
      private Timer BlinkMPP;
      private int FOldScrollColIndex;
      private int FOldScrollRowIndex;
      /// <summary>
      /// True while a cut is pending: the cut cell blinks and only the paste menu item is enabled.
      /// </summary>
      private bool IsAusgeschnitten;
      /// <summary>
      /// Written only by GetActiveGrid; true when the free-tracker grid is the one being acted on.
      /// </summary>
      private bool IsFreeMPP;
      /// <summary>
      /// The cell selected most recently in either grid; cut and paste both act on it.
      /// </summary>
      private DataGridViewCell LastCell;
      /// <summary>
      /// Set on right-click over an empty cell with no cut pending; contextMenuStrip2_Opening then
      /// cancels the menu.
      /// </summary>
      private bool MPPMenuIsHidden;
      /// <summary>
      /// The image taken by a cut; the blink timer swaps it in and out, and
      /// SetIsAusgeschnitten(false) puts it back.
      /// </summary>
      private object NewValue;
      private DataGridViewCell XCell;
      private Panel PaBalken;
      /// <summary>
      /// True from the context menu opening until the next mouse down; while true, GetActiveGrid
      /// uses the menu's SourceControl instead of hit-testing the cursor.
      /// </summary>
      private bool MenuSourceActive;

      /// <summary>
      /// Order matters: controls exist before styling, VSViewControl exists before LoadData reads
      /// it, and InverterConstraints becomes PaBalken's first child, which PaintBars expects at
      /// Controls[0].
      /// </summary>
      public FormVSedit(MPPTracker anMPP)
      {
         InitializeComponent();
         GUIConfigClass.Instance.ConfigureControls(this);
         tableLayoutPanel2.BackColor = Settings.Default.BackColor;
         tableLayoutPanel4.BackColor = Settings.Default.BackColor;
         tableLayoutPanel3.BackColor = Settings.Default.BackColor;
         Lb_Hint.ForeColor = Settings.Default.DarkGrey;
         SmallLabel.ForeColor = ConfigManager.Instance.MiddleBlue;
         Lb_ModulzahlPV.ForeColor = Settings.Default.Red;
         MPP = anMPP;
         VSViewControl = new VSViewController(anMPP);
         Grenze = VSViewControl.Grenzen;
         ValidMPP = new ValidationMPPTracker(anMPP);
         var baInvCon = new InverterConstraints(anMPP);
         PaBalken.Controls.Add(baInvCon);
         LoadData();
      }

      /// <summary>
      /// The getter clamps to the last column, so a position stored before a reload stays valid
      /// after the table shrinks: a stored 12 with 8 columns gives 7. The setter ignores -1, so the
      /// last real scroll position is kept.
      /// </summary>
      private int OldScrollColIndex
      {
         get
         {
            int IntTMP = Math.Min(Dgv_MPP.Columns.Count - 1, FOldScrollColIndex);

            return IntTMP;
         }
         set
         {
            if (value != -1)
               FOldScrollColIndex = value;
         }
      }

      /// <summary>
      /// Same clamping and -1 filtering as OldScrollColIndex, applied to rows.
      /// </summary>
      private int OldScrollRowIndex
      {
         get
         {
            int IntTMP = Math.Min(Dgv_MPP.Rows.Count - 1, FOldScrollRowIndex);

            return IntTMP;
         }
         set
         {
            if (value != -1)
               FOldScrollRowIndex = value;
         }
      }

      /// <summary>
      /// Places the free grid so its right edge lines up with the right edge of the visible MPP
      /// columns. Example: 10 columns of 30 in a 250-wide grid gives min(300, 240) = 240, so Left =
      /// 240 - 29 + axis width + 6. The label then sits directly to its left.
      /// </summary>
      private void AlignFreeMPPTable()
      {
         if (Dgv_MPP.Columns.Count == 0 || Dgv_FreieMPPs.Columns.Count == 0)
            return;

         int long_Tmp = Math.Min(Dgv_MPP.Columns.Count * Dgv_MPP.Columns[0].Width, Dgv_MPP.Width - 10);
         Dgv_FreieMPPs.Left = long_Tmp - Dgv_FreieMPPs.Columns[0].Width + PB_YAchse.Width + 6;
         Lb_FreeMPP.Left = Dgv_FreieMPPs.Left - Lb_FreeMPP.Width;
      }

      /// <summary>
      /// Only marks the cut and starts blinking; the tracker moves later, when paste calls MoveMPP.
      /// </summary>
      private void ausschneidenToolStripMenuItem_Click(object sender, EventArgs e)
      {
         SetIsAusgeschnitten(true);
         NewValue = LastCell.Value;
         XCell = LastCell;
         StartBlink();
      }

      /// <summary>
      /// Opens the check dialog modally for the inverter that the current tracker belongs to.
      /// </summary>
      private void button3_Click(object sender, EventArgs e)
      {
         var Dlg = new FormUeberpruefung(GrenzenFactory.GetWR(VSViewControl.AktMPP));
         Dlg.ShowDialog();
      }

      /// <summary>
      /// Fills the total line with the module count and generator power. The red mismatch label is
      /// shown only when ModulanzahlIsEqual is false, and it is placed right after the first
      /// label's current width.
      /// </summary>
      private void LoadGesamtModulzahl()
      {
         var ASys = VerschaltungsController.Instance.Verschaltung;
         var VSA = new VerschaltungModuleAreaController(ASys);

         Lb_Modulanzahl.Text = ASys.Modulanzahl + " " + Util.CR_modul + " " + VSA.GeneratorleistungText + " "
                               + Util.CR_Peak;
         Lb_ModulzahlPV.Visible = (VSA.ModulanzahlIsEqual == false);
         Lb_ModulzahlPV.Text = Resources.RS_Ungleich + " " + VSA.ModulAnzahlModulfeld + " " + Resources.RS_SSPVModule +
                               " " + Util.Je;
         Lb_ModulzahlPV.Left = Lb_Modulanzahl.Left + Lb_Modulanzahl.Width;
      }

      /// <summary>
      /// Cancels the menu that MouseDown marked hidden; MenuSourceActive becomes true only when the
      /// menu really opens.
      /// </summary>
      private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
      {
         e.Cancel = MPPMenuIsHidden;
         MenuSourceActive = !e.Cancel;
      }

      /// <summary>
      /// Paints the free cell entirely by hand and sets Handled so the default painting is skipped.
      /// A selected cell gets a second rectangle inset by 3 px, which shows as a frame. The reserve
      /// text is centred, and the tracker image, if any, is drawn over it.
      /// </summary>
      private void Dgv_FreieMPPs_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
      {
         if (e.ColumnIndex == -1 || e.RowIndex == -1)
            return;

         var CurBounds = e.CellBounds;
         if (Dgv_FreieMPPs.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
            CurBounds = new Rectangle(e.CellBounds.X + 3, e.CellBounds.Y + 3, e.CellBounds.Width - 6,
                                      e.CellBounds.Height - 6);

         using (var GridBrush = new SolidBrush(Dgv_MPP.GridColor))
         using (var BackBrush = new SolidBrush(Settings.Default.BackColor))
         using (var LinePen = new Pen(GridBrush))
         {
            e.Graphics.FillRectangle(BackBrush, e.CellBounds);
            e.Graphics.FillRectangle(BackBrush, CurBounds);

            e.Graphics.DrawRectangle(LinePen, e.CellBounds);
            e.Graphics.DrawRectangle(LinePen, CurBounds);

            SizeF Unused;
            Unused = e.Graphics.MeasureString(Resources.RS_ReserveMPP, GUIConfigClass.Instance.SmallFont);

            // Centring uses integer half-width minus half the text width: for a cell 29 wide and
            // text 20 wide, 14 - 10 = 4 px from the left.
            e.Graphics.DrawString(Resources.RS_ReserveMPP, GUIConfigClass.Instance.SmallFont,
                                  new SolidBrush(Settings.Default.DarkGrey),
                                  new Point(
                                     e.CellBounds.X + Convert.ToInt32(e.CellBounds.Width / 2 - Unused.Width / 2f),
                                     e.CellBounds.Y + Convert.ToInt32(e.CellBounds.Height / 2 - Unused.Height / 2f)));

            if (e.Value != null)
               e.Graphics.DrawImage((Image)e.Value, e.CellBounds.X, e.CellBounds.Y);

            e.Handled = true;
         }
      }

      /// <summary>
      /// The label is the product of the column's GetAnzahlInReihe value and the row's GetStrings
      /// value, e.g. 12 and 2 give "24". IsInTolerance picks green for 2, yellow for 1 and red for
      /// 0; any other result leaves only the background.
      /// </summary>
      private void Dgv_MPP_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
      {
         if (e.ColumnIndex == -1 || e.RowIndex == -1)
            return;

         int IntTMP = VSViewControl.GetAnzahlInReihe(e.ColumnIndex) * VSViewControl.GetStrings(e.RowIndex);
         int IsOk = ValidMPP.IsInTolerance(VSViewControl.GetAnzahlInReihe(e.ColumnIndex),
                                           VSViewControl.GetStrings(e.RowIndex));
         var CurBounds = e.CellBounds;

         // A selected cell's colour is drawn 3 px inside the grid lines, so the background band
         // shows as a selection frame.
         if (Dgv_MPP.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
            CurBounds = new Rectangle(e.CellBounds.X + 3, e.CellBounds.Y + 3, e.CellBounds.Width - 6,
                                      e.CellBounds.Height - 6);

         using (var GridBrush = new SolidBrush(Dgv_MPP.GridColor))
         using (var RedBrush = new SolidBrush(Settings.Default.SoftRed))
         using (var GreenBrush = new SolidBrush(Settings.Default.Green))
         using (var YellowBrush = new SolidBrush(Settings.Default.DarkYellow))
         using (var BackBrush = new SolidBrush(Settings.Default.BackColor))
         using (var LinePen = new Pen(GridBrush))
         {
            e.Graphics.FillRectangle(BackBrush, e.CellBounds);

            if (IsOk == 2)
               e.Graphics.FillRectangle(GreenBrush, CurBounds);
            if (IsOk == 1)
               e.Graphics.FillRectangle(YellowBrush, CurBounds);
            if (IsOk == 0)
               e.Graphics.FillRectangle(RedBrush, CurBounds);

            e.Graphics.DrawRectangle(LinePen, e.CellBounds);
            e.Graphics.DrawRectangle(LinePen, CurBounds);

            SizeF Unused;
            Unused = e.Graphics.MeasureString(IntTMP.ToString(), GUIConfigClass.Instance.SmallFont);

            e.Graphics.DrawString(IntTMP.ToString(), GUIConfigClass.Instance.SmallFont,
                                  new SolidBrush(Settings.Default.DarkGrey),
                                  new Point(
                                     e.CellBounds.X + Convert.ToInt32(e.CellBounds.Width / 2 - Unused.Width / 2f),
                                     e.CellBounds.Y + Convert.ToInt32(e.CellBounds.Height / 2 - Unused.Height / 2f)));

            if (e.Value != null)
               e.Graphics.DrawImage((Image)e.Value, e.CellBounds.X, e.CellBounds.Y);

            e.Handled = true;
         }
      }

      /// <summary>
      /// Drop coordinates arrive in screen space and are shifted into the active grid's client
      /// space before hit-testing. Drops outside any cell are ignored.
      /// </summary>
      private void Dgv_MPP_DragDrop(object sender, DragEventArgs e)
      {
         var ScreenOffset = GetActiveGrid().RectangleToScreen(GetActiveGrid().DisplayRectangle);
         var Hit = GetActiveGrid().HitTest(e.X - ScreenOffset.X, e.Y - ScreenOffset.Y);

         if (Hit.RowIndex == -1 || Hit.ColumnIndex == -1)
            return;

         MoveMPP(Hit.RowIndex, Hit.ColumnIndex);
      }

      /// <summary>
      /// Any dragged data is accepted as a move; the drop handler does not look at the payload and
      /// uses only the hit cell.
      /// </summary>
      private void Dgv_MPP_DragEnter(object sender, DragEventArgs e)
      {
         e.Effect = DragDropEffects.Move;
      }

      private void Dgv_MPP_DragOver(object sender, DragEventArgs e)
      {
         e.Effect = DragDropEffects.Move;
      }

      /// <summary>
      /// Resets MenuSourceActive so GetActiveGrid goes back to cursor hit-testing, then selects the
      /// clicked cell, which updates LastCell through SelectionChanged.
      /// </summary>
      private void Dgv_MPP_MouseDown(object sender, MouseEventArgs e)
      {
         MenuSourceActive = false;
         var Hit = GetActiveGrid().HitTest(e.X, e.Y);
         if (Hit.RowIndex == -1 || Hit.ColumnIndex == -1)
            return;

         DataGridViewCell HitCell = GetActiveGrid().Rows[Hit.RowIndex].Cells[Hit.ColumnIndex];
         HitCell.Selected = true;

         if (e.Button == MouseButtons.Right)
         {
            MPPMenuIsHidden = false;
            if (HitCell.Value == null && !IsAusgeschnitten)
               MPPMenuIsHidden = true;
         }
      }

      /// <summary>
      /// A left-button move over a filled cell starts dragging its image. Any pending cut is
      /// cancelled first, restoring the blinking image, so a drag overrides a cut.
      /// </summary>
      private void Dgv_MPP_MouseMove(object sender, MouseEventArgs e)
      {
         if (e.Button != MouseButtons.Left)
            return;

         var Hit = GetActiveGrid().HitTest(e.X, e.Y);
         if (Hit.RowIndex == -1 || Hit.ColumnIndex == -1)
            return;

         SetIsAusgeschnitten(false); //Drag ist stärker

         DataGridViewCell HitCell = GetActiveGrid().Rows[Hit.RowIndex].Cells[Hit.ColumnIndex];
         if (HitCell.Value == null)
            return;

         DoDragDrop(HitCell.Value, DragDropEffects.Move);
      }

      /// <summary>
      /// Stores the first visible column and row so LoadMPPTable can restore them after a reload,
      /// then redraws only the axis along which the grid scrolled.
      /// </summary>
      private void Dgv_MPP_Scroll(object sender, ScrollEventArgs e)
      {
         OldScrollColIndex = Dgv_MPP.FirstDisplayedScrollingColumnIndex;
         OldScrollRowIndex = Dgv_MPP.FirstDisplayedScrollingRowIndex;

         if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            PaintXAchse();
         else
            PaintYAchse();
         Dgv_MPP.Refresh();
      }

      /// <summary>
      /// Shared by both grids; clearing the other grid's selection keeps at most one selected cell
      /// across the two.
      /// </summary>
      private void Dgv_MPP_SelectionChanged(object sender, EventArgs e)
      {
         if (GetActiveGrid().SelectedCells.Count == 0)
            return;

         if (!IsFreeMPP)
            Dgv_FreieMPPs.ClearSelection();
         else
            Dgv_MPP.ClearSelection();

         LastCell = GetActiveGrid().SelectedCells[0];
      }

      /// <summary>
      /// Stops the blinking and moves the tracker to LastCell's position. IsFreeMPP, from the last
      /// GetActiveGrid call, decides whether that means freeing the tracker or placing it.
      /// </summary>
      private void einfügenToolStripMenuItem_Click(object sender, EventArgs e)
      {
         SetIsAusgeschnitten(false);
         MoveMPP(LastCell.RowIndex, LastCell.ColumnIndex);
      }

      /// <summary>
      /// While the context menu is the source, its SourceControl wins. Otherwise the cursor is
      /// hit-tested against the free grid, and anything outside it counts as Dgv_MPP.
      /// </summary>
      private DataGridView GetActiveGrid()
      {
         if (MenuSourceActive && contextMenuStrip2.SourceControl != null)
         {
            IsFreeMPP = contextMenuStrip2.SourceControl == Dgv_FreieMPPs;
            return (DataGridView)contextMenuStrip2.SourceControl;
         }

         var ScreenOffset = Dgv_FreieMPPs.RectangleToScreen(Dgv_FreieMPPs.DisplayRectangle);
         var FreeHit = Dgv_FreieMPPs.HitTest(Cursor.Position.X - ScreenOffset.X, Cursor.Position.Y - ScreenOffset.Y);
         if (FreeHit.RowIndex != -1 && FreeHit.ColumnIndex != -1)
         {
            IsFreeMPP = true;
            return Dgv_FreieMPPs;
         }

         IsFreeMPP = false;
         return Dgv_MPP;
      }

      /// <summary>
      /// Arguments are tracker values (NumberInSeries, Strings), not grid indices. Rows: the top
      /// visible row's value is the maximum; with value 10, a 120 px axis and 30 px rows, YMin = 10
      /// - 4 + 1 = 7. Columns: a first value of 3 with 240/30 = 8 columns visible gives XMax = 3 +
      /// 8 - 1 = 10.
      /// </summary>
      private bool IsVisible(int aColIdx, int aRowIdx)
      {
         const double IntY = 1;

         int AnzProReihe = VSViewControl.GetStrings(Dgv_MPP.FirstDisplayedScrollingRowIndex);
         int YMin = AnzProReihe - Convert.ToInt32(Math.Round(PB_YAchse.Height * IntY / Dgv_MPP.RowTemplate.Height)) + 1;
         if (aRowIdx > AnzProReihe || aRowIdx < YMin)
            return false;

         int XMin = VSViewControl.GetAnzahlInReihe(Dgv_MPP.FirstDisplayedScrollingColumnIndex);
         int XMax = Math.Min(PB_XAchse.Width /Dgv_MPP.Columns[0].Width, Dgv_MPP.Columns.Count)+ XMin - 1;
         if (aColIdx > XMax || aColIdx < XMin)
            return false;

         return true;
      }

      /// <summary>
      /// Tables come first because ResizeMPPTable needs RowCount and the axis painting needs
      /// columns; the menu state and count labels follow.
      /// </summary>
      private void LoadData()
      {
         LoadMPPTable();
         LoadFreeMPPs();
         ResizeMPPTable();
         UpdateMPPContextMenu();
         LoadGesamtModulzahl();
      }

      /// <summary>
      /// Relies on the InverterConstraints added in the constructor staying PaBalken's first child.
      /// </summary>
      private void PaintBars()
      {
         var IConst = (InverterConstraints)PaBalken.Controls[0];
         IConst.PaintBars();
      }

      /// <summary>
      /// Rebuilds the single free cell and gives it the tracker image only when the tracker is
      /// free. Transparent selection colours leave the selection look to the CellPainting handler.
      /// </summary>
      private void LoadFreeMPPs()
      {
         Dgv_FreieMPPs.Columns.Clear();
         Dgv_FreieMPPs.Rows.Clear();

         //*** Spalten fuer aktuellen MPP einfuegen ***
         var Col1 = new DataGridViewImageColumn {Width = 29, ImageLayout = DataGridViewImageCellLayout.Normal};
         Col1.DefaultCellStyle.NullValue = null;

         Dgv_FreieMPPs.Columns.Add(Col1);
         Dgv_FreieMPPs.AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.Transparent;
         Dgv_FreieMPPs.DefaultCellStyle.SelectionBackColor = Color.Transparent;
         Dgv_FreieMPPs.CellBorderStyle = DataGridViewCellBorderStyle.Single;

         Dgv_FreieMPPs.RowCount = 1;
         AlignFreeMPPTable();
         if (VSViewControl.AktMPP.IsFree == false)
            return;

         DataGridViewCell XCell = Dgv_FreieMPPs.Rows[0].Cells[0];
         XCell.Value = imageList2.Images[0];
         XCell.ToolTipText = VSViewControl.AktMPP.GetHint();
      }

      /// <summary>
      /// Adds one column per value from StartX to EndX inclusive; e.g. 5 to 14 gives 10 columns. A
      /// free tracker gets no image here, and its axes are drawn later by ResizeMPPTable.
      /// </summary>
      private void LoadMPPTable()
      {
         Dgv_MPP.Columns.Clear();
         Dgv_MPP.Rows.Clear();

         //*** Spalten fuer max. Anzahl in Reihe einfuegen ***
         for (int i = VSViewControl.StartX; i <= VSViewControl.EndX; i++)
         {
            var Col = new DataGridViewImageColumn {Width = 30, ImageLayout = DataGridViewImageCellLayout.Normal};
            Col.DefaultCellStyle.NullValue = null;

            Dgv_MPP.Columns.Add(Col);
         }

         Dgv_MPP.AlternatingRowsDefaultCellStyle.SelectionBackColor = Color.Transparent;
         Dgv_MPP.DefaultCellStyle.SelectionBackColor = Color.Transparent;
         Dgv_MPP.CellBorderStyle = DataGridViewCellBorderStyle.Single;
         Dgv_MPP.RowCount = VSViewControl.EndY;
         if (VSViewControl.AktMPP.IsFree)
            return;

         DataGridViewCell XCell = Dgv_MPP.Rows[VSViewControl.RowIndex].Cells[VSViewControl.ColumnIndex];
         XCell.Value = imageList2.Images[0];
         XCell.ToolTipText = VSViewControl.AktMPP.GetHint();

         // The previous scroll position is restored first; if the tracker then lies off screen,
         // the view jumps so its cell becomes the first visible one.
         Dgv_MPP.FirstDisplayedScrollingColumnIndex = OldScrollColIndex;
         Dgv_MPP.FirstDisplayedScrollingRowIndex = OldScrollRowIndex;

         if (IsVisible(VSViewControl.AktMPP.NumberInSeries, VSViewControl.AktMPP.Strings) == false)
         {
            Dgv_MPP.FirstDisplayedScrollingColumnIndex = VSViewControl.ColumnIndex;
            Dgv_MPP.FirstDisplayedScrollingRowIndex = VSViewControl.RowIndex;
         }

         PaintXAchse();
         PaintYAchse();
      }

      /// <summary>
      /// Freeing stops if VSViewController.FreeMPP returns false; placing always calls MoveMPP.
      /// Afterwards both grids reload, the cell at the target coordinates is reselected, limits and
      /// validation are rebuilt, and the wiring is recalculated.
      /// </summary>
      private void MoveMPP(int newRow, int newCol)
      {
         if (IsFreeMPP)
         {
            if (VSViewControl.FreeMPP() == false)
               return;
         }
         else
            VSViewControl.MoveMPP(newRow, newCol);

         Dgv_MPP.SuspendLayout();
         Dgv_FreieMPPs.SuspendLayout();
         LoadData();
         // GetActiveGrid is evaluated again here; a drop on the free grid uses row 0, column 0.
         GetActiveGrid().Rows[newRow].Cells[newCol].Selected = true;
         Dgv_MPP.ResumeLayout();
         Dgv_FreieMPPs.ResumeLayout();
         Grenze = GrenzenFactory.CreateGrenzenMPP(VSViewControl.AktMPP);
         ValidMPP = new ValidationMPPTracker(VSViewControl.AktMPP);
         VerschaltungsController.Instance.ReCalculate(false, GrenzenFactory.GetWR(VSViewControl.AktMPP));

         PaintBars();
         // Called a second time after ReCalculate so the count labels show the state after
         // recalculation.
         LoadGesamtModulzahl();
      }

      /// <summary>
      /// Draws a tick and number for each value from the first visible column's value up to EndX.
      /// If more than half of the first column is scrolled away, numbering starts at the next
      /// value. The optimum value is circled and labelled.
      /// </summary>
      private void PaintXAchse()
      {
         if (Dgv_MPP.Columns.Count == 0)
            return;

         const double IntZSp = 4;

         var TmpImage = new Bitmap(PB_XAchse.Width, PB_XAchse.Height);
         using (Graphics TmpGr = Graphics.FromImage(TmpImage))
         {
            long ColBreite = Dgv_MPP.Columns[0].Width;
            long LinesBegin = VSViewControl.GetAnzahlInReihe(Dgv_MPP.FirstDisplayedScrollingColumnIndex);

            if (Dgv_MPP.FirstDisplayedScrollingColumnHiddenWidth > ColBreite / 2)
               LinesBegin++; //im Bild vorhanden

            // The line spans every remaining column: with width 30, EndX 14 and a start of 5, 30 *
            // 9 + 30 = 300.
            int LineLength = Convert.ToInt32((ColBreite*(VSViewControl.EndX - LinesBegin)) + ColBreite);

            var BackBrush = new SolidBrush(ConfigManager.Instance.MiddleBlue);
            var LinePen = new Pen(BackBrush);
            LinePen.Width = 1;
            var TextBrush = new SolidBrush(Settings.Default.SoftRed);
            var AnnotationPen = new Pen(TextBrush);
            AnnotationPen.Width = 1;

            TmpGr.Clear(Color.White);

            TmpGr.DrawLine(LinePen, new Point(0, 0), new Point(LineLength, 0));

            string Text1 = Resources.RS_ModuleInReihe;
            SizeF Size1 = TmpGr.MeasureString(Text1, GUIConfigClass.Instance.SmallFont);

            // The caption goes right of the line when it fits and otherwise is pushed below the
            // numbers at the right edge.
            if (PB_XAchse.Width < LineLength + Convert.ToInt32(Size1.Width))
               TmpGr.DrawString(Text1, GUIConfigClass.Instance.SmallFont, BackBrush, new Point(PB_XAchse.Width - Convert.ToInt32(Size1.Width), (int)IntZSp + 10));
            else
               TmpGr.DrawString(Text1, GUIConfigClass.Instance.SmallFont, BackBrush, new Point(LineLength + 4, 0));


            for (int i = Convert.ToInt32(LinesBegin); i <= VSViewControl.EndX; i++)
            {
               // Ticks sit at column centres: the third drawn value with width 30 lands at 2 * 30
               // + 15 = 75.
               int xPos = ((i - Convert.ToInt32(LinesBegin)) * Convert.ToInt32(ColBreite)) +
                          Convert.ToInt32(ColBreite / 2);

               TmpGr.DrawLine(LinePen, new Point(xPos, 0), new Point(xPos, 3));
               TmpGr.DrawString(i.ToString(), GUIConfigClass.Instance.SmallFont, BackBrush, new PointF(xPos - 6, (float)IntZSp));

               if (i == Grenze.OptInReihe)
               {
                  TmpGr.DrawEllipse(AnnotationPen, new Rectangle(xPos - 9, Convert.ToInt32(IntZSp), 20, 10));
                  TmpGr.DrawString(Resources.RS_Optimum, GUIConfigClass.Instance.SmallFont, TextBrush, new PointF(xPos - 12, (float)(IntZSp + 10)));
               }
            }
         }

         PB_XAchse.Image = TmpImage;
      }

      /// <summary>
      /// Ticks run from the top, while labels are mirrored so 1 sits at the bottom. With 30 px rows
      /// and a top value of 4, the line is 120 high; label 1 is drawn at y = 120 - 15 - 6 = 99 and
      /// label 4 at 120 - 105 - 6 = 9. The ticks are symmetric, so each label still lands beside a
      /// tick.
      /// </summary>
      private void PaintYAchse()
      {
         var TmpImage = new Bitmap(PB_YAchse.Width, PB_YAchse.Height);
         int YPos = PB_YAchse.Width - 1;

         using (Graphics TmpGr = Graphics.FromImage(TmpImage))
         {
            int RowHeight = Dgv_MPP.RowTemplate.Height;
            int AnzProReihe = VSViewControl.GetStrings(Dgv_MPP.FirstDisplayedScrollingRowIndex);
            int LineHeight = RowHeight*AnzProReihe;
            var BackBrush = new SolidBrush(ConfigManager.Instance.MiddleBlue);
            var LinePen = new Pen(BackBrush);
            LinePen.Width = 1;

            TmpGr.Clear(Color.White);

            TmpGr.DrawLine(LinePen, new Point(YPos, 0), new Point(YPos, LineHeight));

            for (int i = 1; i <= AnzProReihe; i++)
            {
               int xPos = ((i - 1) * Convert.ToInt32(RowHeight)) + Convert.ToInt32(RowHeight / 2);
               TmpGr.DrawLine(LinePen, new Point(YPos, xPos), new Point(YPos - 3, xPos));
               TmpGr.DrawString(i.ToString(), GUIConfigClass.Instance.SmallFont, BackBrush, new PointF(YPos - 15, LineHeight - xPos - 6));
            }
         }
         PB_YAchse.Image = TmpImage;
      }

      /// <summary>
      /// Fits row 0 of the layout to the grid: 5 rows of 30 give 150 + 24 = 174, plus the height of
      /// the grid's first child control when it is visible. The result is capped at the panel
      /// height minus row 1.
      /// </summary>
      private void ResizeMPPTable()
      {
         if (Dgv_MPP.RowCount == 0)
            return;

         int MaxHeight = tableLayoutPanel3.Height - Convert.ToInt32(tableLayoutPanel3.RowStyles[1].Height);
         int TmpHeight = Dgv_MPP.RowTemplate.Height*Dgv_MPP.RowCount + 24;
         if (Dgv_MPP.Controls[0].Visible)
            TmpHeight += Dgv_MPP.Controls[0].Height;

         tableLayoutPanel3.RowStyles[0].Height = (float)Math.Min(TmpHeight, MaxHeight);

         PaintYAchse();
         PaintXAchse();
      }

      /// <summary>
      /// Turning the cut off stops the timer and puts the saved image back into the blinking cell.
      /// </summary>
      private void SetIsAusgeschnitten(bool isX)
      {
         if (isX == false && BlinkMPP != null)
         {
            BlinkMPP.Stop();
            XCell.Value = NewValue;
         }

         IsAusgeschnitten = isX;
         UpdateMPPContextMenu();
      }

      /// <summary>
      /// Each cut creates a new timer that toggles the cut cell every 500 ms.
      /// </summary>
      private void StartBlink()
      {
         BlinkMPP = new Timer();

         // Set the interval to 0.5 second.
         BlinkMPP.Interval = 500;
         BlinkMPP.Tick += TimerEventProcessor;

         // Start the timer
         BlinkMPP.Start();
      }

      /// <summary>
      /// The event can fire while InitializeComponent lays out the form, before the constructor has
      /// created VSViewControl.
      /// </summary>
      private void tableLayoutPanel3_Resize(object sender, EventArgs e)
      {
         if (VSViewControl == null)
            return;

         ResizeMPPTable();
         AlignFreeMPPTable();
         PaintBars();
      }

      /// <summary>
      /// Alternates the cell between empty and the cut image, which produces the blink.
      /// </summary>
      private void TimerEventProcessor(Object myObject,
                                       EventArgs myEventArgs)
      {
         if (XCell.Value == null)
            XCell.Value = NewValue;
         else
            XCell.Value = null;
      }

      /// <summary>
      /// Item 0 (cut) is enabled only without a pending cut, and item 1 (paste) only with one.
      /// </summary>
      private void UpdateMPPContextMenu()
      {
         contextMenuStrip2.Items[0].Enabled = !IsAusgeschnitten;
         contextMenuStrip2.Items[1].Enabled = IsAusgeschnitten;
      }

      /// <summary>
      /// Both the help button and the form's HelpRequested event open the same help topic.
      /// </summary>
      private void button8_Click(object sender, EventArgs e)
      {
         ConfigManager.Instance.ShowHelp(HelpIDs.VerschaltungBearbeiten);
      }

      private void button8_HelpRequested(object sender, HelpEventArgs hlpevent)
      {
         ConfigManager.Instance.ShowHelp(HelpIDs.VerschaltungBearbeiten);
      }

      /// <summary>
      /// Disposes the designer-owned components, including the context menu and image list, before
      /// the base form.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
            components.Dispose();
         base.Dispose(disposing);
      }

      /// <summary>
      /// Builds the layout and wires both grids to the same mouse, drag and selection handlers,
      /// each with its own CellPainting handler. The two grids share contextMenuStrip2, and
      /// imageList2 image 0 serves as the tracker marker.
      /// </summary>
      private void InitializeComponent()
      {
         components = new Container();
         var resources = new ComponentResourceManager(typeof(FormVSedit));
         tableLayoutPanel1 = new TableLayoutPanel();
         panel2 = new Panel();
         panel4 = new Panel();
         tableLayoutPanel3 = new TableLayoutPanel();
         PB_YAchse = new PictureBox();
         PB_XAchse = new PictureBox();
         Dgv_MPP = new DataGridView();
         contextMenuStrip2 = new ContextMenuStrip(components);
         ausschneidenToolStripMenuItem = new ToolStripMenuItem();
         einfügenToolStripMenuItem = new ToolStripMenuItem();
         tableLayoutPanel4 = new TableLayoutPanel();
         pictureBox1 = new PictureBox();
         label4 = new Label();
         Lb_Modul = new Label();
         panel6 = new Panel();
         Lb_Modulanzahl = new Label();
         Lb_ModulzahlPV = new Label();
         tableLayoutPanel2 = new TableLayoutPanel();
         panel3 = new Panel();
         Lb_FreeMPP = new Label();
         Dgv_FreieMPPs = new DataGridView();
         label3 = new Label();
         SmallLabel = new Label();
         Lb_Hint = new Label();
         PaBalken = new Panel();
         BottomPanel = new Panel();
         button8 = new Button();
         buttonCancel = new Button();
         imageList2 = new ImageList(components);
         tableLayoutPanel1.SuspendLayout();
         panel2.SuspendLayout();
         panel4.SuspendLayout();
         tableLayoutPanel3.SuspendLayout();
         ((ISupportInitialize)PB_YAchse).BeginInit();
         ((ISupportInitialize)PB_XAchse).BeginInit();
         ((ISupportInitialize)Dgv_MPP).BeginInit();
         contextMenuStrip2.SuspendLayout();
         tableLayoutPanel4.SuspendLayout();
         ((ISupportInitialize)pictureBox1).BeginInit();
         panel6.SuspendLayout();
         tableLayoutPanel2.SuspendLayout();
         panel3.SuspendLayout();
         ((ISupportInitialize)Dgv_FreieMPPs).BeginInit();
         BottomPanel.SuspendLayout();
         SuspendLayout();
         // 
         // tableLayoutPanel1
         // 
         tableLayoutPanel1.BackColor = Color.Transparent;
         resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
         tableLayoutPanel1.Controls.Add(panel2, 0, 0);
         tableLayoutPanel1.Controls.Add(BottomPanel, 0, 1);
         tableLayoutPanel1.Name = "tableLayoutPanel1";
         // 
         // panel2
         // 
         panel2.Controls.Add(panel4);
         panel2.Controls.Add(tableLayoutPanel2);
         resources.ApplyResources(panel2, "panel2");
         panel2.Name = "panel2";
         // 
         // panel4
         // 
         panel4.Controls.Add(tableLayoutPanel3);
         panel4.Controls.Add(tableLayoutPanel4);
         resources.ApplyResources(panel4, "panel4");
         panel4.Name = "panel4";
         // 
         // tableLayoutPanel3
         // 
         resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
         tableLayoutPanel3.Controls.Add(PB_YAchse, 1, 0);
         tableLayoutPanel3.Controls.Add(PB_XAchse, 2, 1);
         tableLayoutPanel3.Controls.Add(Dgv_MPP, 2, 0);
         tableLayoutPanel3.Name = "tableLayoutPanel3";
         tableLayoutPanel3.Resize += tableLayoutPanel3_Resize;
         // 
         // PB_YAchse
         // 
         resources.ApplyResources(PB_YAchse, "PB_YAchse");
         PB_YAchse.Name = "PB_YAchse";
         PB_YAchse.TabStop = false;
         // 
         // PB_XAchse
         // 
         tableLayoutPanel3.SetColumnSpan(PB_XAchse, 2);
         resources.ApplyResources(PB_XAchse, "PB_XAchse");
         PB_XAchse.Name = "PB_XAchse";
         PB_XAchse.TabStop = false;
         // 
         // Dgv_MPP
         // 
         Dgv_MPP.AllowDrop = true;
         Dgv_MPP.AllowUserToAddRows = false;
         Dgv_MPP.AllowUserToDeleteRows = false;
         Dgv_MPP.AllowUserToResizeColumns = false;
         Dgv_MPP.AllowUserToResizeRows = false;
         Dgv_MPP.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         Dgv_MPP.ColumnHeadersVisible = false;
         tableLayoutPanel3.SetColumnSpan(Dgv_MPP, 2);
         Dgv_MPP.ContextMenuStrip = contextMenuStrip2;
         resources.ApplyResources(Dgv_MPP, "Dgv_MPP");
         Dgv_MPP.MultiSelect = false;
         Dgv_MPP.Name = "Dgv_MPP";
         Dgv_MPP.RowHeadersVisible = false;
         Dgv_MPP.RowTemplate.Height = 30;
         Dgv_MPP.RowTemplate.ReadOnly = true;
         Dgv_MPP.CellPainting += Dgv_MPP_CellPainting;
         Dgv_MPP.Scroll += Dgv_MPP_Scroll;
         Dgv_MPP.SelectionChanged += Dgv_MPP_SelectionChanged;
         Dgv_MPP.DragDrop += Dgv_MPP_DragDrop;
         Dgv_MPP.DragEnter += Dgv_MPP_DragEnter;
         Dgv_MPP.DragOver += Dgv_MPP_DragOver;
         Dgv_MPP.MouseDown += Dgv_MPP_MouseDown;
         Dgv_MPP.MouseMove += Dgv_MPP_MouseMove;
         // 
         // contextMenuStrip2
         // 
         contextMenuStrip2.Items.AddRange(new ToolStripItem[] {ausschneidenToolStripMenuItem, einfügenToolStripMenuItem});
         contextMenuStrip2.Name = "contextMenuStrip2";
         resources.ApplyResources(contextMenuStrip2, "contextMenuStrip2");
         contextMenuStrip2.Opening += contextMenuStrip2_Opening;
         // 
         // ausschneidenToolStripMenuItem
         // 
         ausschneidenToolStripMenuItem.Name = "ausschneidenToolStripMenuItem";
         resources.ApplyResources(ausschneidenToolStripMenuItem, "ausschneidenToolStripMenuItem");
         ausschneidenToolStripMenuItem.Click += ausschneidenToolStripMenuItem_Click;
         // 
         // einfügenToolStripMenuItem
         // 
         einfügenToolStripMenuItem.Name = "einfügenToolStripMenuItem";
         resources.ApplyResources(einfügenToolStripMenuItem, "einfügenToolStripMenuItem");
         einfügenToolStripMenuItem.Click += einfügenToolStripMenuItem_Click;
         // 
         // tableLayoutPanel4
         // 
         resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
         tableLayoutPanel4.Controls.Add(pictureBox1, 2, 0);
         tableLayoutPanel4.Controls.Add(label4, 1, 0);
         tableLayoutPanel4.Controls.Add(Lb_Modul, 1, 1);
         tableLayoutPanel4.Controls.Add(panel6, 2, 1);
         tableLayoutPanel4.Name = "tableLayoutPanel4";
         // 
         // pictureBox1
         // 
         pictureBox1.Cursor = Cursors.Hand;
         pictureBox1.Image = Images.meldungen_info;
         resources.ApplyResources(pictureBox1, "pictureBox1");
         pictureBox1.Name = "pictureBox1";
         pictureBox1.TabStop = false;
         pictureBox1.Click += button3_Click;
         // 
         // label4
         // 
         resources.ApplyResources(label4, "label4");
         label4.Name = "label4";
         // 
         // Lb_Modul
         // 
         resources.ApplyResources(Lb_Modul, "Lb_Modul");
         Lb_Modul.Name = "Lb_Modul";
         // 
         // panel6
         // 
         panel6.Controls.Add(Lb_Modulanzahl);
         panel6.Controls.Add(Lb_ModulzahlPV);
         resources.ApplyResources(panel6, "panel6");
         panel6.Name = "panel6";
         // 
         // Lb_Modulanzahl
         // 
         resources.ApplyResources(Lb_Modulanzahl, "Lb_Modulanzahl");
         Lb_Modulanzahl.Name = "Lb_Modulanzahl";
         // 
         // Lb_ModulzahlPV
         // 
         resources.ApplyResources(Lb_ModulzahlPV, "Lb_ModulzahlPV");
         Lb_ModulzahlPV.Name = "Lb_ModulzahlPV";
         // 
         // tableLayoutPanel2
         // 
         resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
         tableLayoutPanel2.Controls.Add(panel3, 1, 3);
         tableLayoutPanel2.Controls.Add(Lb_Hint, 1, 0);
         tableLayoutPanel2.Controls.Add(PaBalken, 1, 2);
         tableLayoutPanel2.Name = "tableLayoutPanel2";
         // 
         // panel3
         // 
         tableLayoutPanel2.SetColumnSpan(panel3, 2);
         panel3.Controls.Add(Lb_FreeMPP);
         panel3.Controls.Add(Dgv_FreieMPPs);
         panel3.Controls.Add(label3);
         panel3.Controls.Add(SmallLabel);
         resources.ApplyResources(panel3, "panel3");
         panel3.Name = "panel3";
         // 
         // Lb_FreeMPP
         // 
         resources.ApplyResources(Lb_FreeMPP, "Lb_FreeMPP");
         Lb_FreeMPP.Name = "Lb_FreeMPP";
         // 
         // Dgv_FreieMPPs
         // 
         Dgv_FreieMPPs.AllowDrop = true;
         Dgv_FreieMPPs.AllowUserToAddRows = false;
         Dgv_FreieMPPs.AllowUserToDeleteRows = false;
         Dgv_FreieMPPs.AllowUserToResizeColumns = false;
         Dgv_FreieMPPs.AllowUserToResizeRows = false;
         resources.ApplyResources(Dgv_FreieMPPs, "Dgv_FreieMPPs");
         Dgv_FreieMPPs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         Dgv_FreieMPPs.ColumnHeadersVisible = false;
         Dgv_FreieMPPs.ContextMenuStrip = contextMenuStrip2;
         Dgv_FreieMPPs.MultiSelect = false;
         Dgv_FreieMPPs.Name = "Dgv_FreieMPPs";
         Dgv_FreieMPPs.RowHeadersVisible = false;
         Dgv_FreieMPPs.RowTemplate.Height = 30;
         Dgv_FreieMPPs.RowTemplate.ReadOnly = true;
         Dgv_FreieMPPs.CellPainting += Dgv_FreieMPPs_CellPainting;
         Dgv_FreieMPPs.SelectionChanged += Dgv_MPP_SelectionChanged;
         Dgv_FreieMPPs.DragDrop += Dgv_MPP_DragDrop;
         Dgv_FreieMPPs.DragEnter += Dgv_MPP_DragEnter;
         Dgv_FreieMPPs.DragOver += Dgv_MPP_DragOver;
         Dgv_FreieMPPs.MouseDown += Dgv_MPP_MouseDown;
         Dgv_FreieMPPs.MouseMove += Dgv_MPP_MouseMove;
         // 
         // label3
         // 
         resources.ApplyResources(label3, "label3");
         label3.Name = "label3";
         // 
         // SmallLabel
         // 
         resources.ApplyResources(SmallLabel, "SmallLabel");
         SmallLabel.Name = "SmallLabel";
         // 
         // Lb_Hint
         // 
         resources.ApplyResources(Lb_Hint, "Lb_Hint");
         tableLayoutPanel2.SetColumnSpan(Lb_Hint, 2);
         Lb_Hint.Name = "Lb_Hint";
         // 
         // PaBalken
         // 
         tableLayoutPanel2.SetColumnSpan(PaBalken, 2);
         resources.ApplyResources(PaBalken, "PaBalken");
         PaBalken.Name = "PaBalken";
         // 
         // BottomPanel
         // 
         BottomPanel.Controls.Add(button8);
         BottomPanel.Controls.Add(buttonCancel);
         resources.ApplyResources(BottomPanel, "BottomPanel");
         BottomPanel.Name = "BottomPanel";
         // 
         // button8
         // 
         resources.ApplyResources(button8, "button8");
         button8.Image = Images.help;
         button8.Name = "button8";
         button8.UseVisualStyleBackColor = true;
         button8.Click += button8_Click;
         button8.HelpRequested += button8_HelpRequested;
         // 
         // buttonCancel
         // 
         resources.ApplyResources(buttonCancel, "buttonCancel");
         buttonCancel.DialogResult = DialogResult.OK;
         buttonCancel.Name = "buttonCancel";
         buttonCancel.UseVisualStyleBackColor = true;
         // 
         // imageList2
         // 
         imageList2.ImageStream = (ImageListStreamer)resources.GetObject("imageList2.ImageStream");
         imageList2.TransparentColor = Color.White;
         imageList2.Images.SetKeyName(0, "pv_Modul_leer.png");
         imageList2.Images.SetKeyName(1, "pv_Modul_gruen.png");
         imageList2.Images.SetKeyName(2, "pv_Modul_gelb.png");
         imageList2.Images.SetKeyName(3, "pv_Modul_rot.png");
         // 
         // FormVSedit
         // 
         resources.ApplyResources(this, "$this");
         AutoScaleMode = AutoScaleMode.Dpi;
         Controls.Add(tableLayoutPanel1);
         FormBorderStyle = FormBorderStyle.FixedDialog;
         MaximizeBox = false;
         MinimizeBox = false;
         Name = "FormVSedit";
         ShowIcon = false;
         ShowInTaskbar = false;
         SizeGripStyle = SizeGripStyle.Hide;
         HelpRequested += button8_HelpRequested;
         tableLayoutPanel1.ResumeLayout(false);
         panel2.ResumeLayout(false);
         panel2.PerformLayout();
         panel4.ResumeLayout(false);
         panel4.PerformLayout();
         tableLayoutPanel3.ResumeLayout(false);
         tableLayoutPanel3.PerformLayout();
         ((ISupportInitialize)PB_YAchse).EndInit();
         ((ISupportInitialize)PB_XAchse).EndInit();
         ((ISupportInitialize)Dgv_MPP).EndInit();
         contextMenuStrip2.ResumeLayout(false);
         tableLayoutPanel4.ResumeLayout(false);
         tableLayoutPanel4.PerformLayout();
         ((ISupportInitialize)pictureBox1).EndInit();
         panel6.ResumeLayout(false);
         panel6.PerformLayout();
         tableLayoutPanel2.ResumeLayout(false);
         tableLayoutPanel2.PerformLayout();
         panel3.ResumeLayout(false);
         panel3.PerformLayout();
         ((ISupportInitialize)Dgv_FreieMPPs).EndInit();
         BottomPanel.ResumeLayout(false);
         ResumeLayout(false);
      }
   }
}
