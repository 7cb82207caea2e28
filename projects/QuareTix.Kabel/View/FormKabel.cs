/*
 * Shows a fixed-size tool window listing cable totals. Each inner list of items becomes one
 * ListView row, with its first string in the 220-pixel column and its second in the 120-pixel one,
 * and the GUI configurator styles the form last.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.Kabel.View
{
    /// <summary>
    /// Überblick über alle Kabel: je Querschnitt die Gesamtlänge, eine Zeile je Eintrag von items.
    /// </summary>
    public class FormKabel : Form
    {
        private ListView listView1;

        public FormKabel(IGuiConfigurator aGuiConfig, List<List<string>> items)
        {
            listView1 = new ListView();
            listView1.Dock = DockStyle.Fill;
            listView1.View = System.Windows.Forms.View.Details;
            listView1.HeaderStyle = ColumnHeaderStyle.None;
            listView1.Columns.Add("", 220);
            listView1.Columns.Add("", 120);
            foreach (List<string> item in items)
            {
                // ListViewItem takes the first string as its text and the rest as subitems;
                // strings past the second have no column to show in.
                listView1.Items.Add(new ListViewItem(item.ToArray()));
            }
            Controls.Add(listView1);
            Text = Properties.Resources.RS_UeberblickUeberAlleKabel;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 200);

            // This is called after all controls are added, so the configurator reaches the list
            // view as well.
            aGuiConfig.ConfigureControls(this);
        }
    }
}
