/*
 * Shows a finished report file inside a List & Label preview control and drives that control
 * through a German-labelled menu. The menu handlers do page navigation, zoom, printing and saving.
 * Callers set Filename, Language, Configurator and the help properties after construction. When
 * the form is first shown, setMenu reads Configurator to hide menu items and toolbar buttons.
 * After that, PageChanged keeps the navigation items enabled or disabled to match the current
 * page. Saving as RTF does not export from the preview; it stores the chosen path in the
 * PrintClass singleton and starts a new print run.
 */
using System;
using System.Windows.Forms;
using QuareTix.Common;
using System.Resources;
using combit.ListLabel13;

namespace QuareTix.Report
{
    public partial class FormProjectReport : Form
    {
        /// <summary>
        /// Backing field for Filename; its value is also pushed into the preview control.
        /// </summary>
        private string m_Filename;
        private string m_Language;

        public FormProjectReport()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the designer-created controls already exist when
            // they are configured.
            GUIConfigClass.Instance.ConfigureControls(this);

            // Joins the directory and the project name as plain strings, with no path separator
            // inserted between them.
            listLabelPreviewControl1.SaveAsFileName = PrintClass.Instance.Dir + PrintClass.Instance.Projektname;
        }

        /// <summary>
        /// Disposes only the preview control; the form itself stays alive.
        /// </summary>
        public void FreeInstance()
        {
            listLabelPreviewControl1.Dispose();
        }

        public string Filename
        {
            get { return m_Filename; }
            set
            {
                m_Filename = value;
                listLabelPreviewControl1.FileName = m_Filename;
            }
        }

        /// <summary>
        /// setMenu reads this when the form is first shown, so it has to be assigned before Show or
        /// ShowDialog.
        /// </summary>
        public ConfigPreview Configurator { get; set; }

        public string Language
        {
            get { return m_Language; }
            set
            {
                m_Language = value;
                // Any value other than exactly "de", including null, switches the control to
                // English. Setting "de" leaves the control's current language unchanged.
                if ("de" != m_Language)
                {
                    listLabelPreviewControl1.Language = combit.ListLabel13.LlLanguage.English;
                }
            }
        }
        /// <summary>
        /// Both help handlers pass HelpFile and HelpKeyWord to Help.ShowHelp with
        /// HelpNavigator.TopicId.
        /// </summary>
        public string HelpFile { get; set; }
        public string HelpKeyWord { get; set; }

       
        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listLabelPreviewControl1.SaveAs();
        }

        /// <summary>
        /// Runs while the save dialog is still open. It tests the chosen path by opening it for
        /// writing and closing it at once. If that throws, for example because the file is held
        /// open, it shows a message and cancels, so the dialog stays up for a new choice.
        /// </summary>
        private void DlgFileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog DlgFile = sender as System.Windows.Forms.SaveFileDialog;
            try
            {
                System.IO.FileStream fstream = System.IO.File.OpenWrite(DlgFile.FileName);
                fstream.Close();
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show(QuareTix.Properties.Resources.RS_RTFSchließen);
                e.Cancel = true;
            }
        }
        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no RTF name stored yet, a default is built from the project name, e.g.
            // "Bericht" gives "Bericht.rtf".
            if (PrintClass.Instance.RTFFilename == "")
            {
                PrintClass.Instance.RTFFilename = PrintClass.Instance.Projektname + ".rtf";
            }
            var saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.InitialDirectory = PrintClass.Instance.Dir;
            saveFileDialog1.Filter = "Dokument (*.rtf)|*.rtf";
            saveFileDialog1.FilterIndex = 1;

            // Hooked up before ShowDialog so that DlgFileOk can reject an unwritable path.
            saveFileDialog1.FileOk += (DlgFileOk);
            saveFileDialog1.FileName = PrintClass.Instance.RTFFilename;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                var filename = saveFileDialog1.FileName;
                // The file name and the directory are stored apart in PrintClass, which the
                // following print run then uses.
                PrintClass.Instance.RTFFilename = System.IO.Path.GetFileName(filename);
                PrintClass.Instance.Dir = System.IO.Path.GetDirectoryName(filename);
                PrintClass.Instance.FreeAndCreateInstance();

                // IsPreviewNotRTF is set to false so that this print run writes RTF instead of a
                // preview.
                PrintClass.Instance.IsPreviewNotRTF = false;
                PrintClass.Instance.Print();

            }
        }

        private void aktuelleSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listLabelPreviewControl1.PrintCurrentPage(true);
        }

        private void mehrereSeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listLabelPreviewControl1.PrintAllPages(true);
        }

        /// <summary>
        /// The "Beenden" menu item (BeendentSMI) is wired to this handler and closes the form.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ersteSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listLabelPreviewControl1.GotoFirst();
        }

        private void vorherigeSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listLabelPreviewControl1.GotoPrevious();
        }

        private void nächsteSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listLabelPreviewControl1.GotoNext();
        }
        private void letzteSeiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listLabelPreviewControl1.GotoLast();
        }
        /// <summary>
        /// The three zoom items map to ZoomTimes2, ZoomRevert and ZoomReset in that order.
        /// </summary>
        private void vergrößernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listLabelPreviewControl1.ZoomTimes2();
        }
        private void verkleinernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listLabelPreviewControl1.ZoomRevert();
        }
        private void seiteAnpassenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listLabelPreviewControl1.ZoomReset();
        }
        private void vollbildmodusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only turns slideshow mode on; no menu item here turns it off.
            listLabelPreviewControl1.SlideshowMode = true;
        }

        private void hilfeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new, unparented Control is passed as the parent of the help window.
            Control cntrl = new Control();
            Help.ShowHelp(cntrl, this.HelpFile, HelpNavigator.TopicId, this.HelpKeyWord);
        }

        /// <summary>
        /// Called at Shown while the preview sits on its first page, so first and previous start
        /// disabled. Menu visibility follows the Configurator flags one for one. The designer shows
        /// every toolbar button, so this method can only hide them. Send, fax, page range and zoom
        /// combo have no menu items and affect only the toolbar.
        /// </summary>
        private void setMenu()
        {
            listLabelPreviewControl1.ToolbarButtons.Exit = combit.ListLabel13.LlButtonState.Hide;
            ersteSeiteToolStripMenuItem.Enabled = false;
            vorherigeSeiteToolStripMenuItem.Enabled = false;
            speichernUnterToolStripMenuItem.Visible = Configurator.IsSave;
            speichernToolStripMenuItem.Visible = Configurator.IsSaveRTF;
            // The print submenu appears when at least one of its two entries is allowed.
            druckenToolStripMenuItem.Visible = Configurator.IsPrintCurrent || Configurator.IsPrintAll;
            aktuelleSeiteToolStripMenuItem.Visible = Configurator.IsPrintCurrent;
            mehrereSeitenToolStripMenuItem.Visible = Configurator.IsPrintAll;
            BeendentSMI.Visible = Configurator.IsExitProj;
            ersteSeiteToolStripMenuItem.Visible = Configurator.IsFirst;
            vorherigeSeiteToolStripMenuItem.Visible = Configurator.IsPrevious;
            naEchsteSeiteTSMI.Visible = Configurator.IsNext;
            letzteSeiteToolStripMenuItem.Visible = Configurator.IsLast;
            vergroEsZernTSMI.Visible = Configurator.IsInZoom;
            verkleinernToolStripMenuItem.Visible = Configurator.IsOutZoom;
            seiteAnpassenToolStripMenuItem.Visible = Configurator.IsFitToPage;
            vollbildmodusToolStripMenuItem.Visible = Configurator.IsFullScreen;
            toolStripMenuItem1.Visible = Configurator.IsHelp;

            if (!Configurator.IsSave)
                listLabelPreviewControl1.ToolbarButtons.SaveAs = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsPrintCurrent)
                listLabelPreviewControl1.ToolbarButtons.PrintCurrentPage = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsPrintAll)
                listLabelPreviewControl1.ToolbarButtons.PrintAllPages = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsExitProj)
                listLabelPreviewControl1.ToolbarButtons.Exit = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsFirst)
                listLabelPreviewControl1.ToolbarButtons.GotoFirst = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsPrevious)
                listLabelPreviewControl1.ToolbarButtons.GotoPrev = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsNext)
                listLabelPreviewControl1.ToolbarButtons.GotoNext = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsLast)
                listLabelPreviewControl1.ToolbarButtons.GotoLast = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsInZoom)
                listLabelPreviewControl1.ToolbarButtons.ZoomTimes2 = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsOutZoom)
                listLabelPreviewControl1.ToolbarButtons.ZoomRevert = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsFitToPage)
                listLabelPreviewControl1.ToolbarButtons.ZoomReset = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsFullScreen)
                listLabelPreviewControl1.ToolbarButtons.SlideshowMode = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsSend)
                listLabelPreviewControl1.ToolbarButtons.SendTo = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsPrintFax)
                listLabelPreviewControl1.ToolbarButtons.PrintToFax = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsComboPage)
                listLabelPreviewControl1.ToolbarButtons.PageRange = combit.ListLabel13.LlButtonState.Hide;
            if (!Configurator.IsComboZoom)
                listLabelPreviewControl1.ToolbarButtons.ZoomCombo = combit.ListLabel13.LlButtonState.Hide;
        }
        /// <summary>
        /// Done at Shown rather than in the constructor, because Configurator can only be set after
        /// construction.
        /// </summary>
        private void FormProjectReport_Shown(object sender, EventArgs e)
        {
           
                setMenu();
        }

        /// <summary>
        /// NewIndex is zero-based. With PageCount 5, NewIndex 4 sets last, which disables next and
        /// last. With a single page, first and last are both true and all four navigation items are
        /// disabled.
        /// </summary>
        private void listLabelPreviewControl1_PageChanged(object sender, ListLabelPreviewControl.PageChangedEventArgs e)
        {
            bool first = e.NewIndex == 0;
            bool last = e.NewIndex == listLabelPreviewControl1.PageCount - 1;

            ersteSeiteToolStripMenuItem.Enabled = !first;
            vorherigeSeiteToolStripMenuItem.Enabled = !first;
            naEchsteSeiteTSMI.Enabled = !last;
            letzteSeiteToolStripMenuItem.Enabled = !last;
        }

        /// <summary>
        /// F1 help reuses the same file, topic and unparented Control approach as the help menu
        /// item.
        /// </summary>
        private void FormProjectReport_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Control cntrl = new Control();
            Help.ShowHelp(cntrl, this.HelpFile, HelpNavigator.TopicId, this.HelpKeyWord);
        }
    }
}
