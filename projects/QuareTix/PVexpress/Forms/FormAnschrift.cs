/*
 * An address dialog: LoadData fills a country combo from the presenter's countries, renamed from a
 * localized country list file, then copies the presenter's address into the editors and binds each
 * label to its address field. The postal-code search asks a GeoNames client and fills city and
 * state from the first hit. OK writes the editors back into Presenter.Data and calls
 * WriteAddressText, while the combo's Validating handler rejects text that matches no item.
 * LoadData must run before any handler, since they all use Presenter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.DB;
using QuareTix.PVexpress.Deklarationen;
using QuareTix.Properties;
using QuareTix.Source.Deklarationen;
using QuareTix.WebServices.GeoNames;
using System.ServiceModel;

namespace QuareTix.PVexpress.Forms
{
    public partial class FormAnschrift : Form
    {
        /// <summary>
        /// Assigned in LoadData; every handler dereferences it.
        /// </summary>
        public IAnschriftPresenter Presenter { get; set; }

        public FormAnschrift()
        {
            InitializeComponent();
            GUIConfigClass.Instance.ConfigureControls(this);
        }

        /// <summary>
        /// Each file line must start with a three-character ISO code and carry the name from index
        /// 4 on, so a line such as "ABC Name" gives code "ABC" and name "Name". Countries with no
        /// matching line keep their name. The list is sorted in place and the same instance is
        /// returned.
        /// </summary>
        private List<ICountry> TranslateCountries(List<ICountry> countries)
        {
            ArrayList cl = GetCountryList(ConfigManager.Instance.GetCountrycode());

            foreach (ICountry c in countries)
            {
                for (int i = 0; i <= cl.Count - 1; i++)
                {
                    string abbrvstring = cl[i].ToString().Substring(0, 3); // zu suchende Kurzbezeichnung

                    if (c.IsoCode == abbrvstring)
                    {
                        string s = cl[i].ToString();
                        // lokalisierte Landesbezeichnung
                        c.Name = s.Substring(4, s.Length - 4); // zu ersetzender Name im countrytable

                        break; // check zu Ende
                    }
                } // for
            } // forreach

            countries.Sort();

            return countries;
        }

        /// <summary>
        /// Reads every line of the file into a list; Peek returns -1 at the end of the stream. The
        /// caller passes the value of ConfigManager's GetCountrycode as the path.
        /// </summary>
        private ArrayList GetCountryList(string Path)
        {
            ArrayList sl = new ArrayList();
            StreamReader f = new StreamReader(Path);

            while (f.Peek() > -1)
            {
                // Lese eine Zeile
                sl.Add(f.ReadLine());
            }

            f.Close();

            return sl;
        }

        public void LoadData(IAnschriftPresenter presenter)
        {
            Presenter = presenter;

            // TranslateCountries returns the same list it receives, so the combo holds as many
            // items as Presenter.Countries, which the loop below relies on.
            comboCountry.DataSource = TranslateCountries(Presenter.Countries);

            //Länder zu den Autovervollständigungsdaten hinzufügen
            // Erstellen eines Arrays von Zeichenfolgen.
            var strCode = new string[Presenter.Countries.Count];

            // Hinzufügen der Zeichenfolgen zum Array.
            for (int i = 0; i < Presenter.Countries.Count; i++)
            {
                // Autocomplete uses each item's ToString, the same text comboCountry_Validating
                // compares against.
                strCode[i] = comboCountry.Items[i].ToString();
            }

            // Autoausfülldaten zur ComboBox hinzufügen.
            comboCountry.AutoCompleteCustomSource = new AutoCompleteStringCollection();
            comboCountry.AutoCompleteCustomSource.AddRange(strCode);

            Adresse adresse = Presenter.Data;

            // The labels are bound to each field's Value, while the editors get a one-time copy
            // that reaches Presenter.Data again only in buttonOK_Click.
            labelAdresse.DataBindings.Add(new Binding("Text", adresse.RoadAndNumber, "Value"));
            TextAdresse.Text = adresse.RoadAndNumber.Value;

            labelZIPCode.DataBindings.Add(new Binding("Text", adresse.ZIPCode, "Value"));
            TextZIPCode.Text = adresse.ZIPCode.Value;

            labelStadt.DataBindings.Add(new Binding("Text", adresse.City, "Value"));
            TextStadt.Text = adresse.City.Value;

            labelLand.DataBindings.Add(new Binding("Text", adresse.Country, "Value"));

            // Selects the stored country; if no IsoCode matches, the selection stays as the data
            // source left it.
            LoadComboCountry();

            labelBundesland.DataBindings.Add(new Binding("Text", adresse.State, "Value"));
            TextBundesland.Text = adresse.State.Value;

            LbFehlermeldung.Text = "";
        }

        private void LoadComboCountry()
        {
            foreach (ICountry c in comboCountry.Items)
            {
                if (c.IsoCode == Presenter.Data.Country.Value)
                {
                    comboCountry.SelectedItem = c;
                    break;
                }
            }
        }

        private void buttonZipcodesearch_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            LbFehlermeldung.Text = "";

            GeoNamesClient Postalcodeclient = new GeoNamesClient();
            GeoPostalCodeSearchCriteria Suchkriterium = new GeoPostalCodeSearchCriteria();

            Suchkriterium.PostalCode = TextZIPCode.Text;
            // The service gets the item's IsoCode2, while the stored address keeps IsoCode.
            Suchkriterium.Country = (comboCountry.SelectedItem as ICountry).IsoCode2;
            GeoPostalCodeListResponse GeoPostalCodeResult = null;
            try
            {
                GeoPostalCodeResult = Postalcodeclient.SearchPostalCodes(Suchkriterium);
            }
            catch (Exception ex)
            {
                // Only exceptions from the System.ServiceModel namespace show the message; any
                // other is swallowed. Either way the result stays null, so the no-result text
                // appears below.
                if (ex.GetType().Namespace == typeof(EndpointNotFoundException).Namespace)
                {
                    MessageBox.Show(Resources.RS_InternetPruefen);
                }
            }

            ShowPostalcodeSearchResponse(GeoPostalCodeResult);
        }

        private void ShowPostalcodeSearchResponse(GeoPostalCodeListResponse response)
        {
            // An empty ZIP text also counts as no result, and only the first postal code is used.
            if (response != null && response.PostalCodes.Count > 0 && TextZIPCode.Text != "")
            {
                TextStadt.Text = response.PostalCodes[0].PlaceName;

                ICountry country = comboCountry.SelectedItem as ICountry;

                if (country != null)
                {
                    // For formats containing "stateandzip" the state gets AdminCode1, otherwise
                    // AdminName1.
                    if (Presenter.GetAdressFormat(country.IsoCode).Contains("stateandzip"))
                    {
                        TextBundesland.Text = response.PostalCodes[0].AdminCode1;
                    }
                    else
                    {
                        TextBundesland.Text = response.PostalCodes[0].AdminName1;
                    }
                }
            }
            else
            {
                LbFehlermeldung.Text = Resources.RS_KeinErgebnisBeiPLZSuche;
            }
            // Reset here so that both paths of the search restore the cursor.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// This button's DialogResult is OK, so the form closes after this handler; Country is
        /// overwritten only when an item is selected.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (comboCountry.Items != null)
            {
                ICountry country = comboCountry.SelectedItem as ICountry;

                if (country != null)
                {
                    Presenter.Data.Country.Value = country.IsoCode;
                }
            }

            Presenter.Data.RoadAndNumber.Value = TextAdresse.Text;

            Presenter.Data.ZIPCode.Value = TextZIPCode.Text;

            Presenter.Data.City.Value = TextStadt.Text;

            Presenter.Data.State.Value = TextBundesland.Text;

            Presenter.WriteAddressText(comboCountry.Text);
        }

        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        private void comboCountry_Validating(object sender, CancelEventArgs e)
        {
            // Empty text or text not equal to any item's ToString restores the selection from
            // Presenter.Data.Country, which changes only on OK, and cancels, keeping focus in the
            // combo.
            if (((ComboBox)sender).Text.Length > 0)
            {
                string combotext = ((ComboBox)sender).Text;

                var Validating = false;

                for (int i = 0; i < ((ComboBox)sender).Items.Count; i++)
                {
                    // CompareTo is culture-sensitive and case-sensitive, so "germany" does not
                    // match "Germany".
                    if (((ComboBox)sender).Items[i].ToString().CompareTo(combotext) == 0)
                    {
                        Validating = true;
                        break;
                    }
                }

                if (!Validating)
                {
                    LoadComboCountry();
                    {
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                LoadComboCountry();
                {
                    e.Cancel = true;
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is already Cancel; Close ends the dialog without touching
            // Presenter.Data.
            this.Close();
        }
    }
}
