/*
 * Groups the items of a system configuration and derives two summary values from them. One is the
 * mean step between neighbouring items' Dimensionierungsfaktor values. The other is a packed
 * integer sort key built from GesAnzahlAutomatic and the first three items' WRId. SortMPPListen
 * forwards sorting to every item. Both derivations read items by index, so they depend on the
 * current item order.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuareTix.PVexpress;
using QuareTix.PVexpress.Deklarationen;
namespace QuareTix.PVexpress.Deklarationen
{
	public class AutomaticPVSystemObj : PVSystemObj
	{
        private int m_AnzahlWRTypen;

        public int AnzahlWRTypen
        {
            get { return m_AnzahlWRTypen; }
            set { m_AnzahlWRTypen = value; }
        }
        
        private double m_DiffTeilDim;

        public double DiffTeilDim
        {
            get { return m_DiffTeilDim; }
            set { m_DiffTeilDim = value; }
        }

        private int m_GesAnzahlAutomatic;

        public int GesAnzahlAutomatic
        {
            get { return m_GesAnzahlAutomatic; }
            set { m_GesAnzahlAutomatic = value; }
        }
        
        
        private double m_GesDimensionierungsfaktor;

        public double GesDimensionierungsfaktor
        {
            get { return m_GesDimensionierungsfaktor; }
            set { m_GesDimensionierungsfaktor = value; }
        }
        
        
        private int m_Punkte;

        public int Punkte
        {
            get { return m_Punkte; }
            set { m_Punkte = value; }
        }
        
        private int m_SortType;

        public int SortType
        {
            get { return m_SortType; }
            set { m_SortType = value; }
        }
        
        private double m_Wirkungsgradverlust;

        public double Wirkungsgradverlust
        {
            get { return m_Wirkungsgradverlust; }
            set { m_Wirkungsgradverlust = value; }
        }



        public void SortMPPListen()
        {
            ForEach(anWR => anWR.SortMPPList());
        }

       
        /// <summary>
        /// The running sum of neighbour differences telescopes to last minus first, so the result
        /// is |last - first| / (Count - 1). For example, factors 1.0, 1.1, 1.3 give |1.3 - 1.0| / 2
        /// = 0.15. With one item, or none, it stays 0.
        /// </summary>
        public void SetDiffTeilDim()
        {
            DiffTeilDim = 0;
            if (Count != 1)
            {
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (i != 0)
                    {
                        DiffTeilDim = DiffTeilDim + this[i].Dimensionierungsfaktor - this[i-1].Dimensionierungsfaktor;
                    }
                }
                DiffTeilDim = Math.Abs(DiffTeilDim / (Count-1));
            }
        }

        /// <summary>
        /// Adds to the current SortType instead of starting from zero, weighting the total by 10^8
        /// and the first, second and third WRId by 10^6, 10^2 and 10^4. For example, a starting
        /// value of 0, total 2 and ids 3, 5, 7 give 203070500. At least one item is needed because
        /// this[0] is read unconditionally.
        /// </summary>
        public void SetSortType()
        {
            SortType = SortType + GesAnzahlAutomatic * 100000000;
            SortType = SortType + this[0].WRId * 1000000;
            if (Count>1)
            {
                SortType = SortType + this[1].WRId * 100;
            }
            if (Count > 2)
            {
                SortType = SortType + this[2].WRId * 10000;
            }
            
        }
    }

}
