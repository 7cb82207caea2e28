/*
 * Validates an XmlDocument against an XSD whose path comes from ConfigManager, loading the schema
 * set once into a static field and reusing it on later calls. Schema errors and other exceptions
 * during validation are reported in a message box instead of propagating, so callers carry on
 * after a failed validation.
 */
using System;
using System.Xml;
using System.IO;
using System.Xml.Schema;
using System.Windows.Forms;
using QuareTix.PVexpress.Deklarationen;


namespace QuareTix.Source.Deklarationen.Boundaries
{
    /// <summary>
    /// this class is used to validate a XML-file which is used for PVSOL
    /// or the offgrid-system-description
    /// </summary>
    public class XMLValidator
    {
        private static XmlSchemaSet schemas = null;

        internal static void Validate(XmlDocument doc)
        {
            string xsdpath = ConfigManager.Instance.GetVerbraucherDefinitionXSD();
            // The path is read on every call but used only for the first load; once schemas is
            // set, a different configured path has no effect.
            if (schemas == null)
            {
                try
                {
                    using (FileStream fs = new FileStream(xsdpath, FileMode.Open))
                    {
                        schemas = new XmlSchemaSet();
                        schemas.Add("", XmlReader.Create(fs));
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            doc.Schemas = schemas;
            try
            {
                // With a null handler the first schema error throws, so only that one error is
                // reported; when the error source is a node, its name and inner XML are appended
                // to the message.
                doc.Validate(null);
            }
            catch (XmlSchemaValidationException e)
            {
                XmlNode Understate = (XmlNode)e.SourceObject;
                string fehlertext = e.Message;
                if (Understate != null)
                {
                    fehlertext += "\n\nUnder: " + Understate.Name + " " + Understate.InnerXml + "\nwird erwartet";
                }
                MessageBox.Show(fehlertext);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
