/*
 * Keeps two hourly arrays of 8760 entries, one for individual consumers and one for a load
 * profile, plus a Prio settings object. Priolast adds the two arrays element by element through
 * VerbrauchController, and VerbrauchPrioJahr sums that result into one total.
 */
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace QuareTix.PVexpress.Deklarationen
{
	public class VerbrauchGruppe
	{
		private VerbrauchController UserCont;

		private Prio prio;

		private double[] einzelverbraucherPrio;

		private double[] lastprofilPrio;

		public Prio Prio
		{
			get
			{
				return this.prio;
			}
			set
			{
				this.prio = value;
			}
		}

		public double[] EinzelverbraucherPrio
		{
			get
			{
				return this.einzelverbraucherPrio;
			}
			set
			{
				this.einzelverbraucherPrio = value;
			}
		}

		public double[] LastprofilPrio
		{
			get
			{
				return this.lastprofilPrio;
			}
			set
			{
				this.lastprofilPrio = value;
			}
		}

		public double[] Priolast
		{
			get
			{
				// This is recomputed on every read from the current contents of both arrays.
				return this.UserCont.Summe2Arrays(this.EinzelverbraucherPrio, this.LastprofilPrio);
			}
		}

		public double VerbrauchPrioJahr
		{
			get
			{
				// It calls Priolast, so each read adds the two arrays again before summing.
				return this.UserCont.addiere_alle_Elemente(this.Priolast);
			}
		}

		public VerbrauchGruppe()
		{
			this.UserCont = new VerbrauchController();
			this.Prio = new Prio();
			this.EinzelverbraucherPrio = new double[8760];
			this.LastprofilPrio = new double[8760];
		}
	}
}
