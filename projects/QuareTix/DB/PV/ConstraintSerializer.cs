/*
 * Turns an XML constraints file into a ConstraintManager. Load deserializes the file into a
 * ConfigConst, then copies each of its sections into a new manager: G into DisabledGuiElements, F
 * into DisabledFeatures, LNG into Languages, UnitSystems into UnitsSystems, L into Limitations and
 * PT into one ConstraintManagerItem per product type. The manager's query methods then answer from
 * those collections. Save does nothing, so the file is only read.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace QuareTix.DB.PV
{
    public class ConstraintSerializer
    {

        #region Serialization

        /// <summary>
        /// Lädt alle Kundeneinschränkungen aus der angegebenen Datei.
        /// </summary>
        /// <param name="fileName">Der absolute Pfad und Dateiname der gewünschten Cstraint-Datei.</param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IConstraintManager Load(string fileName)
        {
            // With no file the caller still gets a usable manager: its collections are empty, so
            // only the checks negated with "!" (GuiItemVisible, IsMultipleModulArea, PhotoPlan)
            // return true.
            if (!File.Exists(fileName))
                return new ConstraintManager();

            ConfigConst configConstSol = null;
            // Lese Config-Datei heraus
            using (TextReader reader = new StreamReader(fileName))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ConfigConst));
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTDs are skipped and, with the resolver set to null, no external resources are
                // fetched while reading.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (XmlReader xmlReader = XmlReader.Create(reader, settings))
                {
                    configConstSol = serializer.Deserialize(xmlReader) as ConfigConst;
                }
            }

            var constraintManager = new ConstraintManager();

            #region DisabledGuiElements
            // A section absent from the file stays null and is skipped, leaving that collection
            // empty.
            if (configConstSol.G != null)
                foreach (var SubItemsIterator in configConstSol.G)
                {
                    // GuiItemVisible later compares these IDs with exact, case-sensitive string
                    // equality.
                    constraintManager.DisabledGuiElements.Add(SubItemsIterator.ID);
                }
            #endregion
            #region DisabledFeatures
            if (configConstSol.F != null)
                foreach (var SubItemsIterator in configConstSol.F)
                {
                    constraintManager.DisabledFeatures.Add(SubItemsIterator.ID);
                }
            #endregion
            #region Languages
            if (configConstSol.LNG != null)
                foreach (var SubItemsIterator in configConstSol.LNG)
                {
                    constraintManager.Languages.Add(SubItemsIterator.ID);
                }
            #endregion
            #region Unitsystems
            if (configConstSol.UnitSystems != null)
                foreach (var SubItemsIterator in configConstSol.UnitSystems)
                {
                    constraintManager.UnitsSystems.Add(SubItemsIterator.ID);
                }
            #endregion
            #region Limitations
            // Limitations is a Dictionary, so a repeated L ID makes Add throw and the whole load
            // fails.
            if (configConstSol.L != null)
                foreach (var SubItemsIterator in configConstSol.L)
                {
                    // Values stay strings; ModulNumberLimit converts the "ModuleArea" entry with
                    // Convert.ToInt32 only when it is queried.
                    constraintManager.Limitations.Add(SubItemsIterator.ID, SubItemsIterator.Value);
                }
            #endregion
            #region ProductSpecialFunktion
            if (configConstSol.PT != null)
            {
                // Füllen des ConstraintManagers
                ConstraintManagerItem cmi = null;
                foreach (var constraintItem in configConstSol.PT)
                {
                    cmi = new ConstraintManagerItem();
                    // The ID must be in a Guid format, or the Guid constructor throws. The same
                    // parsed value is both ProductType and the dictionary key that GetItem looks
                    // up, and a repeated product type ID makes Add throw.
                    cmi.ProductType = new Guid(constraintItem.ID);
                    constraintManager.ConstraintManagerItems.Add(new Guid(constraintItem.ID), cmi);

                    // SubItems1 holds the allowed companies that IsCompanyAllowed searches across
                    // all product types. SubItems2 and SubItems3 hold the forbidden companies and
                    // products.
                    if (constraintItem.SubItems1 != null)
                        foreach (SubItemsType SubItemsIterator in constraintItem.SubItems1)
                        {
                            cmi.AllowedCompanyList.Add(new Guid(SubItemsIterator.ID));
                        }

                    if (constraintItem.SubItems2 != null)
                        foreach (SubItemsType SubItemsIterator in constraintItem.SubItems2)
                        {
                            cmi.ForbiddenCompanyList.Add(new Guid(SubItemsIterator.ID));
                        }
                    if (constraintItem.SubItems3 != null)
                        foreach (SubItemsType SubItemsIterator in constraintItem.SubItems3)
                        {
                            cmi.ForbiddenProductsList.Add(new Guid(SubItemsIterator.ID));
                        }
                    if (constraintItem.SubItems4 != null)
                        foreach (SubItemsType SubItemsIterator in constraintItem.SubItems4)
                        {
                            // SubItems4 IDs are kept as raw strings, unlike the Guid-parsed lists
                            // above.
                            cmi.DisabledGuiIDList.Add(SubItemsIterator.ID);
                        }
                }
            }
            #endregion
            return constraintManager;
        }

        /// <summary>
        /// Ohne Funktion; es wird nichts gespeichert.
        /// </summary>
        /// <param name="FileName">Der absolute Pfad und Dateiname der gewünschten Constraint-Datei.</param>
        /// <param name="iConstraintManager">Gewünschte Kundeneinstellungen-Daratenstruktur.</param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save(string FileName, IConstraintManager iConstraintManager)
        {
        }


        #endregion

    }
}
