/*
 * Builds a fixed list of five UI languages, each flagged visible or hidden by a loaded constraints
 * file. It also applies the saved or system language to the current thread's UI culture.
 * SetLanguage and ChosenLanguage share that thread culture as state: setting a language also
 * stores its code in the ini object and points the config manager at the matching localized file.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace QuareTix.Common
{
	class Sprachliste:List<SprachObjekt>
	{
		//De,En,Fr,Es,It
		private const string Deutsch="de";
		private const string Englisch="en";
		private const string Franzoesisch="fr";
		private const string Spanisch="es";
		private const string Italienisch="it";

		public Sprachliste(bool WithIniFile)
			: base()
		{
			var tool=new DB.PV.ConstraintSerializer();
			DB.IConstraintManager constraintManager=tool.Load(PVexpress.Deklarationen.ConfigManager.Instance.ConstraintsFileName);

			// Each language's visibility comes from the constraints manager. Hidden languages
			// still stay in the list, so ChosenLanguage can still resolve them.
			this.Add(new SprachObjekt("Deutsch","de", constraintManager.German()));
			this.Add(new SprachObjekt("English","en", constraintManager.English()));
			this.Add(new SprachObjekt("Français","fr", constraintManager.French()));
			this.Add(new SprachObjekt("Español", "es", constraintManager.Spanish()));
			this.Add(new SprachObjekt("Italiano", "it", constraintManager.Italian()));

			if(!WithIniFile)
				return;

			// An empty saved language falls back to the system culture and writes nothing back to
			// the ini object.
			if (Common.IniObj.Instance.Sprache != "")
				SetLanguage(Common.IniObj.Instance.Sprache);
			else
				System.Threading.Thread.CurrentThread.CurrentUICulture=System.Globalization.CultureInfo.CurrentCulture;
		}
		public List<SprachObjekt> VisibleLanguageList { get { return this.Where(aSprache => aSprache.IsVisible).ToList(); } }

		public void SetLanguage(string Kuerzel)
		{
			// This must run first, because ChosenLanguage, used below for the localized file,
			// derives its result from this thread culture.
			System.Threading.Thread.CurrentThread.CurrentUICulture=System.Globalization.CultureInfo.GetCultureInfo(Kuerzel);
			IniObj.Instance.Sprache=Kuerzel;
			// Dateinamen auf richtige Sprachdatei ändern
			PVexpress.Deklarationen.ConfigManager.Instance.LocalizedFile(this.ChosenLanguage);
		}
		public string ChosenLanguage
		{
			get
			{
				// Tries the exact culture tag first, then its parent. For example, de-CH is not
				// listed but its parent de is, so de is returned. Anything else falls back to en.
				if(this.Any(Sprache=>Sprache.SpracheKuerzel == System.Threading.Thread.CurrentThread.CurrentUICulture.IetfLanguageTag))
					return System.Threading.Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;
				else if(this.Any(Sprache=>Sprache.SpracheKuerzel==System.Threading.Thread.CurrentThread.CurrentUICulture.Parent.IetfLanguageTag))
					return System.Threading.Thread.CurrentThread.CurrentUICulture.Parent.IetfLanguageTag;
				else
					return Englisch;
			}
		}
	}

	class SprachObjekt
	{
		public SprachObjekt(string Sprache,string SpracheKuerzel,bool IsVisible)
		{
			this.Sprache=Sprache;
			this.SpracheKuerzel=SpracheKuerzel;
			this.IsVisible = IsVisible;
		}
		public string Sprache { get; set; }
		public string SpracheKuerzel { get; set; }
		public bool IsVisible { get; set; }
	}
}
