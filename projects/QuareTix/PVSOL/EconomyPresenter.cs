/*
 * Shows the results of an economic calculation: the payment series, payback time, net present
 * value, return and electricity generation cost are read from the shared ModelClass instance and
 * pushed to the view as a table and formatted strings. The constructor fills the view at once.
 * ShowInputView runs an external dialog, then reloads, recalculates and redisplays only when that
 * dialog returns 0.
 */
using System.Data;
using System.Globalization;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.TelriLor;

namespace QuareTix.PVSOL
{
    public class EconomyPresenter : IEconomyPresenter
    {
        readonly EconomyController EconomyController;
        readonly IEconomyView IEconomyView;
        /// <summary>
        /// This table is reused on each refresh. FillTable rebuilds its columns every time, so the
        /// resource-named column added in the constructor lasts only until the first fill, which
        /// the constructor itself triggers.
        /// </summary>
        readonly DataTable ZahlungsfolgenTable;

        public EconomyPresenter(IEconomyView iEconomyView)
        {
            ZahlungsfolgenTable = new DataTable();
            ZahlungsfolgenTable.Columns.Add(QuareTix.Properties.Resources.RS_Zahlungen, typeof(float));
            IEconomyView = iEconomyView;
            EconomyController = new EconomyController();
            ShowValues();
        }

        public void ShowCalculatedValues()
        {
            ShowValues();
        }

        public void ShowInputView()
        {
            // Values are saved before the dialog opens and loaded back only when it returns 0. Any
            // other return value leaves the controller and view as they were.
            EconomyController.SaveXMLValues();
            var ReturnValue = PVSOL_DllWrapper.ShowDllEconomyDialog(ConfigManager.Instance.GetZipEconomyFile(), ConfigManager.Instance.GetZipProjectFileName());
            if (ReturnValue == 0)
            {
                EconomyController.LoadXMLValues();
                EconomyController.CalculateResults();
                ShowValues();
            }
        }

        private void FillTable()
        {
            ZahlungsfolgenTable.Rows.Clear();
            ZahlungsfolgenTable.Columns.Clear();

            var Result = ModelClass.Instance.EconomyModel.EconomyResult.Zahlungsfolgen;
            var Array = new object[Result.Count];
            var i = 0;
            foreach (var x in Result)
            {
                // Each payment gets one float column, named from 1 upward. Three payments give
                // columns "1", "2" and "3", and a single row holding the three values.
                ZahlungsfolgenTable.Columns.Add((i + 1).ToString(), typeof(float));
                Array[i] = Result[i];
                i++;
            }
            ZahlungsfolgenTable.Rows.Add(Array);
        }

        private void ShowValues()
        {
            FillTable();
            IEconomyView.DiagrammCashFlowResults = ZahlungsfolgenTable;

            string Amortisationsdauer;
            // If payback takes longer than the period considered, the period is shown with a
            // prefix: a payback of 25 over a 20-year period displays "> 20".
            if (ModelClass.Instance.EconomyModel.EconomyResult.Amortisationszeit > ModelClass.Instance.EconomyModel.Betrachtungszeitraum)
            {
                Amortisationsdauer = string.Format("> {0}", ModelClass.Instance.EconomyModel.Betrachtungszeitraum);
            }
            else
            {
                Amortisationsdauer = string.Format("{0}", ModelClass.Instance.EconomyModel.EconomyResult.Amortisationszeit);
            }

            IEconomyView.Amortisationsdauer = string.Format(QuareTix.Properties.Resources.RS_Jahre,
                                                            Amortisationsdauer);
            var Waehrung = NumberFormatInfo.CurrentInfo.CurrencySymbol;
            IEconomyView.Kapitalwert = string.Format("{0}", System.Math.Round(ModelClass.Instance.EconomyModel.EconomyResult.Kapitalwert)) + " " + Waehrung;
            // The stored return is multiplied by 100 for display, so 0.05 shows as "5 %".
            IEconomyView.Rendite = string.Format("{0}", ModelClass.Instance.EconomyModel.EconomyResult.Rendite * 100) + " %";
            IEconomyView.Stromgestehungskosten = string.Format("{0}", ModelClass.Instance.EconomyModel.EconomyResult.Stromgestehungskosten) + " " + Waehrung;
        }
    }
}
