using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using QuareTix;
using QuareTix.DB;

#pragma warning disable 1591

namespace QuareTix.TelriLor
{
	public delegate void VES_EventHandler(object sender, VES_EventArgs ve);

	public delegate void VES_UpdateEventHandler(object sender, VES_UpdateEventArgs ve);

	/// <summary>
	/// Handlers can set cancelAction to true to stop the action being raised; because it is passed
	/// by ref, every handler in the invocation list sees the value left by the one before.
	/// </summary>
	public delegate void VES_EventHandlerWithConfirmation(object sender, VES_EventArgs ve, ref bool cancelAction);

	public delegate void Ves_ShowHelp(object sender);

	public delegate void CloseApplication();

	#region Old Interfaces

	#region Interface ErrorType
	public enum ErrorType
	{ Fehler = 0,
		KeineErgebnisse,
		KeineSimulation,
		Warnung,
		Information,
		LicenceInformation,
		SystemFehler,
	}

	#endregion

	#region Interface IVesDatabaseInfo
	public interface IVesDatabaseInfo
	{
		string DBDataBaseFile { get; }

		string DBVersion { get; }
	}

	#endregion

	#region Interface IVesOSDirInfo

	public interface IVesOSDirInfo
	{
		string ResultXSD { get; }
	}

	#endregion

	#region Interface IVesProgrammInfo

	public interface IVesProgrammInfo
	{
		string ProgrammVersion { get; }
		string ProgrammVersionEXE { get; }
		string ProgURL { get; }
		string ProgName { get; }
	}

	#endregion

	#region Interface IVESMetoInfo
	public interface IVESMetoInfo
	{
		string MeteoFolder{ get; }

		string CountryCode {get;}    
	}

	#endregion

	#region Interface IESConfiguration

	/// <summary>
	/// Combines database, directory, program and meteo information, so one configuration object can
	/// be handed to code that needs only one of those views.
	/// </summary>
	public interface IVesConfiguration : IVesDatabaseInfo, IVesOSDirInfo, IVesProgrammInfo, IVESMetoInfo
	{
		string TempFolder { get; }
	}

	#endregion
#endregion

#region Render Measure

	/// <summary>
	/// Marshalled as LPStr, so both buffers cross the native boundary as ANSI strings; a
	/// StringBuilder lets the native side fill or read the text in place.
	/// </summary>
	public delegate void StatusCallBack([MarshalAs(UnmanagedType.LPStr)] StringBuilder eventName, [MarshalAs(UnmanagedType.LPStr)] StringBuilder statusMsg);

	#endregion

	#region Interface IKSPresenter

	public interface IKSPresenter
	{
		void SHD();
		void REG();
		void BuyNow();
		IFormReg View { get; set; }

	}

	#endregion

	#region Interface IFormReg

	public interface IFormReg
	{
		void ShowDlg();
		void CloseDlg();
	}

	#endregion

	#region Interface IIniObj

	public interface  IIniObj
	{
		string Bibliotheken
		{
			get;
			set;
		}

		string Klimadaten
		{
			get;
			set;
		}

		string Projektberichte
		{
			get;
			set;
		}

		string Projekte
		{
			get;
			set;
		}

		string Vorlagen
		{
			get;
			set;
		}

		string UserUnitSystem
		{
			get;
			set;
		}

		/// <summary>
		/// A whole list is exchanged through this property, so a caller that edits the returned
		/// list should set it again to make sure the change is stored.
		/// </summary>
		List<string> RecentProjects
		{
			get;
			set;
		}
	}
	#endregion

	#region Interface IFavorites

	public interface IFavorites
	{
		void AddProduct(Guid companyGuid, Guid prodGuid);
		List<Guid> GetAllCompanies();
		List<Guid> GetAllProductsFromCompany(Guid companyGuid);
		bool IsCompanyInFavorites(Guid companyGuid);
		bool IsProductInFavorites(Guid productGuid);
		List<Guid> GetAllProductsInFavorites();
		void RemoveProduct(Guid companyGuid, Guid prodGuid);
		/// <summary>
		/// Removes a product by its own id without naming the company, unlike the two-argument
		/// overload above.
		/// </summary>
		void RemoveProduct(Guid prodGuid);
		void RemoveCompany(Guid companyGuid);
	}

	#endregion

	#region Interface IVESDataBase

	public interface IVESDataBase
	{
		/// <summary>
		/// The update handler receives progress events during the import, and the version checker
		/// is passed in so the caller decides which database versions are accepted.
		/// </summary>
		bool Import(string FileName, bool includeUserDS, VES_UpdateEventHandler ves_UpdateEventHandler, QuareTix.DB.IDBVersionChecker iDBVersionChecker);
		/// <summary>
		/// The error text comes back through the ref parameter alongside the bool result, so
		/// callers should read it when the method returns false.
		/// </summary>
		bool ImportOnlyUserDS(string FileName, ref string errorString);
		string GetDBVersion();
		DateTime GetNewestEntry();
	}

	#endregion

	#region Interface ISimulationController

	public interface ISimulationController
	{
		/// <summary>
		/// AfterSimulation tells the implementation whether the question is asked after a
		/// simulation run or before one.
		/// </summary>
		bool ValuesChanged(bool AfterSimulation);
	}

	#endregion

	#region Interface ILocalizable

	public interface ILocalizable
	{
		void Retranslate();
	}

	#endregion

	#region Interface IStatusReporter

	public interface IRow
	{
		string Text1 { get; set; }
		string Text2 { get; set; }
	}

	/// <summary>
	/// Klassen die einen Statusreport ausgeben können, müssen dieses Interface implementieren.
	/// Der Statusreport besteht aus dem Namen der Kategorie (Standort, Randbedingungen, ..),
	/// daraufhin die Zeilen (IRow) des Statusreports für diese Kategorie; Text1 ist die Bezeichnung und Text2 der Wert.
	/// </summary>
	public interface IStatusReporter
	{
		/// <summary>
		/// Key is the category name, value the rows shown under it in list order; Text1 is the
		/// label and Text2 the value, as the summary describes.
		/// </summary>
		Dictionary<string, List<IRow>> StatusContent { get; }
	}

	#endregion

	#region Interface IVisibleText
	/// <summary>
	/// Dieses Interface bildet eine Wrapper für Controls von denen der Inhalt und die Sichtbarkeit benötigt wird
	/// </summary>
	public interface IVisibleText
	{
		/// <summary>
		/// Wert carries the displayed text and Visible the visibility, so a presenter can hide a
		/// value without clearing it.
		/// </summary>
		string Wert { get; set; }
		bool Visible { get; set; }
	}
	#endregion

	#region Interface ICashFlowObject

	/// <summary>
	/// Dieses Interface bildet eine Wrapper für das Control dass den Detail Cash Flow darstellen kann.
	/// </summary>
	public interface ICashFlowObject
	{
		List<Position> Positionsliste { get; set; }
		/// <summary>
		/// Holds the per-year totals of all entries in Positionsliste; CumulativeCashFlow holds the
		/// running sum of those totals over the years.
		/// </summary>
		Position TotalAnnualCashFlow { get; set; }
		Position CumulativeCashFlow { get; set; }
	}

	#endregion

	#region Interface IEconomyWrapper
	public interface IEconomyWrapper
	{
		/// <summary>Energiekosten der Immobilie ohne Projektsimulation.</summary>
		IVisibleText StromkostenJaehrlVorInstallationDerAnlage { get; set; }

		/// <summary>Die Summer aus Investition und Installationkosten</summary>
		IVisibleText NettoInvestitionskosten { get; set; }

		IVisibleText Betrachtungszeitraum { get; set; }

		IVisibleText BetriebskostenJaehrl { get; set; }
		
		IVisibleText EnergieertragJaehrl { get; set; }
		
		IVisibleText StromkostenJaehrlNachInstallationDerAnlage { get; set; }

		IVisibleText EinsparungAnStromkosten { get; set; }

		IVisibleText Rentabilitaet { get; set; }

		IVisibleText Amortisationsdauer { get; set; }

		IVisibleText KumulierterCashFlow { get; set; }

		IVisibleText InbetriebnahmeDerAnlage { get; set; }

		IVisibleText Kapitalzins { get; set; }

		IVisibleText Kapitalwert { get; set; }
		
		IVisibleText Stromgestehungskosten { get; set; }
		
		IVisibleText EinspeiseverguetungImErstenJahr { get; set; }

		/// <summary>
		/// Controlelement für die Anzeige des Detail CashFlows beim Ergebnis-Ouput.
		/// </summary>
		bool CashFlowTableVisible { get; set; }

		/// <summary>
		/// Die Liste mit den Cash Flow Daten für den Detail Cash Flow beim Ergebnis-Ouput. Die zweite Spalte
		/// entspricht der Überschrift in Zeile 1.
		/// </summary>
		ICashFlowObject CashFlowTable{ get; set; }

		/// <summary>
		/// Steuerelement für die Anzeige der Kostenübersicht.
		/// </summary>
		bool CostBreakDownVisible { get; set; }

		IVisibleText BruttoInvestitionskosten { get; set; }

		/// <summary>
		/// Each inner list is one row of the subsidy table, given as strings ready for display.
		/// </summary>
		List<List<string>> Foerderungsliste { get; set; }

		IVisibleText ZahlungAnInstallateur { get; set; }

		/// <summary>
		/// Maps a tax label to its display text.
		/// </summary>
		Dictionary<string, string> SteuerListe {get; set;}

		/// <summary>
		/// Dient als Steuerelement ob das Control sichtbar ist. 
		/// </summary>
		IVisibleText Nettokosten { get; set;}

		IVisibleText Kreditaufnahme { get; set; }

		IVisibleText Barzahlung { get; set; }

	}
	#endregion

	#region Interface IUpdatePresenter
	public interface IUpdatePresenter
	{
		void UpdateDBFromConfigDir(string configDataBaseName);

		void UpdateReleaseAndDB();
	}
	#endregion

	#region Interface IUpdateStatus
	public interface IUpdateStatus
	{
		void UpdateStatus();
	}
	#endregion


	#region Interface IEconomyPresenter

	public interface IEconomyPresenter
	{
		/// <summary>
		/// Führt die Simulationsrechnung aus und stellt den Kontakt zum View wieder her.
		/// </summary>
		void ShowCalculatedValues();

		/// <summary>
		/// Lädt die Empfindlichkeitssimulationsview.
		/// </summary>
		void ShowInputView();
	}

	#endregion

	#region Interface IEconomyView

	public interface IEconomyView
	{
		/// <summary>
		/// Dient zum Setzen der Ergebnisse
		/// </summary>
		DataTable DiagrammCashFlowResults { set; }

		/// <summary>
		/// Dient zum Setzen der Ergebnisse
		/// </summary>
		DataTable DiagrammElectrityCosts { set; }

		/// <summary>
		/// Dient zum Setzen der Ergebnisse
		/// </summary>
		string Rendite { set; }

		/// <summary>
		/// Dient zum Setzen der Ergebnisse
		/// </summary>
		string Amortisationsdauer { set; }

		/// <summary>
		/// Dient zum Setzen der Ergebnisse
		/// </summary>		
		string Kapitalwert { set; }

		/// <summary>
		/// Dient zum Setzen der Ergebnisse
		/// </summary>		
		string Stromgestehungskosten { set; }
	}

	#endregion

	#region Interface IErgebnisPresenter
	
	public interface IErgebnisPresenter
	{
		void Leave();

		/// <summary>
		/// The handle is passed through unchanged to the report, so it must stay valid until the
		/// report has finished.
		/// </summary>
		void StartReport(IntPtr anHandle);

		void ShowResults();

		/// <summary>
		/// Brutto PV Ertrag für den Report.
		/// </summary>
		double SolarErtrag { get;}
	}

	#endregion
}
