/*
 * Holds result data for display: a ResultsGroup pairs a name with one DataTable grid and a list of
 * Diagramm charts. Each Diagramm carries its own table, title, axis captions and chart settings.
 * Diagramm guarantees a non-empty table by swapping an empty one for a placeholder. Its base
 * constructor fixes the chart defaults, and the sized constructor chains to it before setting
 * width and height.
 */
using Infragistics.UltraChart.Shared.Styles;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;

namespace QuareTix.PVexpress.Deklarationen
{
    public class ResultsGroup
    {
        private string name;
        /// <summary>
        /// Stored as handed to the constructor; the list is not copied, so later changes made
        /// through the caller's reference also show up here.
        /// </summary>
        private List<Diagramm> diagramme;
        private DataTable grid;
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return name;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                name = value;
            }
        }
        public List<Diagramm> Diagramme
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return diagramme;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                diagramme = value;
            }
        }
        public DataTable Grid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return grid;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                grid = value;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ResultsGroup(string name, DataTable Grid, List<Diagramm> Diagramme)
        {
            this.Name = name;
            this.Grid = Grid;
            this.Diagramme = Diagramme;
        }
    }
    public class Diagramm
    {
        public DataTable Data;
        public string Titel;
        public string BeschriftungYAchse;
        public string BeschriftungXAchse;
        /// <summary>
        /// Neither constructor sets this, so it stays null until assigned.
        /// </summary>
        public List<string> Legende;
        /// <summary>
        /// Infragistics chart type; both constructors leave it as a column chart.
        /// </summary>
        public ChartType ChartType;
        public int ColumnSpacing;
        private bool isPartOfReport;
        public int Width;
        public int Height;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Diagramm(DataTable Data, string Titel, string BeschriftungYAchse, string BeschriftungXAchse)
        {
            // Replaces the table when it has no rows or no columns, for example a table with three
            // columns but zero rows. Data must not be null, since Rows is read before any check.
            if (!(Data.Rows.Count != 0 && Data.Columns.Count != 0))
            {
                Data = new DataTable();
                Data.Columns.Add("Mittelwert", typeof(double));
                Data.Columns.Add("Standardabweichung", typeof(double));
                // Two rows whose cells stay DBNull, so the placeholder has rows but no values.
                Data.Rows.Add();
                Data.Rows.Add();
            }

            this.Data = Data;
            this.Titel = Titel;
            this.BeschriftungYAchse = BeschriftungYAchse;
            this.BeschriftungXAchse = BeschriftungXAchse;
            ChartType = ChartType.ColumnChart;
            ColumnSpacing = 0;
            IsPartOfReport = false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Diagramm(DataTable Data, string Titel, string BeschriftungYAchse, string BeschriftungXAchse, int width, int height) : this(Data, Titel, BeschriftungYAchse, BeschriftungXAchse)
        {
            // Only this constructor sets the size; the other constructor leaves Width and Height
            // at 0.
            Width = width;
            Height = height;
        }

        public bool IsPartOfReport
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return isPartOfReport;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                isPartOfReport = value;
            }
        }
    }
}
