/*
 * Combines three VerbrauchGruppe instances with phase, cable-loss and Lastabwurf settings.
 * Verbrauch adds the Priolast arrays of the three groups through VerbrauchController, and
 * VerbrauchJahr, VerbrauchsleistungMax and VerbrauchsleistungMaxZeit all derive from that sum,
 * rebuilding it on each read. The constructor creates the controller and all three groups, which
 * every derived property dereferences.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace QuareTix.PVexpress.Deklarationen
{
	public class VerbrauchModel
	{
		private VerbrauchController UserCont;

		private int Zahl;

		private ValueClass<int> phasenDefinition;

		private ValueClass<double> kabelverluste;

		private int solarAuslegungszeitraum;

		private ValueClass<bool> lastabwurf;

		private VerbrauchGruppe keinPrio;

		private VerbrauchGruppe prio1;

		private VerbrauchGruppe prio2;

		public ValueClass<int> PhasenDefinition
		{
			get
			{
				return this.phasenDefinition;
			}
			set
			{
				this.phasenDefinition = value;
			}
		}

		public ValueClass<double> Kabelverluste
		{
			get
			{
				return this.kabelverluste;
			}
			set
			{
				this.kabelverluste = value;
			}
		}

		public int SolarAuslegungszeitraum
		{
			get
			{
				return this.solarAuslegungszeitraum;
			}
			set
			{
				this.solarAuslegungszeitraum = value;
			}
		}

		public ValueClass<bool> Lastabwurf
		{
			get
			{
				return this.lastabwurf;
			}
			set
			{
				this.lastabwurf = value;
			}
		}

		public VerbrauchGruppe KeinPrio
		{
			get
			{
				return this.keinPrio;
			}
			set
			{
				this.keinPrio = value;
			}
		}

		public VerbrauchGruppe Prio1
		{
			get
			{
				return this.prio1;
			}
			set
			{
				this.prio1 = value;
			}
		}

		public VerbrauchGruppe Prio2
		{
			get
			{
				return this.prio2;
			}
			set
			{
				this.prio2 = value;
			}
		}

		public bool IsEinPhasig
		{
			get
			{
				bool flag;
				// Only a value of exactly 1 counts as single-phase; a value such as 2 makes both
				// IsEinPhasig and IsDreiPhasig false.
				if (this.PhasenDefinition.Value == 1)
				{
					flag = true;
				}
				else
				{
					flag = false;
				}
				return flag;
			}
		}

		public bool IsDreiPhasig
		{
			get
			{
				bool flag;
				if (this.PhasenDefinition.Value == 3)
				{
					flag = true;
				}
				else
				{
					flag = false;
				}
				return flag;
			}
		}

		public double VerbrauchsleistungMax
		{
			get
			{
				// Spitzenwert returns the peak and, through out, a position that is written to the
				// Zahl field each time this property is read.
				return this.UserCont.Spitzenwert(this.Verbrauch, out this.Zahl);
			}
		}

		public double VerbrauchsleistungMaxZeit
		{
			get
			{
				int num;
				// This calls Spitzenwert again, which recomputes Verbrauch. Only the out position
				// is returned, widened to double.
				this.UserCont.Spitzenwert(this.Verbrauch, out num);
				return num;
			}
		}

		public double[] Verbrauch
		{
			get
			{
				// KeinPrio and Prio1 are summed first, and Prio2 is then added to that
				// intermediate array.
				return this.UserCont.Summe2Arrays(this.UserCont.Summe2Arrays(this.KeinPrio.Priolast, this.Prio1.Priolast), this.Prio2.Priolast);
			}
		}

		public double VerbrauchJahr
		{
			get
			{
				return this.UserCont.addiere_alle_Elemente(this.Verbrauch);
			}
		}

		public VerbrauchModel()
		{
			this.UserCont = new VerbrauchController();
			// The default of 3 makes IsDreiPhasig true and IsEinPhasig false.
			this.PhasenDefinition = new ValueClass<int>(3, ObfuscatedStrings.Get(36516));
			this.Kabelverluste = new ValueClass<double>(5.0, ObfuscatedStrings.Get(36592));
			// SolarAuslegungszeitraum starts at 0 and is not changed anywhere in this class.
			this.SolarAuslegungszeitraum = 0;
			this.Lastabwurf = new ValueClass<bool>(false, ObfuscatedStrings.Get(36668));
			this.KeinPrio = new VerbrauchGruppe();
			this.Prio1 = new VerbrauchGruppe();
			this.Prio2 = new VerbrauchGruppe();
		}
	}
}
