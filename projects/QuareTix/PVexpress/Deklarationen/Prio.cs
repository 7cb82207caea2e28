/*
 * Holds two clock times, four SOC values, two Lastschwelle thresholds and a LastStart flag, each
 * wrapped in a ValueClass whose default is set in the constructor. Time1_secs and Time2_secs read
 * the stored clock strings and return them as seconds since midnight, formatted as strings, so
 * callers get the times in that numeric form without changing the stored text.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace QuareTix.PVexpress.Deklarationen
{
	public class Prio
	{
		private ValueClass<string> time1;

		private ValueClass<string> time2;

		private ValueClass<double> soc1;

		private ValueClass<double> soc2;

		private ValueClass<double> soc3;

		private ValueClass<double> soc4;

		private ValueClass<double> startLastschwelle;

		private ValueClass<double> stoppLastschwelle;

		private ValueClass<bool> lastStart;

		public string Time1_secs
		{
			get
			{
				// Convert.ToDateTime parses the text with the current culture and fills in the
				// date. Only the hour and minute are used, and text it cannot parse throws
				// FormatException.
				DateTime now = Convert.ToDateTime(this.Time1.Value);
				// Seconds are dropped. For example, "14:30" gives 14*3600 + 30*60 = 52200, which
				// is returned as the string "52200".
				int length = now.Hour * 3600 + now.Minute * 60;
				return length.ToString();
			}
		}

		public string Time2_secs
		{
			get
			{
				// This is the same conversion as Time1_secs; the default "15:30" gives 15*3600 +
				// 30*60 = 55800.
				DateTime now = Convert.ToDateTime(this.Time2.Value);
				int length = now.Hour * 3600 + now.Minute * 60;
				return length.ToString();
			}
		}

		public ValueClass<string> Time1
		{
			get
			{
				return this.time1;
			}
			set
			{
				this.time1 = value;
			}
		}

		public ValueClass<string> Time2
		{
			get
			{
				return this.time2;
			}
			set
			{
				this.time2 = value;
			}
		}

		public ValueClass<double> SOC1
		{
			get
			{
				return this.soc1;
			}
			set
			{
				this.soc1 = value;
			}
		}

		public ValueClass<double> SOC2
		{
			get
			{
				return this.soc2;
			}
			set
			{
				this.soc2 = value;
			}
		}

		public ValueClass<double> SOC3
		{
			get
			{
				return this.soc3;
			}
			set
			{
				this.soc3 = value;
			}
		}

		public ValueClass<double> SOC4
		{
			get
			{
				return this.soc4;
			}
			set
			{
				this.soc4 = value;
			}
		}

		public ValueClass<double> StartLastschwelle
		{
			get
			{
				return this.startLastschwelle;
			}
			set
			{
				this.startLastschwelle = value;
			}
		}

		public ValueClass<double> StoppLastschwelle
		{
			get
			{
				return this.stoppLastschwelle;
			}
			set
			{
				this.stoppLastschwelle = value;
			}
		}

		public ValueClass<bool> LastStart
		{
			get
			{
				return this.lastStart;
			}
			set
			{
				this.lastStart = value;
			}
		}

		public Prio()
		{
			// With these defaults Time1 comes before Time2, the SOC values fall from 75 to 20, and
			// the start threshold of 3.0 is above the stop threshold of 2.0.
			this.Time1 = new ValueClass<string>("14:30", ObfuscatedStrings.Get(35818));
			this.Time2 = new ValueClass<string>("15:30", ObfuscatedStrings.Get(35908));
			this.SOC1 = new ValueClass<double>(75.0, ObfuscatedStrings.Get(35984));
			this.SOC2 = new ValueClass<double>(50.0, ObfuscatedStrings.Get(36060));
			this.SOC3 = new ValueClass<double>(45.0, ObfuscatedStrings.Get(36136));
			this.SOC4 = new ValueClass<double>(20.0, ObfuscatedStrings.Get(36212));
			this.StartLastschwelle = new ValueClass<double>(3.0, ObfuscatedStrings.Get(36288));
			this.StoppLastschwelle = new ValueClass<double>(2.0, ObfuscatedStrings.Get(36364));
			this.LastStart = new ValueClass<bool>(true, ObfuscatedStrings.Get(36440));
		}
	}
}
