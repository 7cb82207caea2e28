/*
 * Shows a line chart of a consumer group's load-shedding consumption and lets the user edit that
 * group's single consumers or load profile through an external consumer dialog. Each edit button
 * opens the dialog, which writes an XML file into the temp folder. The control loads that file
 * into the shared doc, passes it to the presenter, stores the result on VerbraucherGrup, redraws
 * the chart from VerbraucherGrup.Priolast, raises Button_clicked and sends collected errors.
 * MaleGrafik fills VerbrauchTable before SetAxes reads its first row.
 */
using QuareTix.Common;
using QuareTix.DB.PV;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.PVSOL;
using QuareTix.Source.Deklarationen;
using QuareTix.Source.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using QuareTix.WebServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Image = System.Drawing.Image;
using QuareTix.Interfaces;
using Infragistics.Win.UltraWinChart;
using Ionic.Zip;
using Point = System.Drawing.Point;
using QuareTix.PVexpress.MainPages;

namespace QuareTix.PVexpress.MainPages
{
    /// <summary>
    /// PVexpress_Mask_PrioLastabwurf
    /// </summary>
    public partial class ucLastabwurf : UserControl
    {
        /// <summary>
        /// Node text. It is compared with resource strings to set up the priority link, and it
        /// becomes part of the temp file path and the chart title.
        /// </summary>
        private string SelectedNode;

        /// <summary>
        /// Passed to FormChart. It keeps its initial true when the node is the one without load
        /// shedding, because aktivate_lLPrio does not set it then.
        /// </summary>
        bool isPrio1 = true;

        VerbrauchController UserCont = new VerbrauchController();

        /// <summary>
        /// Only VerbrauchJahr is read here; a value of zero switches SetAxes to a fixed scale.
        /// </summary>
        VerbrauchModel Data;

        VerbrauchGruppe VerbraucherGrup;

        IVerbrauchOffGridPresenter IVerbrauchOffGridPresenter { get; set; }

        /// <summary>
        /// Occurs when a User presses an Button.
        /// </summary>
        public event EventHandler Button_clicked;

        /// <summary>
        /// Shared between GetConsumerDLG, which loads the dialog's file into it, and the click
        /// handlers, which hand it to LoadSystem right afterwards.
        /// </summary>
        private XmlDocument doc = new XmlDocument();

        /// <summary>
        /// Set by MaleGrafik; SetAxes scans only its first row.
        /// </summary>
        private DataTable VerbrauchTable;

        /// <summary>
        /// SelectedNode and the presenter must be assigned before aktivate_lLPrio and MaleGrafik
        /// run, since both read them.
        /// </summary>
        public ucLastabwurf(IVerbrauchOffGridPresenter Presenter, VerbrauchGruppe VerbraucherGrup, VerbrauchModel Data, string SelectedNode)
        {            
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            GUIConfigClass.Instance.ConfigureControls(this);
            this.Data = Data;
            this.SelectedNode = SelectedNode;
            this.VerbraucherGrup = VerbraucherGrup;
            this.IVerbrauchOffGridPresenter = Presenter;
            aktivate_lLPrio();
            MaleGrafik(UserCont.umwandel_std_Monat(VerbraucherGrup.Priolast));
        }


        private void aktivate_lLPrio()
        {
            if (SelectedNode == QuareTix.Properties.Resources.RS_VerbrauchOhneLastabwurf)
            {
                this.lLPrio.Enabled = false;
                this.lLPrio.Visible = false;               
            }
            else
            {
                this.lLPrio.Enabled = true;
                this.lLPrio.Visible = true;
                // True only for the priority text followed by "1"; a node ending in "2" gives
                // false.
                if (SelectedNode == QuareTix.Properties.Resources.RS_VerbrauchNachPrio + "1")
                {
                    isPrio1 = true;
                }
                else
                {
                    isPrio1 = false;
                }
            }
        }

        private void lLPrio_Click(object sender, EventArgs e)
        {
            // Opens a modal chart of VerbraucherGrup.Prio, titled with the node text.
            QuareTix.Source.Forms.FormChart chart = new QuareTix.Source.Forms.FormChart(VerbraucherGrup.Prio, isPrio1);
            chart.Text = SelectedNode;
            chart.ShowDialog();
        }

        private void uBEinzelverbraucher_Click(object sender, EventArgs e)
        {
            ///Prio Einzelverbraucher anlegen oder bearbeiten
            GetConsumerDLG(QuareTix.Properties.Resources.RS_ConsumerPrioEinzelFile, true);
            // doc now holds the file the dialog just wrote; the result replaces only the
            // single-consumer part before the chart is rebuilt from Priolast.
            VerbraucherGrup.EinzelverbraucherPrio = IVerbrauchOffGridPresenter.LoadSystem(doc);
            MaleGrafik(UserCont.umwandel_std_Monat(VerbraucherGrup.Priolast));
            if (Button_clicked != null)
            {
                Button_clicked(this, new EventArgs());
            }

            FehlerController.Instance.SendErrors();
        }

        private void uBLastprofil_Click(object sender, EventArgs e)
        {

            GetConsumerDLG(QuareTix.Properties.Resources.RS_ConsumerPrioLastFile, false);
            // Same flow as the single-consumer button, but the dialog runs in load-profile mode
            // and the result replaces LastprofilPrio.
            VerbraucherGrup.LastprofilPrio = IVerbrauchOffGridPresenter.LoadSystem(doc);
            MaleGrafik(UserCont.umwandel_std_Monat(VerbraucherGrup.Priolast));
            if (Button_clicked != null)
            {
                Button_clicked(this, new EventArgs());
            }

            FehlerController.Instance.SendErrors();
        }

        private void GetConsumerDLG(string Profil, bool IsEinzelverbraucher)
        {
            // Folder, node text and file name are joined with no separator. The dialog writes to
            // this path, and doc.Load reads it back; XmlDocument.Load throws if no readable file
            // is there.
            string tempPath = ConfigManager.Instance.TempFolder  + SelectedNode + Profil;
            string consumptionFolderVES = ConfigManager.Instance.GetConsumptionFolderVES();
            string pvSolPath = ConfigManager.Instance.GetUserConsumptionFolder();
            string wdpath = ModelClass.Instance.ProjectData.MeteoFile.Value;

            PVSOL_DllWrapper.VerbraucherDialogAufrufen(new StringBuilder(tempPath, 1000), new StringBuilder(consumptionFolderVES, 1000), new StringBuilder(pvSolPath, 1000), new StringBuilder(wdpath, 1000), IsEinzelverbraucher);
            doc.Load(tempPath);
        }


        private void MaleGrafik(double[] Werte)
        {
            /***Grafik mal.***/
            VerbrauchTable = IVerbrauchOffGridPresenter.SetDataTable(Werte);

            uCVerbrauch.TitleTop.Text = QuareTix.Properties.Resources.RS_Jaehrlicher + " kWh " + SelectedNode;
            uCVerbrauch.TitleLeft.Text = QuareTix.Properties.Resources.RS_VerbrauchKWh;
            uCVerbrauch.TitleBottom.Text = QuareTix.Properties.Resources.RS_Monate;
            // Must follow the assignment to VerbrauchTable above, because SetAxes reads that
            // table.
            SetAxes();
            uCVerbrauch.Data.DataSource = VerbrauchTable;
            uCVerbrauch.Data.DataBind();
            uCVerbrauch.ColorModel.CustomPalette = new Color[] { Properties.Settings.Default.DarkBlue, Properties.Settings.Default.DarkBlue, Properties.Settings.Default.DarkBlue };
        }

        private void SetAxes()
        {
            double maxchartValue = 0;
            // Das Chart-Modul braucht immer den höchsten wert, für die Skalierung, darum wird hier der jeweils höchste Wert gesucht.
            uCVerbrauch.Axis.Y.RangeType = AxisRangeType.Custom;
            uCVerbrauch.Axis.Y.RangeMin = 0d;
            object[] t = this.VerbrauchTable.Rows[0].ItemArray;
            // With no yearly consumption, 0 × 1.20 would make the maximum equal the minimum of 0,
            // so a fixed maximum of 10 keeps the axis span nonzero.
            if (Data.VerbrauchJahr == 0)
            {
                uCVerbrauch.Axis.Y.RangeMax = 10d;
            }
            else
            {
                for (int i = 0; i < t.Length; i++)
                {
                    maxchartValue = Math.Max(maxchartValue, t[i].ToFloat());
                }
                // Adds 20% headroom over the largest value; for example, a peak of 500 kWh gives
                // an axis maximum of 600.
                uCVerbrauch.Axis.Y.RangeMax = maxchartValue * 1.20;
            }
        }
    }
}
