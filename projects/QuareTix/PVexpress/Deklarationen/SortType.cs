using System;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Beschreibt, wie einzelne WR-Kombinationen sortiert werden sollen
    /// </summary>
    public class SortType
    {
        /// <summary>
        /// The fields have no defaults beyond the type's zero values; nothing here keeps the two
        /// counts consistent.
        /// </summary>
        private Guid fFirstInv;
        private int fWRAnzahl;
        private int fWRCount;
        /// <summary>
        /// Erster WR in dieser Kombination
        /// </summary>
        public Guid FirstInv { get { return fFirstInv; } set { fFirstInv = value; } }
        /// <summary>
        /// Anzahl der WR, die in dem System enthalten sind
        /// </summary>
        public int WRAnzahl { get { return fWRAnzahl; } set { fWRAnzahl = value; } }
        /// <summary>
        /// Anzahl der WR
        /// </summary>
        public int WRCount { get { return fWRCount; } set { fWRCount = value; } }
    }
}
