using System;
using System.IO;
using System.Xml.Linq;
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
    }
}
