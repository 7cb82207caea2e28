/*
 * Runs an address-entry dialog. The constructor loads the country list from the PV-module product
 * repository and narrows it when US economy constraints are active. It then creates the address
 * format table and the form, and passes the presenter to the form. ShowDialog reports whether the
 * user confirmed. WriteAddressText fills the format template for Data's country from Data's fields
 * and writes the finished text back into Data.Anschrift.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuareTix.PVexpress.Forms;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.DB;
using QuareTix.DB.PV;
using QuareTix.DB.PV3;

namespace QuareTix.Source.Deklarationen
{
    public class AnschriftPresenter : IAnschriftPresenter
    {
        private List<ICountry> countries;
        private AdressFormate adressFormatListe;
        
        private FormAnschrift View;
        private Adresse data;

        public Adresse Data
        {
            get { return data; }
            set { data = value; }
        }

        public List<ICountry> Countries
        {
            get { return countries; }
        }

        public AdressFormate AdressFormatListe
        {
            get { return adressFormatListe; }
        }


        public AnschriftPresenter(Adresse adresse)
        {
            this.Data = adresse;
            
            ProductRepository3<Products_PVModule> repoModules = ProductRepositoryFactory.GetRepositoryForProductType<Products_PVModule>();

            this.countries = repoModules.GetAllCountries();
            ConstraintSerializer sz = new ConstraintSerializer();

            // With US economy constraints active, the list is narrowed to the single country with
            // ISO code "USA"; First throws if the repository has no such entry.
            if(sz.Load(ConfigManager.Instance.ConstraintsFileName).IsUSEconomy())
            {
                ICountry c = this.countries.Where(cu => cu.IsoCode == "USA").First();
                this.countries = new List<ICountry>();
                this.countries.Add(c);
            }

            adressFormatListe = new AdressFormate();
            View = new FormAnschrift();

            View.LoadData(this);
            AdressFormatListe.Load();
        }

        public bool ShowDialog()
        {
            // Returns true only for DialogResult.OK; any other result, such as cancel or closing
            // the form, gives false.
            if (View.ShowDialog()== DialogResult.OK)
               return true;
            else return false;
        }
        /// <summary>
        /// The country argument is only the text put in for {LAND}; the template itself is chosen
        /// by Data.Country.Value through AdressFormat.
        /// </summary>
        public void WriteAddressText(string country)
        {
            string anschrift=AdressFormat.Replace("{STRASSE}", Data.RoadAndNumber.Value);

            anschrift = anschrift.Replace("{ORT}", Data.City.Value);
            anschrift = anschrift.Replace("{BUNDESLAND}", Data.State.Value);
            // {BUNDESLAND} and {PROVINCE} both take Data.State, so a template may use either
            // placeholder.
            anschrift = anschrift.Replace("{PROVINCE}", Data.State.Value);
            anschrift = anschrift.Replace("{LAND}", country);
            anschrift = anschrift.Replace("{PLZ}", Data.ZIPCode.Value);
            // Turns the two-character sequence backslash-n in the stored format into a real line
            // break. For example, "{PLZ} {ORT}\n{LAND}" with 12345, Town and the country text
            // gives two lines.
            anschrift = anschrift.Replace("\\n", "\n");

            Data.Anschrift.Value=anschrift;
        }

        public string AdressFormat
        {
            get { return AdressFormatListe[Data.Country.Value]; }
        }
        public string GetAdressFormat(string countryCode)
        {
            return AdressFormatListe[countryCode];
        }
    }
}
