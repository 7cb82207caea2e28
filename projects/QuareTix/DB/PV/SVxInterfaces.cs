using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Ionic.Zip;
using System.IO;
using QuareTix.Common;

namespace QuareTix.DB.PV
{
	#region XML-FAVORITEN
    public class Favorites : QuareTix.TelriLor.IFavorites
    {
        public List<CompanyFavorites> FavoritesCompanyList;

        public Favorites()
        {
			this.FavoritesCompanyList = new List<CompanyFavorites>();
            this.FromXML(IniObj.Instance.Favoriten.AlleFavoriten);
        }

		public void AddProduct(Guid companyGuid, Guid prodGuid)
		{
			IEnumerable<CompanyFavorites> ife = from c in FavoritesCompanyList
												where c.CompanyGuid.CompareTo(companyGuid) == 0
												select c;
			// An existing company only gets the product added when the product Guid is not empty;
			// otherwise the code falls through and adds a second entry for the same company.
			if (ife.Count() > 0 && !prodGuid.Equals(Guid.Empty))
			{
				//Firma ist bereits in der Liste vorhanden.
				ife.First().AddProduct(prodGuid);
				this.WriteToConfigFile();
				return;
			}

			CompanyFavorites c1 = new CompanyFavorites(); //neuen Eintrag in der Liste erstellen
			c1.CompanyGuid = companyGuid;
			c1.AddProduct(prodGuid);
			FavoritesCompanyList.Add(c1);
			this.WriteToConfigFile();
		}

		public void RemoveCompany(Guid companyGuid)
		{
			if (0 == FavoritesCompanyList.Count)
			{
				return;
			}
			// First() throws when the company is absent from a non-empty list; only an empty list
			// returns quietly.
			CompanyFavorites fc = (from c in FavoritesCompanyList
								   where c.CompanyGuid.Equals(companyGuid)
								   select c).First();

			FavoritesCompanyList.Remove(fc);

			this.WriteToConfigFile();
		}

		public List<Guid> GetAllCompanies()
		{
			List<Guid> retList = FavoritesCompanyList.Select(fc => fc.CompanyGuid).ToList<Guid>();
			return retList;
		}

		public List<Guid> GetAllProductsFromCompany(Guid companyGuid)
		{
			// An empty company Guid means "all companies" and returns the products of every
			// favourite company.
			if (Guid.Empty.Equals(companyGuid))
			{
				List<Guid> retList = new List<Guid>();
				foreach (CompanyFavorites c in FavoritesCompanyList)
				{
					retList.AddRange(c.GetAllProductGuids());
				}
				return retList;
			}

			IEnumerable<CompanyFavorites> ife = from c in FavoritesCompanyList
												where c.CompanyGuid.CompareTo(companyGuid) == 0
												select c;
			if (ife.Count() == 0)
			{
				return new List<Guid>();
			}

			return ife.First().GetAllProductGuids();

		}

		public bool IsCompanyInFavorites(Guid companyGuid)
		{
			// A company whose entry has no products counts as not being in the favourites.
			return GetAllProductsFromCompany(companyGuid).Count > 0;
		}

		public bool IsProductInFavorites(Guid productGuid)
		{
			return (from g in GetAllProductsInFavorites() where g.Equals(productGuid) select g).Count() > 0;
		}

		public List<Guid> GetAllProductsInFavorites()
		{
			List<Guid> invRetList = new List<Guid>();

			foreach (CompanyFavorites fc in this.FavoritesCompanyList)
			{
				invRetList.AddRange(fc.GetAllProductGuids());
			}

			return invRetList;
		}

		public void RemoveProduct(Guid companyGuid, Guid prodGuid)
		{
			IEnumerable<CompanyFavorites> ife = from c in FavoritesCompanyList
												where c.CompanyGuid.CompareTo(companyGuid) == 0
												select c;
			if (ife.Count() > 0)
			{
				//Firma ist in der Liste vorhanden.
				ife.First().RemoveProduct(prodGuid);
			}
			// The settings are saved even when the company was not found and nothing changed.
			this.WriteToConfigFile();
		}

		public void RemoveProduct(Guid prodGuid)
		{
			foreach (CompanyFavorites c in FavoritesCompanyList)
			{
				if (c.GetAllProductGuids().Contains(prodGuid))
				{
					c.RemoveProduct(prodGuid);
				}
			}
			this.WriteToConfigFile();
		}

		/// <summary>
		///Interne Liste wird in einen XML-String umgewandelt.
		/// </summary>
		public XElement ToXML()
		{
			XElement favoriten = new XElement(QuareTix.Properties.Resources.RS_Favoriten);
			foreach (CompanyFavorites c in FavoritesCompanyList)
			{
				favoriten.Add(c.ToXML());
			}

			return favoriten;
		}

		public void FromXML(XElement xe)
		{
			if (xe == null)
			{
				return;
			}
			// Entries are appended to the existing list, so calling this twice on the same
			// instance would duplicate the companies.
			foreach (var item in xe.Elements())
			{
				CompanyFavorites c = new CompanyFavorites();
				c.FromXML(item);
				this.FavoritesCompanyList.Add(c);
			}
		}

		private void WriteToConfigFile()
		{
			// Every change rewrites the whole favourites element and saves the settings file at
			// once.
			IniObj.Instance.Favoriten.AlleFavoriten = this.ToXML();
			IniObj.Instance.Save();
		}

		public void RemoveProductRange(Guid companyGuid, List<Guid> prodGuidList)
		{
			IEnumerable<CompanyFavorites> ife = from c in FavoritesCompanyList
												where c.CompanyGuid.CompareTo(companyGuid) == 0
												select c;

			// First() throws when the company is not a favourite.
			ife.First().RemoveRangeProducts(prodGuidList);
			this.WriteToConfigFile();
		}
    }
	#endregion XML-FAVORITEN

}
namespace QuareTix.PVexpress.Deklarationen
{
	using QuareTix.EvneVan;
	using QuareTix.PVSOL;

	[Serializable()]
	public class ModelClass
	{
		/// <summary>
		/// Daten zum Clusterinverter
		/// </summary>
		public ClusterkonfigurationModel Clusterkonfiguration;

		#region Daten zur Ermittlung der Ergebnisse

		/// <summary>
		/// Model für das Ergebnis, der Balken-Liste, die zuvor gespeichert wird
		/// </summary>
		public ResultModel Result;

		/// <summary>
		/// Daten für das Ergebnis der Speicherermittlung
		/// </summary>
		public OffGridResultModel OffGridResults;

		/// <summary>
		/// Ergebnis der ausgewählten Finanzierungsart
		/// </summary>
		public EconomyNAResultModel EconomyNAResultModel;
		#endregion

		#region Daten zur Ermittlung der Daten

		public ProjectdataModel ProjectData;

		/// <summary>
		/// Daten zum PV-Modul
		/// </summary>
		public GeneratorModel PVModule;

		/// <summary>
		/// Daten zur Berechnung der Wirtschaftlichkeit auf Basis der deutschen Formel
		/// </summary>
		public EconomyModel EconomyModel;

		/// <summary>
		/// Daten zur Berechnung der Wirtschaftlichkeit auf Basis der amerikanischen Formel
		/// </summary>
		public EconomyNAModel EconomyNAModel;

		/// <summary>
		/// Daten zur Berechung der Wirtschaftlichkeit von einem Insel- oder Notstromsystem.
		/// </summary>
		public EconomyOffGridModel EconomyOffGridModel;

		/// <summary>
		/// Daten zum Wechselrichter
		/// </summary>
		public InverterModel InverterData;

		/// <summary>
		/// Daten zur Kabelverlegung
		/// </summary>
		public CableModel KabelData;

		/// <summary>
		/// Daten zum Verbraucher
		/// </summary>
		public VerbrauchModel VerbrauchData;

		/// <summary>
		/// Daten zum Zusatzgenerator.
		/// </summary>
		public ZusatzgeneratorModel ZusatzgeneratorData;

		#endregion

		public List<PolygonRoof2D> Roof2D;

		/// <summary>
		/// Every part of the model is created here, so a fresh model never holds null sub-models
		/// and starts with exactly one 2D roof.
		/// </summary>
		protected ModelClass()
		{
			this.Roof2D = new List<PolygonRoof2D>();
			this.Roof2D.Add(new PolygonRoof2D());

			this.PVModule = new GeneratorModel();
			this.InverterData = new InverterModel();
			this.KabelData = new CableModel();
			this.EconomyModel = new EconomyModel();
			this.EconomyNAModel = new EconomyNAModel();
			this.EconomyNAResultModel = new EconomyNAResultModel();
			this.Result = new ResultModel();
			this.ProjectData = new ProjectdataModel();
            this.VerbrauchData = new VerbrauchModel();
            this.ZusatzgeneratorData = new ZusatzgeneratorModel();
			this.Clusterkonfiguration = new ClusterkonfigurationModel();
			this.OffGridResults = new OffGridResultModel();
            this.EconomyOffGridModel = new EconomyOffGridModel();
		}

		static ModelClass ModelSingleton;
		/// <summary>
		/// The instance is created on first access without locking, so concurrent first calls from
		/// several threads could each build a model.
		/// </summary>
		public static ModelClass Instance
		{
			get
			{
				if (ModelSingleton == null)
				{
					ModelSingleton = new ModelClass();
				}
				return ModelSingleton;
			}
		}

		public PolygonRoof2D GetCurrentPolygonRoof
		{
			get
			{
				// SelectedIdx must be a valid index into Roof2D, otherwise the indexer throws; the
				// constructor adds only one roof, so only index 0 exists at first.
				return this.Roof2D[this.PVModule.SelectedIdx];
			}
		}

		/// <summary>
		/// Setzt die Werte auf Ihre Default-Werte zurück. 
		/// Dazu werden alle Parameter aus der XML / oder aus der Datenbank geladen.
		/// </summary>
		public static void SetDefaultValues()
		{
			// FileName is cleared through the property; with null the recent-projects list is left
			// unchanged.
			ModelClass.Instance.FileName = null;
			try
			{
				PersistierungsObj.LoadAll(ConfigManager.Instance.UserDefaultValues);
			}
			catch (Exception)
			{
				// If loading the user defaults fails, the default file is copied again and loaded
				// once more; a second failure is passed on to the caller.
				try
				{
					ConfigManager.Instance.ForceCopyDefaultFile();
					PersistierungsObj.LoadAll(ConfigManager.Instance.UserDefaultValues);
				}
				catch (Exception)
				{
					throw;
				}
			}
		}

		private string fileName = null;
		/// <summary>
		/// Sobald das File-Attribut gesetzt wird, wird auch die Liste der zuletzt geöffneten Projekte angepasst.
		/// Indem die Datei an die erste Stelle geschrieben oder verschoben wird.
		/// </summary>
		public string FileName
		{
			get { return this.fileName; }
			set
			{
				fileName = value;

				// The recent-projects list is touched only when the name is non-null, non-empty
				// and ends with the project extension; every other value just sets the field.
				if ((fileName != null) && (fileName != "") && (fileName.EndsWith(Common.PVStartupDirectories.Instance.ProjectExtension)))
				{
					List<string> l = IniObj.Instance.RecentProjects;
					// Removing before inserting keeps each path at most once, so reopening a
					// project moves it to the front instead of duplicating it.
					if (l.Contains(fileName))
					{
						l.Remove(fileName);
					}
					l.Insert(0, fileName);
					// The list is capped at 14 entries; with 16 entries after the insert,
					// RemoveRange(14, 2) drops the two oldest.
					if (l.Count > 14)
					{
						l.RemoveRange(14, l.Count - 14);
					}
				}
			}
		}
	}
}
