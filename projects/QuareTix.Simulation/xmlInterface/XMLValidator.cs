/*
 * Checks an XmlDocument against DesignSchema.xsd, loading the schema once into a static set reused
 * by later calls. If the schema file cannot be read, or the document breaks the schema, a
 * SimulationFrameworkWarning is thrown only under the Debug policy; otherwise the method returns
 * quietly. Any other failure during validation is rethrown as SimulationFrameworkException.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;


namespace QuareTix.Simulation.xmlInterface
{
    public class XMLValidator
    {
        static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(XMLValidator));

        static XmlSchemaSet schemas = null; 


        internal static void Validate(XmlDocument doc)
        {
            // Relative path, resolved against the process's current directory.
            string filename = "DesignSchema.xsd";

            if (schemas == null)
            {
                try
                {
                    using (FileStream fs = new FileStream(filename, FileMode.Open))
                    {
                        schemas = new XmlSchemaSet();
                        schemas.Add("", XmlReader.Create(fs));
                    }
                }
                catch (Exception e)
                {
                    SimulationFrameworkWarning w = new SimulationFrameworkWarning(logger, "XML Validation Warning: the validation file, " + filename + ", could not be read. The file has not been validated." + e.Message + ".");
                    // Outside Debug the method returns here and the document is left unvalidated.
                    if (ExceptionHandling.Throw(typeof(SimulationFrameworkWarning))) throw w;
                    return;
                }
            }

            doc.Schemas = schemas;

            try
            {
                // With no event handler, Validate throws XmlSchemaValidationException at the first
                // error, so only that error is reported.
                doc.Validate(null);
            }
            catch (XmlSchemaValidationException e)
            {
                // SourceObject may be null or a non-node, so node details are added only after the
                // null check.
                XmlNode n = (XmlNode)e.SourceObject;
                string message = e.Message;

                if (n != null)
                {
                    message += "\n" + "  node name: " + n.Name + "\n";
                    message += "  node xml: " + n.InnerXml + "\n";
                }

                SimulationFrameworkWarning w = new SimulationFrameworkWarning(logger, "XML Validation Warning: The design file is not valid according to the XML schema, " + filename + ". " + message);
                if (ExceptionHandling.Throw(typeof(SimulationFrameworkWarning))) throw w;

            }
            catch (Exception e)
            {
                
                // Only the message is kept; the original exception type and stack are not passed
                // on.
                throw new SimulationFrameworkException(logger, e.Message);
            }

        }

    }
}
