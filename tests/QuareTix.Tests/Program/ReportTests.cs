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
                print.XMLDocument = XDocument.Parse(
                    "<print><set><abschnitt>Anlage</abschnitt>" +
                    "<string><v name0='Leistung' val0='5 kWp' typ0='s' /><v name0='Module' val0='20' typ0='s' /></string>" +
                    "<abschnitt>Kunde</abschnitt><string><v name0='Name' val0='Muster' typ0='s' /></string></set></print>");

                string file = print.PreviewPrint();

                Assert.Equal(Path.Combine(dir, "Projektbericht_lb.realy"), file);
                string text = File.ReadAllText(file);
                Assert.Contains("Tables: Anlage, Kunde", text);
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
