/*
 * Holds a battery inverter's ratings (AC side, battery side, consumption) as plain float
 * properties, together with two efficiency point lists and a string-keyed map of numeric edit view
 * models. Only ReadOnly and ActivePage notify listeners through RaisePropertyChanged; the other
 * properties change without notice.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace QuareTix.DB.PV {
	public class DBBatterieInvViewModel : ObservableObject {
		public float AC_RatedVoltage { get; set; }

		public float AC_RatedPower_25C { get; set; }

		public float AC_30MinPower { get; set; }

		public float AC_60MinPower { get; set; }

		public float AC_MaxGenCurrent { get; set; }

		public float Batt_MaxInputVoltage { get; set; }

		public float Batt_MinInputVoltage { get; set; }

		public float Batt_RatedInputVoltage { get; set; }

		public float Batt_MaxCapacity { get; set; }

		public float Batt_MinCapacity { get; set; }

		public float Batt_RatedCurrent { get; set; }

		public float Batt_MaxCurrent { get; set; }

		public float Consumption_WithoutLast { get; set; }

		public float Consumption_Standby { get; set; }

		/// <summary>
		/// Neither point list nor the dictionary is created here, so each stays null until assigned
		/// from outside.
		/// </summary>
		public ObservableCollection<TupelViewModel<double, double>> EfficiencyPointsSpline { get; set; }

		public ObservableCollection<TupelViewModel<double, double>> EfficiencyPoints { get; set; }

		public Dictionary<String, NumericEditViewModel> NumericEditViewModels { get; set; }

		private int activePage;

		private bool readOnly;

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "Exposed as a WPF property")]
		public bool ReadOnly {
			get { return readOnly; }
			set {
				// Notification fires on every set, even when the value is unchanged; the string
				// passed must match the property name.
				readOnly = value;
				RaisePropertyChanged("ReadOnly");
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode", Justification = "Exposed as a WPF property")]
		public int ActivePage {
			get { return activePage; }
			set {
				activePage = value;
				RaisePropertyChanged("ActivePage");
			}
		}
	}
}
