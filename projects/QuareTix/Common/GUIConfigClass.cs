/*
 * Applies one visual scheme of fonts, colors, borders and sizes to Windows Forms and Infragistics
 * controls. One shared instance, reached through Instance, exposes font and color properties that
 * read from the application settings, from ConfigManager or from fixed values, and each font is
 * created anew on every read. ConfigureControls styles a form, collects all nested child controls
 * through GetAllControls and passes each to ConfigureControl. ConfigureControl runs a series of
 * type checks in order, so a later check that also matches can overwrite earlier settings.
 * UltraTree controls also get a resize handler that refits the last column of each node's column
 * set, and SizeUltraTree does a width-based refit when called directly.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using QuareTix.Common;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.Common
{
    /// <summary>
    /// Diese Klasse hält Verweise auf alle Farben, Schriftarten und das Aussehen der Controls bzw. jeden anderen Aspekt der Benutzeroberfläche.
    /// Alles im Programm was visuelle Aspekte betrifft, sollte hier definiert sein. Außerdem gibt es verschiedene Methoden um die Controls mit den jeweiligen 
    /// Grafikobjekten auszustatten.
    /// </summary>
    public class GUIConfigClass : IGuiConfigurator
    {
        /// <summary>
        /// Shared instance, created lazily by the Instance getter and null until then.
        /// </summary>
        private static GUIConfigClass instance;

        /// <summary>
        /// Protected so that outside code goes through Instance, while derived classes can still
        /// construct.
        /// </summary>
        protected GUIConfigClass()
        {

        }
        /// <summary>
        /// Diese Eigenschaft erzeugt bzw. returned die Instanz dieser Klasse.
        /// </summary>
        public static GUIConfigClass Instance
        {
            get
            {
                // The first read creates the object, and every later read returns that same
                // object.
                if (instance == null)
                {
                    instance = new GUIConfigClass();
                }

                return instance;
            }
        }

        /// <summary>
        /// Diese Eigenschaft erlaubt den Zugriff auf die IGuiConfigurator Eigenschaft
        /// </summary>
        public IGuiConfigurator GuiConfigInterface
        {
            // Returns the static field directly, so it yields the shared instance only after
            // Instance has been read at least once and null before that.
            get
            {
                return instance;
            }
        }

        public Font VESFont
        {
            // Each read builds a new Font, so repeated reads give separate objects with equal
            // settings.
            get
            {
                return new Font("Arial", 8);
            }
        }

        public Font BoldFont
        {
            get
            {
                return new Font("Arial", 8, FontStyle.Bold);
            }
        }

        public Font BigFont
        {
            get
            {
                // Size and style come from ConfigManager, and the style number is cast straight to
                // the FontStyle flags, so for example a value combining Bold and Italic gives a
                // bold italic font.
                Font f = new Font("Arial", ConfigManager.Instance.BigFontSize, (FontStyle)ConfigManager.Instance.BigFontStyle);
                return f;
            }
        }

        public Font SmallFont
        {
            get
            {
                return new Font("Arial", 7);
            }
        }

        public Color LightGrey
        {
            get
            {
                // Comes from the application settings, so a change there alters every control
                // styled after the change.
                return Properties.Settings.Default.LightGrey;
            }
        }

        public Color BackColor
        {
            get
            {
                return Properties.Settings.Default.BackColor;
            }
        }

        public Color DarkBlue
        {
            get
            {
                // Unlike the grey and background colors, the blue tones come from ConfigManager
                // rather than the application settings.
                return ConfigManager.Instance.DarkBlue;
            }
        }


        public Color ErrorColor
        {
            get
            {
                return Color.Red;
            }
        }


        /// <summary>
        /// Diese Methode kann als einziges Control im Programm verwendet werden, um alle anderen Controls zu aktualisieren.
        /// </summary>
        public void ConfigureControls(Control control)
        {
            // Only a Form root gets these window settings, and any other root control is left
            // unstyled because GetAllControls returns descendants only.
            if (control is Form)
            {
                Form frm = (Form)control;
                frm.BackColor = Properties.Settings.Default.LightGrey;
                frm.ShowIcon = false;
                frm.ShowInTaskbar = false;
                // The icon is read from the file path that ConfigManager returns for the current
                // assembly.
                frm.Icon = Icon.ExtractAssociatedIcon(ConfigManager.Instance.GetCurrentAssembly());
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            }
            // Every descendant at any depth is styled, not just the direct children.
            foreach (Control c in GetAllControls(control))
            {
                ConfigureControl(c);
            }

        }

        public void ConfigureControl(Control c)
        {
            // The checks below are not exclusive: a control matching several types gets every
            // matching block, applied from top to bottom, and only the Panel block can end the
            // method early.
            if (c is Button)
            {
                Button btn = (Button)c;
                btn.FlatStyle = FlatStyle.Standard;
                // The button takes its parent's back color, so the parent must be set before
                // styling.
                btn.BackColor = btn.Parent.BackColor;
                btn.Cursor = Cursors.Hand;
                btn.Font = VESFont;
                btn.Height = 25;
                // Text and image are arranged side by side only when both are present.
                if(btn.Text != "" && btn.Image != null)
                    btn.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            if (c is CheckBox)
            {
                CheckBox ckb = c as CheckBox;
                ckb.Font = VESFont;
            }
            if (c is ComboBox)
            {
                ComboBox cmb = c as ComboBox;
                // DropDownList lets the user pick only from the list and not type free text.
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.Font = VESFont;
            }
            if (c is ContextMenuStrip)
            {
                ContextMenuStrip cms = c as ContextMenuStrip;
                cms.Font = VESFont;
            }
            if (c is DataGridView)
            {
                DataGridView dgv = c as DataGridView;
                dgv.BackgroundColor = Properties.Settings.Default.BackColor;
                dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
                dgv.AlternatingRowsDefaultCellStyle.SelectionBackColor = Properties.Settings.Default.SelectionBlue;
                dgv.AlternatingRowsDefaultCellStyle.SelectionForeColor = Color.Black;
                dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = Properties.Settings.Default.LightGrey;
                dgv.ColumnHeadersDefaultCellStyle.BackColor = Properties.Settings.Default.LightGrey;
                dgv.ColumnHeadersDefaultCellStyle.ForeColor = ConfigManager.Instance.DarkBlue;
                dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = ConfigManager.Instance.DarkBlue;
                dgv.RowHeadersDefaultCellStyle.SelectionBackColor = Properties.Settings.Default.LightGrey;
                dgv.RowHeadersDefaultCellStyle.BackColor = Properties.Settings.Default.LightGrey;
                dgv.RowHeadersDefaultCellStyle.ForeColor = ConfigManager.Instance.DarkBlue;
                dgv.RowHeadersDefaultCellStyle.SelectionForeColor = ConfigManager.Instance.DarkBlue;
                // WinForms ignores the custom header colors set above while header visual styles
                // are on, so turning them off makes those colors show.
                dgv.EnableHeadersVisualStyles = false;
                dgv.Font = VESFont;
                dgv.DefaultCellStyle.SelectionBackColor = Properties.Settings.Default.SelectionBlue;
                dgv.DefaultCellStyle.SelectionForeColor = Color.Black;

                dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;
                dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
                dgv.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            }
            if (c is GroupBox)
            {
                GroupBox gb = (GroupBox)c;
                gb.Font = VESFont;
            }
            // A LinkLabel is also a Label, so it runs this block first and the LinkLabel block
            // below then overwrites its font and link color.
            if (c is Label)
            {
                Label lbl = (Label)c;
                // Every label starts with the normal font, and the name checks below can override
                // it; the last matching check wins, for example a name containing both lblCaption
                // at the start and lblGraphic ends up with the small font.
                lbl.Font = VESFont;
                // Only an exact name of lblHeadLine gets the big font, while the caption and
                // explanation labels match by prefix and the graphic labels match anywhere in the
                // name.
                if (lbl.Name == "lblHeadLine")
                {
                    lbl.ForeColor = ConfigManager.Instance.DarkBlue;
                    lbl.Font = BigFont;
                }
                if (lbl.Name.StartsWith("lblCaption"))
                {
                    lbl.Font = BoldFont;
                    lbl.ForeColor = ConfigManager.Instance.DarkBlue;
                }
                if (lbl.Name.StartsWith("lblExplaination"))
                {
                    lbl.Font = SmallFont;
                }
                if (lbl.Name.Contains("lblGraphic"))
                {
                    lbl.ForeColor = Properties.Settings.Default.DarkGrey;
                    lbl.Font = SmallFont;
                }
            }
            if (c is LinkLabel)
            {
                LinkLabel lbl = (LinkLabel)c;
                lbl.Font = SmallFont;
                lbl.LinkColor = ConfigManager.Instance.DarkBlue;
                if (lbl.Name.StartsWith("lblExplaination"))
                {
                    lbl.Font = SmallFont;
                }
            }
            if (c is NumericUpDown)
            {
                NumericUpDown nud = (NumericUpDown)c as NumericUpDown;
                nud.Height = 21;
                nud.Font = VESFont;
                // Numbers are aligned right, as the UltraNumericEditor and UltraCurrencyEditor
                // blocks below also do.
                nud.TextAlign = HorizontalAlignment.Right;
            }
            // Every Panel subclass, TabPage included, enters this block.
            if (c is Panel)
            {
                Panel pnl = (Panel)c;
                if (pnl.Name.StartsWith("pnlQuellbalken"))
                {
                    pnl.BackColor = ConfigManager.Instance.LightBlue;
                    // Returning here ends styling for this control, so no later type check runs
                    // for it.
                    return;
                }
                else if (pnl.Name == "pnlCaption")
                {
                    pnl.BackColor = Properties.Settings.Default.LightGrey;
                    return;
                }
                else if (pnl.Name.StartsWith("pnlWhite"))
                {
                    // No return follows, so pnlWhite panels go on through the remaining checks.
                    pnl.BackColor = Properties.Settings.Default.BackColor;
                }
            }
            if (c is RadioButton)
            {
                RadioButton rdb = c as RadioButton;
                rdb.Font = VESFont;
            }
            if (c is TabPage)
            {
                TabPage page = c as TabPage;
                // Turning off the visual-style back color is needed for the BackColor set next to
                // take effect.
                page.UseVisualStyleBackColor = false;
                page.BackColor = Properties.Settings.Default.BackColor;
                page.Font = VESFont;
            }
            // Tab pages of the Infragistics tab control get the background color here and get the
            // font again in a second block further down.
            if (c is UltraTabPageControl)
            {
                UltraTabPageControl utp = c as UltraTabPageControl;
                utp.BackColor = Properties.Settings.Default.BackColor;
                utp.Font = VESFont;
            }
            if (c is ListBox)
            {
                ListBox lb = c as ListBox;
                lb.Font = VESFont;
            }
            if (c is TextBox)
            {
                TextBox tb = c as TextBox;
                tb.Font = VESFont;
            }
            if (c is TreeView)
            {
                TreeView tv = c as TreeView;
                tv.Font = VESFont;
                tv.BackColor = Properties.Settings.Default.BackColor;
                tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
            // MenuStrip derives from ToolStrip, so a menu strip gets this grey back color first
            // and the MenuStrip block then replaces it with the middle blue.
            if (c is ToolStrip)
            {
                ToolStrip ts = c as ToolStrip;
                ts.Font = VESFont;
                ts.BackColor = Properties.Settings.Default.LightGrey;
            }
            if (c is MenuStrip)
            {
                MenuStrip ms = c as MenuStrip;
                ms.BackColor = ConfigManager.Instance.MiddleBlue;
                ms.Font = VESFont;
            }
            if (c is UltraComboEditor)
            {
                UltraComboEditor uce = c as UltraComboEditor;
                uce.Font = VESFont;
                uce.UseOsThemes = DefaultableBoolean.False;
                uce.BorderStyle = UIElementBorderStyle.Solid;
                uce.Appearance.BorderColor = ConfigManager.Instance.MiddleBlue;
                uce.ButtonStyle = UIElementButtonStyle.Office2003WindowsXPToolbar;
            }
            if (c is UltraButton)
            {
                UltraButton btn = c as UltraButton;
                btn.BackColor = btn.Parent.BackColor;
                btn.Cursor = Cursors.Hand;
                btn.Font = VESFont;
                btn.Height = 25;
            }
            if (c is UltraGrid)
            {
                UltraGrid grid = c as UltraGrid;
                grid.Font = VESFont;
                grid.DisplayLayout.BorderStyle = UIElementBorderStyle.FixedSingle;
                // The active row is highlighted with the same selection blue and black text used
                // for DataGridView selections.
                grid.DisplayLayout.Override.ActiveRowAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                grid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.Black;
            }
            if (c is UltraLabel)
            {
                UltraLabel lbl = c as UltraLabel;
                lbl.Font = VESFont;
                // Uses the same name rules as the standard Label block above, without the
                // lblGraphic case.
                if (lbl.Name == "lblHeadLine")
                {
                    lbl.ForeColor = ConfigManager.Instance.DarkBlue;
                    lbl.Font = BigFont;
                }
                if (lbl.Name.StartsWith("lblCaption"))
                {
                    lbl.Font = BoldFont;
                    lbl.ForeColor = ConfigManager.Instance.DarkBlue;
                }
                if (lbl.Name.StartsWith("lblExplaination"))
                {
                    lbl.Font = SmallFont;
                }
            }
            if (c is UltraTabControl)
            {
                UltraTabControl tb = c as UltraTabControl;
                tb.Font = VESFont;
                // The tab control's selected tab, hover state and client area all share the
                // background color and dark grey borders, while the header strip behind the tabs
                // uses the selection blue.
                tb.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
                tb.Appearance.BorderColor2 = Color.DarkGray;
                tb.Appearance.BorderColor = Color.DarkGray;
                tb.Appearance.ForeColor = Color.Black;
                tb.HotTrackAppearance.BorderColor = Color.DarkGray;
                tb.HotTrackAppearance.BorderColor2 = Color.DarkGray;
                tb.HotTrackAppearance.BackColor = Properties.Settings.Default.BackColor;
                tb.HotTrackAppearance.BackColor2 = Properties.Settings.Default.BackColor;
                tb.SelectedTabAppearance.ForeColor = ConfigManager.Instance.DarkBlue;
                tb.SelectedTabAppearance.BorderColor = Color.DarkGray;
                tb.SelectedTabAppearance.BorderColor2 = Color.DarkGray;
                tb.SelectedTabAppearance.BackColor = Properties.Settings.Default.BackColor;
                tb.SelectedTabAppearance.BackColor2 = Properties.Settings.Default.BackColor;
                tb.SelectedTabAppearance.FontData.Bold = DefaultableBoolean.True;
                tb.ClientAreaAppearance.BorderColor = Color.DarkGray;
                tb.ClientAreaAppearance.BorderColor2 = Color.DarkGray;
                tb.ClientAreaAppearance.BackColor = Properties.Settings.Default.BackColor;
                tb.ClientAreaAppearance.BackColor2 = Properties.Settings.Default.BackColor;
                tb.TabHeaderAreaAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                tb.TabHeaderAreaAppearance.BackColor2 = Properties.Settings.Default.SelectionBlue;
                tb.TabHeaderAreaAppearance.BorderColor = Color.DarkGray;
                tb.TabHeaderAreaAppearance.BorderColor2 = Color.DarkGray;
            }
            if (c is UltraTextEditor)
            {
                UltraTextEditor ute = c as UltraTextEditor;
                ute.Font = VESFont;
                ute.UseOsThemes = DefaultableBoolean.False;
                ute.BorderStyle = UIElementBorderStyle.Solid;
                ute.Appearance.BorderColor = ConfigManager.Instance.MiddleBlue;
            }
            if (c is UltraTabPageControl)
            {
                UltraTabPageControl utp = c as UltraTabPageControl;
                utp.Font = VESFont;
            }
            if (c is UltraChart)
            {
                UltraChart uc = c as UltraChart;
                uc.BackColor = Properties.Settings.Default.BackColor;
                uc.BorderStyle = System.Windows.Forms.BorderStyle.None;
                uc.TitleTop.Font = VESFont;
                uc.TitleTop.FontColor = ConfigManager.Instance.DarkBlue;
                uc.TitleLeft.Font = VESFont;
                uc.TitleLeft.FontColor = Color.DimGray;
                uc.TitleBottom.Font = VESFont;
                uc.TitleBottom.FontColor = Color.DimGray;
                uc.TitleLeft.Font = VESFont;
                uc.TitleLeft.FontColor = Color.DimGray;
                // Using the same color as start and end puts every series in the chart's color
                // model on the dark blue.
                uc.ColorModel.ColorBegin = ConfigManager.Instance.DarkBlue;
                uc.ColorModel.ColorEnd = ConfigManager.Instance.DarkBlue;
                uc.Axis.X.Labels.Font = VESFont;
                uc.Axis.Y.Labels.Font = VESFont;
                uc.Axis.X.Labels.FontColor = Color.DimGray;
                uc.Axis.Y.Labels.FontColor = Color.DimGray;
                uc.Axis.X.LineColor = Color.DimGray;
                uc.Axis.Y.LineColor = Color.DimGray;
                uc.Legend.BackgroundColor = Properties.Settings.Default.BackColor;
                uc.Legend.BorderColor = ConfigManager.Instance.DarkBlue;
                uc.Legend.FontColor = Color.DimGray;
                uc.Legend.Font = VESFont;
            }
            if (c is UltraNumericEditor)
            {
                UltraNumericEditor une = c as UltraNumericEditor;
                une.Height = 21;
                une.Font = VESFont;
                // A space as prompt character shows unfilled mask positions as blanks instead of a
                // visible prompt sign.
                une.PromptChar = ' ';
                une.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                une.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                une.BorderStyle = UIElementBorderStyle.Solid;
                une.Appearance.BorderColor = ConfigManager.Instance.MiddleBlue;
                une.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            }
            //CurrencyEdit
            if (c is UltraCurrencyEditor)
            {
                UltraCurrencyEditor uce = c as UltraCurrencyEditor;
                uce.Height = 21;
                uce.Font = VESFont;
                uce.PromptChar = ' ';
                uce.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                uce.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
                uce.BorderStyle = UIElementBorderStyle.Solid;
                uce.Appearance.BorderColor = ConfigManager.Instance.MiddleBlue;
            }
            if (c is UltraTree)
            {
                UltraTree ut = c as UltraTree;
                ut.BorderStyle = UIElementBorderStyle.FixedSingle;
                ut.Font = VESFont;
                ut.Override.SelectedNodeAppearance.BackColor = Properties.Settings.Default.SelectionBlue;
                ut.Override.SelectedNodeAppearance.ForeColor = Color.Black;
                ut.DisplayStyle = UltraTreeDisplayStyle.WindowsVista;
                // With HideSelection off, the selected node stays highlighted when the tree loses
                // focus.
                ut.HideSelection = false; /* neuer handler, damit die columnauswahl in richtige Breite resized wird bzw. eingeblendet wird */
                // Each resize of the tree reruns SetColumnWidth over all nodes through this
                // handler.
                ut.SizeChanged += new EventHandler(ultraTree_SizeChanged);
            }
            if (c is UltraPictureBox)
            {
                UltraPictureBox upb = c as UltraPictureBox;
                upb.BorderStyle = UIElementBorderStyle.Solid;
                upb.Appearance.BorderColor = ConfigManager.Instance.MiddleBlue;
            }
            if (c is UltraGroupBox)
            {
                UltraGroupBox ugb = c as UltraGroupBox;
                ugb.Font = VESFont;
            }
        }
        /// <summary>
        /// Returns all descendants of source, not source itself, as a lazily evaluated sequence.
        /// The direct children come first, then the descendants of the first child, then those of
        /// the second, and so on. Union compares by reference, so a control never appears twice; a
        /// control with no children yields an empty list.
        /// </summary>
        public static IEnumerable<Control> GetAllControls(Control source)
        {

            if (source.Controls.Count == 0) { return new List<Control>(); }
            else
            {
                var c = source.Controls.Cast<Control>().Select(x => x);
                // The loop walks the original child sequence captured at its start, so reassigning
                // c inside it only grows the result and does not change what is iterated.
                foreach (Control child_elem in c)
                {
                    c = c.Union(GetAllControls(child_elem));
                }
                return c;
            }
        }

        /// <summary>
        /// Fits the last column of every node's column set to the tree's current width, node by
        /// node and depth first.
        /// </summary>
        public static void SizeUltraTree(UltraTree tree)
        {
            foreach (UltraTreeNode node in tree.Nodes)
            {
                SizeNode(node, tree);
            }
        }

        /// <summary>
        /// Visits the whole subtree, including the children of nodes that have no column set of
        /// their own.
        /// </summary>
        private static void SizeNode(UltraTreeNode node, UltraTree tree)
        {
            if (node.Override.ColumnSet != null)
            {
                // Available width is the tree width minus five and minus one indent per level
                // including the node's own. For example, width 400, indent 20 and a root node at
                // level 0 give 400 - 5 - 20 = 375; with two leading columns of 100 and 80, the
                // last column gets 195.
                int tw = tree.Width - 5 - tree.Indent * (node.Level + 1);
                for (int i = 0; i < node.Override.ColumnSet.Columns.Count - 1; i++)
                {
                    tw -= node.Override.ColumnSet.Columns[i].LayoutInfo.PreferredCellSize.Width;
                }
                UltraTreeNodeColumn c = node.Override.ColumnSet.Columns[node.Override.ColumnSet.Columns.Count - 1];
                // When the leading columns already fill the width, the last column keeps its
                // current size.
                if (tw > 0)
                {
                    c.LayoutInfo.PreferredCellSize = new Size(tw, c.LayoutInfo.PreferredCellSize.Height);
                }
            }
            foreach (UltraTreeNode child in node.Nodes)
            {
                SizeNode(child, tree);
            }
        }

        /// <summary>
        /// Attached by ConfigureControl to every styled UltraTree, and does nothing if the sender
        /// is not an UltraTree.
        /// </summary>
        static void ultraTree_SizeChanged(object sender, EventArgs e)
        {
            UltraTree tree = sender as UltraTree;
            if (tree == null) { return; }
            foreach (UltraTreeNode node in tree.Nodes)
            {
                SetColumnWidth(node, tree);
            }
        }

        /// <summary>
        /// Lets the control's own auto-resize stretch the last column to fill, instead of the width
        /// arithmetic used in SizeNode.
        /// </summary>
        private static void SetColumnWidth(UltraTreeNode node, UltraTree tree)
        {
            if (node.Override.ColumnSet != null)
            {
                UltraTreeNodeColumn c = node.Override.ColumnSet.Columns[node.Override.ColumnSet.Columns.Count - 1];
                c.PerformAutoResize(ColumnAutoSizeMode.FillLastNode);
            }
            else
            {
                // Nodes without a column set only recompute their layout metrics, and their
                // children are still visited below.
                node.RefreshMetrics();
            }
            foreach (UltraTreeNode child in node.Nodes)
            {
                SetColumnWidth(child, tree);
            }
        }
    }
}
