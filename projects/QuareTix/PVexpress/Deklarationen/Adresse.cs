/*
 * Holds the parts of a postal address (street and number, ZIP code, city, state, country) plus one
 * concatenated full address, each wrapped in a ValueClass<String>. The constructor fills every
 * part with an empty value and a second argument fetched from eA4Xld6gd, so no property is null
 * right after construction. ConvertAnschrift later rewrites only the concatenated Anschrift text,
 * in place.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace QuareTix.PVexpress.Deklarationen
{
    /// <summary>
    /// Basisklasse für alle Adressobjekte
    /// </summary>
    [Serializable]
    public class Adresse
    {
        #region Eigenschaften
        /// <summary>
        /// Each backing field is read and written unchanged through its property; the setters do no
        /// checking, so assigning null later undoes the constructor's initialisation.
        /// </summary>
        private ValueClass<String> roadandnumber;
        private ValueClass<String> country;
        private ValueClass<String> zipcode;
        private ValueClass<String> city;
        private ValueClass<String> state;
        private ValueClass<String> completeAddress;
        #endregion

        #region Properties
        /// <summary>
        /// Straße und Hausnummer
        /// </summary>
        public ValueClass<String> RoadAndNumber
        {
          get { return roadandnumber; }
          set { roadandnumber = value; }
        }
      
        public ValueClass<String> Country
        {
            get { return country; }
            set { country = value; }
        }        
        
        public ValueClass<String> ZIPCode
        {
            get 
            {                
                return zipcode;
            }
            set { zipcode = value; }
        }        
        
        public ValueClass<String> City
        {
            get { return city; }
            set { city = value; }
        }        
        
        public ValueClass<String> State
        {

            get { return state; }
            set { state = value; }
        }     
        
        /// <summary>
        /// Anschrift is the only property whose name differs from its backing field; it maps to
        /// completeAddress.
        /// </summary>
        public ValueClass<String> Anschrift
        {
            get { return completeAddress; }
            set { completeAddress = value; }
        }       
        #endregion

        #region Konstruktor
        /// <summary>
        /// Konstruktor für die Adresse, die automatisch den Hilfetext setzt
        /// </summary>
        public Adresse()
        {
            // Every part gets "" as its value and a distinct key for eA4Xld6gd, so all six fields
            // exist before any caller touches Value.
            RoadAndNumber = new ValueClass<String>("", eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(37312));
            ZIPCode = new ValueClass<String>("", eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(37388));
            City = new ValueClass<String>("", eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(37464));
            State = new ValueClass<String>("", eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(37540));
            Country = new ValueClass<String>("", eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(37616));
            Anschrift = new ValueClass<String>("", eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(37692));
        }        

        #endregion        

        #region Hilfsmethoden
        /// <summary>
        /// Bereitet die konkatenierte Anschrift für eine lesbare Ansicht auf.
        /// </summary>
        public void ConvertAnschrift()
        {
            // The rewrite runs only when the Anschrift text lacks the looked-up substring;
            // otherwise the value is left as it is.
            if (!Anschrift.Value.Contains(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(37768)))
            {
                // Replace swaps every occurrence of the first looked-up substring for the second
                // and stores the result back into the same ValueClass.
                Anschrift.Value = Anschrift.Value.Replace(eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(37776), eAQYnlhIjY87xrwQGH.eWtrw3JMqBUEe5s2RH.eA4Xld6gd(37782));
            }
        }
        #endregion
    }
}
