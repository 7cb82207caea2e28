/*
 * Builds and refreshes the component cost grid of the off-grid economics view from the shared
 * project model. The constructor takes the view and picks up the models from ModelClass.Instance.
 * Buidcomponentenliste hands that model to a controller. SetGridFormat creates an empty
 * eight-column table. update_Row copies one component's figures into a row by column index, so the
 * column order in SetGridFormat and the indexes in update_Row have to stay in step.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;
using QuareTix.Source.Deklarationen;
using QuareTix.Source.Deklarationen.Controllers;

namespace QuareTix.PVSOL
{
    /// <summary>
    /// Presenter class for economic overview. Part of MVP-Pattern
    /// </summary>
    public class EconomyOffGridPresenter : IEconomyOffGridPresenter
    {
        /// <summary>
        /// Source for component list and off grid informations
        /// </summary>
        private EconomyOffGridModel Data;
        /// <summary>
        /// Source for consumption informations
        /// </summary>
        private VerbrauchModel VerbrauchData;

        /// <summary>
        /// Controls error, warning & information items
        /// </summary>
        private List<TelriLor.ErrorObj> FehlerList;

        IEconomyOffGridView view;
        private IEconomyOffGridView View
        {
            get { return view; }
            set { view = value; }
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="View">View obj for update purposes</param>
        public EconomyOffGridPresenter(IEconomyOffGridView View)
        {
            // The parameter has the same name as the property, so the assignment needs this. to
            // reach the property.
            this.View = View;
            Data = ModelClass.Instance.EconomyOffGridModel;
            VerbrauchData = ModelClass.Instance.VerbrauchData;
        }

        /// <summary>
        /// Call 5minProject specific component list
        /// </summary>
        public void Buidcomponentenliste()
        {
            ComponentenlisteController ctrController = new ComponentenlisteController();
            // The controller gets the whole Data object, and update_Row later reads components by
            // position from that same object's KomponentenListe.
            ctrController.Componentenliste(Data);
        }

        /// <summary>
        /// Set list datatable view
        /// </summary>
        /// <returns>Datatable for grid object</returns>
        public DataTable SetGridFormat()
        {
            string currencySymbol = NumberFormatInfo.CurrentInfo.CurrencySymbol;
            DataTable dt = new DataTable();

            //Fill work table instead of value
            DataColumn column;

            // Columns are created in display order, and that order fixes the indexes 0 to 7. The
            // first three are read-only text and count columns, and the last five are editable
            // doubles.
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            // Column names come from localized resources, so they change with the language; code
            // that addresses these columns uses indexes instead, as update_Row does.
            column.ColumnName = Resources.RS_Komponenten;
            column.ReadOnly = true;

            dt.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = Resources.RS_Typ;
            column.ReadOnly = true;

            dt.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.Int32");
            column.ColumnName = Resources.RS_InstallierteElemente;
            column.ReadOnly = true;

            dt.Columns.Add(column);

            // This is column index 3, the first one update_Row writes; reordering or inserting
            // columns before it shifts every value update_Row writes.
            column = new DataColumn();
            column.DataType = System.Type.GetType("System.Double");
            column.ColumnName = Resources.RS_Einzelpreis;
            column.ReadOnly = false;

            dt.Columns.Add(column);

            column = new DataColumn();
            column.ColumnName = Resources.RS_Installationskosten;
            column.DataType = System.Type.GetType("System.Double");
            column.ReadOnly = false;

            dt.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.Double");
            column.ColumnName = Resources.RS_Lebensdauer;
            column.ReadOnly = false;

            dt.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.Double");
            column.ColumnName = Resources.RS_Anzahl;
            column.ReadOnly = false;

            dt.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.Double");
            column.ColumnName = Resources.RS_KostenUeberBetrachtungszeitraum;
            column.ReadOnly = false;

            dt.Columns.Add(column);

            // The table is returned without rows; for update_Row to work, row i must describe
            // KomponentenListe[i].
            return dt;
        }

        /// <summary>
        /// Perform update on ... for property changes: To display actual calculation values from projectfiles (called when project is opened)
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="changedElement"></param>
        public void update_Row(DataTable dataGrid, int changedElement)
        {
            // changedElement indexes both the table rows and the component list, so both must hold
            // the same components in the same order; an index missing from either one throws.
            DataRow zeile = dataGrid.Rows[changedElement];
            // The model's observation period is written to the component before its values are
            // read, so KostenLebensdauer is read after the current period has been set.
            Data.KomponentenListe[changedElement].Betrachtungszeitraum = Data.Betrachtungszeitraum.Value;
            // The values go into indexes 3 to 7: price, installation cost, lifetime, quantity and
            // cost over the period; each must convert to the column's Double type.
            zeile[3] = Data.KomponentenListe[changedElement].Kosten;
            zeile[4] = Data.KomponentenListe[changedElement].Installationskosten;
            zeile[5] = Data.KomponentenListe[changedElement].Lebensdauer;
            zeile[6] = Data.KomponentenListe[changedElement].Anzahl;
            zeile[7] = Data.KomponentenListe[changedElement].KostenLebensdauer;
        }
    }
}
