using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using QuareTix.DB.PV3;
using QuareTix.Report;
using Xunit;

namespace QuareTix.Tests.Program
{
    /// <summary>The report: PrintClass reads the print XML and hands its rows to the List &amp; Label
    /// stand-in, whose preview file holds them.</summary>
    public class ReportTests
    {
        [Fact]
        public void PreviewFileHoldsTheReportsValuesBySection()
        {
            string dir = Path.Combine(Path.GetTempPath(), "QuareTixReport" + Guid.NewGuid().ToString("N"));
            var print = PrintClass.Instance;
            try
            {
                print.DesignTemplate = "Projektbericht.lst";
                print.Dir = dir;
                // The content as ReportWriter writes it: per block a TYP (the section), variables
                // and records of fields (Name0/val0/typ0, Name1/...).
                print.XMLDocument = XDocument.Parse(
                    "<content><VARIABLEN><TYP>Anlage</TYP><FORMULARFELDER>" +
                    "<var Name0='PR_Datum' val='Projekt 1' typ='s' />" +
                    "<FORMULARFELD Name0='Leistung' val0='5 kWp' typ0='s' Name1='Module' val1='20' typ1='s' /></FORMULARFELDER></VARIABLEN>" +
                    "<VARIABLEN><TYP>Kunde</TYP><FORMULARFELDER><FORMULARFELD Name0='Name' val0='Muster' typ0='s' />" +
                    "</FORMULARFELDER></VARIABLEN></content>");

                string file = print.PreviewPrint();

                Assert.Equal(Path.Combine(dir, "Projektbericht_lb.ll"), file);
                string text = File.ReadAllText(file);
                Assert.Contains("Tables: Anlage, Kunde", text);
                // The variable reaches the report's variables, not its records.
                Assert.True(text.IndexOf("[Variables]") < text.IndexOf("Anlage::PR_Datum = Projekt 1"));
                Assert.True(text.IndexOf("Anlage::PR_Datum") < text.IndexOf("[Record Anlage]"));
                Assert.Contains("Anlage::Leistung = 5 kWp", text);
                Assert.Contains("Anlage::Module = 20", text);
                // Each section's rows are printed with its own table.
                Assert.True(text.IndexOf("[Record Kunde]") < text.IndexOf("Kunde::Name = Muster"));
                Assert.True(text.IndexOf("Anlage::Module") < text.IndexOf("[Record Kunde]"));
            }
            finally
            {
                print.FreeInstance();
                Directory.Delete(dir, true);
            }
        }

        /// <summary>The electrical data of the module data sheet: each row prints its value after
        /// the description and with the unit of its own module field.</summary>
        [Fact]
        public void EachRowOfTheModuleElectricalDataCarriesTheLabelAndUnitOfItsField()
        {
            var fields = new Ves_Product3Attribute(Ves_Product3Attribute.Guid_PVMod).GetFieldInfo();
            Type type = typeof(QuareTix.PVexpress.Deklarationen.ModelClass).Assembly.GetType("QuareTix.PVexpress.Deklarationen.ReportWriter");
            object writer = Activator.CreateInstance(type, IntPtr.Zero);
            var felder = new XElement("Felder");
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            type.GetField("Felder", flags).SetValue(writer, felder);
            type.GetField("ProductFieldInfoList", flags).SetValue(writer, fields);
            type.GetField("Modul", flags).SetValue(writer, new Products_PVModule
            {
                SpecifiedOutputPower = 250, AlphaAbsorption = 0.9, EpsilonEmisson = 0.8, IAM = 0.95,
                G2 = 800, NegTolerance = -0.03, PosTolerance = 0.05, IncreaseU0 = 0.02
            });

            type.GetMethod("WriteElektrischeDaten", flags).Invoke(writer, null);

            // The values of the rows in the order written: a description, then its value.
            var werte = felder.Elements().SelectMany(z => z.Attributes()).Where(a => a.Name.LocalName.StartsWith("val")).Select(a => a.Value).ToList();
            Func<string, string, string> zeile = (name, wert) =>
                fields.Single(f => f.FieldName == name).FieldDescription + " | " + wert + " " + fields.Single(f => f.FieldName == name).FieldUnit;
            Func<string, string> gedruckt = wert =>
            {
                int i = werte.FindIndex(w => w.StartsWith(wert + " "));
                return werte[i - 1] + " | " + werte[i];
            };
            Assert.Equal(zeile("AlphaAbsorption", "90"), gedruckt("90"));
            Assert.Equal(zeile("EpsilonEmisson", "80"), gedruckt("80"));
            Assert.Equal(zeile("IAM", "95"), gedruckt("95"));
            Assert.Equal(zeile("G2", "800"), gedruckt("800"));
            Assert.Equal(zeile("NegTolerance", "-3"), gedruckt("-3"));
            Assert.Equal(zeile("PosTolerance", "5"), gedruckt("5"));
            Assert.Equal(zeile("IncreaseU0", "2"), gedruckt("2"));
        }
    }
}
