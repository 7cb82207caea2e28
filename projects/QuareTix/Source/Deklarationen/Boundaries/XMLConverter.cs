/*
 * Validates an XML system description and then takes its first topology element, selects the
 * input/speicherdaten/row nodes and parses the first row's semicolon-separated text into doubles,
 * returning null when there is no row.
 */
using System;
using System.Xml;
using QuareTix.Simulation;

namespace QuareTix.Source.Deklarationen.Boundaries
{
    internal class XMLConverter
    {
        public double[] XML2Elements(XmlDocument xmlSystem)
        {
            // Validation errors are shown in a message box and not thrown, so parsing goes on even
            // for an invalid document.
            XMLValidator.Validate(xmlSystem);
            Verbraucher plant = new Verbraucher();
            XmlNode node = xmlSystem.DocumentElement.SelectNodes("topology")[0];
            double[] speicherdaten = XML2Values(plant, node.SelectNodes("input/speicherdaten/row"));
            return speicherdaten;
        }

        private double[] XML2Values(Verbraucher plant, XmlNodeList nodes)
        {
            foreach (XmlNode node in nodes)
            {
                string[] vaL = node.InnerText.Split(';');
                double[] val = new double[vaL.Length];
                for (int i = 0; i < vaL.Length; i++)
                {
                    // Invariant culture makes '.' the decimal separator: "1.5;2;3" gives {1.5,
                    // 2.0, 3.0}, while an empty piece such as from "1;;2" or a trailing ';' throws
                    // FormatException.
                    val[i] = (double)Convert.ChangeType(vaL[i], typeof(double), System.Globalization.CultureInfo.InvariantCulture);
                }
                return val;
            }
            return null;
        }
    }
}
