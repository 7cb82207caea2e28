/*
 * Keeps one shared list of persistence messages in which two fixed messages can be switched on and
 * off: an information that meteo data was replaced and a warning about old project data. Each add
 * or remove method checks the list first, so each message appears at most once and removing one
 * that is absent does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuareTix.TelriLor;

namespace QuareTix.PVexpress.Deklarationen
{
    class PersitierungsController
    {
        List<ErrorObj> fehlerListe;
        private ErrorObj meteoFehler;
        private ErrorObj alteProjektdatenFehler;

        #region singleton
        /// <summary>
        /// Created on the first read of Instance. The constructor is also public, and each instance
        /// made through it has its own separate list.
        /// </summary>
        static PersitierungsController VSSingleton;
        public static PersitierungsController Instance
        {
            get
            {
                if (VSSingleton == null)
                    VSSingleton = new PersitierungsController();
                return VSSingleton;
            }
        }
        #endregion

        /// <summary>
        /// Returns the live list, not a copy, so later add and remove calls show up in it and
        /// callers can change it.
        /// </summary>
        public List<ErrorObj> GetFehlerID()
        {
            return this.fehlerListe;

        }

        public void AddMeteoWarnung()
        {
            if (!this.fehlerListe.Contains(meteoFehler))
            {
                this.fehlerListe.Add(meteoFehler);
            }
        }

        public void RemoveMeteoWarnung()
        {
            if (this.fehlerListe.Contains(meteoFehler))
            {
                this.fehlerListe.Remove(meteoFehler);
            }
        }

        public void AddProjektdatenWarnung()
        {
            if (!this.fehlerListe.Contains(alteProjektdatenFehler))
            {
                this.fehlerListe.Add(alteProjektdatenFehler);
            }
        }

        public void RemoveProjektdatenWarnung()
        {
            if (this.fehlerListe.Contains(alteProjektdatenFehler))
            {
                this.fehlerListe.Remove(alteProjektdatenFehler);
            }
        }

        public PersitierungsController() 
        {
            this.fehlerListe = new List<ErrorObj>();
            // Both message objects are created once and reused, so Contains and Remove find the
            // same instance that was added earlier.
            this.meteoFehler = new ErrorObj(ErrorMessages.MeteoDataErsetzt, ErrorType.Information);
            this.alteProjektdatenFehler = new ErrorObj(ErrorMessages.AlteProjektDaten, ErrorType.Warnung);
        }

    }
}
