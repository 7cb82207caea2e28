/*
 * Reads entries from the GUI data file into an in-memory list once, on first access to the lazily
 * created shared instance, and answers per-id lookups of caption, short caption, unit, unit group,
 * unit id, min and max. Each of those getters goes through the same linear search in GetElement
 * and returns an empty string when no entry has the given id. ReTranslate clears the shared
 * ValidatorStrings dictionary and then asks each loaded entry to retranslate itself.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.Common
{
    public class ValidatorList
    {
        #region private Member ...
        /// <summary>
        /// Stays null until Instance is first read, and stays null if loading throws, so the next
        /// read tries again.
        /// </summary>
        private static ValidatorList ValidatorSingleton;
        /// <summary>
        /// Kept as key/value pairs rather than a dictionary, so repeated ids are allowed and kept
        /// in load order.
        /// </summary>
        private readonly List<KeyValuePair<string, ValidatorClass>> validList;
        #endregion

        #region public Properties ...

        /// <summary>
        /// Get SingleInstance
        /// </summary>
        public static ValidatorList Instance
        {
            get
            {
                if (ValidatorSingleton == null)
                {
                    ValidatorSingleton = new ValidatorList();
                }
                return ValidatorSingleton;
            }
        }

        public string GetCaption(string aId)
        {
            var tmpVC = GetElement(aId);
            // A found entry's Caption is returned as it is; only a missing id falls back to an
            // empty string.
            if (tmpVC != null)
            {
                return tmpVC.Caption;
            }
            return "";
        }

        public void ReTranslate()
        {
            // The shared dictionary is cleared first, so every per-entry ReTranslate call runs
            // after the reset.
            ValidatorStrings.ItemsDict = null;
            validList.ForEach(aElement => aElement.Value.ReTranslate());
        }

        public string GetShortCaption(string aId)
        {
            var tmpVC = GetElement(aId);
            if (tmpVC != null)
            {
                return tmpVC.ShortCaption;
            }
            return "";
        }

        public string GetUnit(string aId)
        {
            var tmpVC = GetElement(aId);
            if (tmpVC != null)
            {
                return tmpVC.Unit;
            }
            return "";
        }

        public string GetUnitGroupID(string aId)
        {
            var tmpVC = GetElement(aId);
            if (tmpVC != null)
            {
                return tmpVC.UnitGroupID;
            }
            return "";
        }

        public string GetUnitID(string aId)
        {
            var tmpVC = GetElement(aId);
            if (tmpVC != null)
            {
                return tmpVC.UnitID;
            }
            return "";
        }

        public string GetMin(string aId)
        {
            var tmpVC = GetElement(aId);
            if (tmpVC != null)
            {
                return tmpVC.Min;
            }
            return "";
        }

        public string GetMax(string aId)
        {
            var tmpVC = GetElement(aId);
            if (tmpVC != null)
            {
                return tmpVC.Max;
            }
            return "";
        }

        public List<KeyValuePair<string, ValidatorClass>> ValidList
        {
            // Returns the live list, not a copy, so callers that add or remove pairs change what
            // the getters find.
            get { return validList; }
        }

        #endregion

        #region Constructor ...
        protected ValidatorList()
        {
            validList = new List<KeyValuePair<string, ValidatorClass>>();
            // Loading runs inside the constructor, so a missing or malformed data file makes
            // XDocument.Load throw out of Instance.
            Load();
        }
        #endregion

        #region private Functions ...
        private void Load()
        {
            XDocument tmp = XDocument.Load(ConfigManager.Instance.GetGUIDataFile());
            // Wrapping the root makes el.Elements() yield the QuareTix element. When that element
            // is missing, the wrapper is empty and nothing is loaded.
            XElement el = new XElement("ALL",
                                    tmp.Element("QuareTix"));
            foreach (var iteTmp in el.Elements())
            {
                // Each direct child of QuareTix becomes one entry.
                foreach (var iteTmp2 in iteTmp.Elements())
                {
                    ValidatorClass t1 = new ValidatorClass(iteTmp2);
                    // The id read by ValidatorClass becomes the key; a repeated id adds a second
                    // pair that GetElement never reaches.
                    validList.Add(new KeyValuePair<string, ValidatorClass>(t1.Id, t1));
                }
            }
        }
        private ValidatorClass GetElement(string ID)
        {
            // Scans in load order and returns the first match, so lookup cost grows with the entry
            // count.
            foreach (KeyValuePair<string, ValidatorClass> item in validList)
            {
                if (item.Key == ID)
                {
                    return item.Value;
                }
            }
            return null;
        }
        #endregion
    }
}
