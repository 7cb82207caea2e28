/*
 * Keeps the consumption totals of an off-grid system consistent when a consumption profile is
 * imported, and turns value arrays into a one-row table for display. The presenter keeps the view
 * it receives, its own VerbrauchController, and the VerbrauchData object of the shared ModelClass
 * instance. update_Values changes the caller's arrays in place: it subtracts the old part from the
 * total with subtrahiere_Summe, copies the new profile in, and adds it back with addiere_Summe.
 * The yearly figures are then taken from UserCont.
 */
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Source.Deklarationen;
using QuareTix.Source.Deklarationen.Boundaries;
using System;
using System.Data;
using System.Linq;
using System.Xml;
namespace QuareTix.PVSOL
{
    public class VerbrauchOffGridPresenter : IVerbrauchOffGridPresenter
    {
        #region Attribute

        private VerbrauchModel Data;
        private VerbrauchController UserCont;

        private IVerbrauchOffGridView View { get; set; }

        #endregion

        #region Konstruktor
        public VerbrauchOffGridPresenter(IVerbrauchOffGridView View)
        {
            UserCont = new VerbrauchController();
            this.View = View;
            Data = ModelClass.Instance.VerbrauchData;
        }

        #endregion

        #region Funktionen 

        // Funktion ist wichtig, um falsche Summenberechnungen zu vermeiden
        public void subtrahiere_Summe(double[] Summe, double[] abzuziehen)
        {
            // The loop length comes from Summe, so abzuziehen must have at least as many elements
            // or indexing throws; any extra elements in abzuziehen are ignored.
            int Anzahl = Summe.Length;
            for (int i = 0; i < Anzahl; i++)
            {
                Summe[i] = Summe[i] - abzuziehen[i];
            }
        }

        public void addiere_Summe(double[] summe, double[] addieren)
        {
            // The same length rule as in subtrahiere_Summe applies: addieren needs at least
            // summe.Length elements. Array.Copy in update_Values likewise needs Profil to be at
            // least as long as Teilleistung.
            int Anzahl = summe.Length;
            for (int i = 0; i < Anzahl; i++)
            {
                summe[i] = summe[i] + addieren[i];
            }
        }
        public double[] LoadSystem(XmlDocument plant)
        {
            double[] Werte;
            XMLConverter XMLconv = new XMLConverter();

            try
            {
                Werte = XMLconv.XML2Elements(plant);
            }
            catch (Exception x)
            {
                throw x;
            }

            return Werte;
        }

        // Wenn Der Verbrauch importiert wird
        public void update_Values(double[] Profil, double[] Teilleistung, double[] Gesamtleistung, out double VerbrauchJahr, out double VerbrauchPrioJahr)
        {
            // 1. Falls schon vorhandenes Verbrauchsprofil geladen wird, alte Werte wieder abziehen
            subtrahiere_Summe(Gesamtleistung, Teilleistung);
            // 2. Neue Werte: the new profile replaces the old part, and the total is increased by
            // the new part.
            Array.Copy(Profil, Teilleistung, Teilleistung.Length);
            // Worked example: with Gesamtleistung [10, 5], Teilleistung [4, 1] and Profil [6, 2],
            // the subtraction gives [6, 4], the copy makes Teilleistung [6, 2], and this line
            // gives [12, 6]. The total therefore counts only the newest profile, even when the
            // same slot is imported again.
            addiere_Summe(Gesamtleistung, Teilleistung);
            // Jahresverbrauch
            VerbrauchJahr = UserCont.addiere_alle_Elemente(Gesamtleistung);
            VerbrauchPrioJahr = UserCont.addiere_alle_Elemente(Teilleistung);

            // Runs last, after both out values have been assigned.
            FehlerController.Instance.SendErrors();
        } 
        #endregion


        /// <summary>
        /// Builds a table named Data with one column per month, headed by localized resource
        /// strings, and puts all of Werte into a single row in column order. The row is therefore
        /// meant to receive twelve monthly values.
        /// </summary>
        public DataTable SetDataTable(double[] Werte)
        {
            DataTable DT = new DataTable("Data");
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Jan, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Feb, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Mar, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Apr, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Mai, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Jun, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Jul, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Aug, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Sep, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Okt, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Nov, typeof(Double));
            DT.Columns.Add(QuareTix.Properties.Resources.RS_Dez, typeof(Double));
            object[] Rows = new object[Werte.Count()];
            for (int i = 0; i < Werte.Count(); i++)
            {
                Rows[i] = Werte[i];
            }
            DT.Rows.Add(Rows);

            return DT;
        }
    }
}
