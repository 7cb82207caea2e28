using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuareTix.DB;
using QuareTix.Properties;

namespace QuareTix.PVexpress.Forms
{
    /// <summary>
    /// Window that lists what a database import or update takes over, one line per record: the
    /// product type, company and product that each update message names. It is shown without
    /// blocking, because the import runs on after _ShowDialog, and can be closed once the update
    /// has terminated.
    /// </summary>
    public class FormUpdateProgress : Form, IDBUpdateProgress
    {
        private readonly Label labelMessage;
        private readonly ListView listViewInfos;
        private readonly Button buttonClose;

        /// <summary>
        /// The first columnCount entries of columnCaptions head the list's columns.
        /// </summary>
        public FormUpdateProgress(List<string> columnCaptions, string caption, string message, int columnCount)
        {
            Text = caption;
            Width = 640;
            Height = 420;
            StartPosition = FormStartPosition.CenterScreen;

            labelMessage = new Label { Text = message, Dock = DockStyle.Top, Height = 30 };
            listViewInfos = new ListView { View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true };
            for (int i = 0; i < columnCount && i < columnCaptions.Count; i++)
            {
                listViewInfos.Columns.Add(columnCaptions[i], 200);
            }
            buttonClose = new Button { Text = Resources.RS_Schliessen, Dock = DockStyle.Bottom, Enabled = false };
            buttonClose.Click += (sender, e) => Close();

            Controls.Add(listViewInfos);
            Controls.Add(labelMessage);
            Controls.Add(buttonClose);
        }

        public bool IsDialogVisible { get; set; }

        public void AddUpdateInfos(List<string> list)
        {
            listViewInfos.Items.Add(new ListViewItem(list.ToArray()));
            // The import runs on the window's thread, so the window is repainted here.
            Application.DoEvents();
        }

        public void UpdateTerminated()
        {
            buttonClose.Enabled = true;
        }

        public void _ShowDialog()
        {
            Show();
            IsDialogVisible = true;
            Application.DoEvents();
        }
    }
}
