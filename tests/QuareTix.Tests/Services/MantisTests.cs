/*
 * Files crash reports through VES_Mantis and reads back, as XML, the issues the server at Listing
 * recorded. Report builds the reporter from an exception that was really thrown. ReportIssue
 * returns the issue ID, which AddAttachment and Received then use to reach the same issue.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using QuareTix.Interfaces;
using Xunit;

namespace QuareTix.Tests.Services
{
    /// <summary>
    /// The crash report as AdminClass.ReportException files it through VES_Mantis, against the
    /// local replacement of the issue tracker (stubs/servers/mantis.py, started by .ci/run), whose
    /// listing shows what arrived.
    /// </summary>
    public class MantisTests
    {
        private const string Listing = "http://127.0.0.1:18083/issues";

        private static VES_Mantis Report(string message)
        {
            try
            {
                // Thrown and caught rather than just constructed, so the exception carries a stack
                // trace like a real crash.
                throw new InvalidOperationException(message);
            }
            catch (Exception e)
            {
                return new VES_Mantis(e, "context of the crash");
            }
        }

        private static XElement Received(string issueID)
        {
            // Single fails the test when no issue, or more than one, has this ID.
            return XDocument.Load(Listing).Root.Elements("issue").Single(i => (string)i.Attribute("id") == issueID);
        }

        [Fact]
        public void TheReportArrivesAsAnIssueWithTheProjectFileAttached()
        {
            // The GUID in the name keeps repeated runs apart, and the .pvprj extension is what the
            // file_type check below expects.
            string project = Path.Combine(Path.GetTempPath(), "QuareTix-" + Guid.NewGuid().ToString("N") + ".pvprj");
            File.WriteAllText(project, "<Projekt><Name>Crash</Name></Projekt>");
            VES_Mantis mantis = Report("Index out of range in the wiring");

            string issueID = mantis.ReportIssue();
            mantis.AddAttachment(project, issueID);

            XElement issue = Received(issueID);
            Assert.Equal("Index out of range in the wiring", (string)issue.Element("summary"));
            Assert.Contains("System.InvalidOperationException", (string)issue.Element("description"));
            Assert.Contains("context of the crash", (string)issue.Element("description"));
            Assert.Equal("124", (string)issue.Element("project"));
            XElement attachment = issue.Elements("attachment").Single();
            Assert.Equal(Path.GetFileName(project), (string)attachment.Attribute("name"));
            Assert.Equal("pvprj", (string)attachment.Attribute("file_type"));
            // The attachment body is the file's bytes in Base64, so decoding must return them
            // unchanged.
            Assert.Equal(File.ReadAllBytes(project), Convert.FromBase64String(attachment.Value));
            File.Delete(project);
        }

        [Fact]
        public void AProjectFileThatIsMissingLeavesANoteAndAnIssueTheTrackerRefusesGivesError()
        {
            VES_Mantis mantis = Report("Missing project");
            string issueID = mantis.ReportIssue();
            // The GUID directory is never created, so this path cannot exist.
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "gone.pvprj");

            mantis.AddAttachment(missing, issueID);

            // For a file it cannot read, the reporter attaches a single note instead, and the
            // note's UTF-8 text names the path.
            XElement note = Received(issueID).Elements("attachment").Single();
            Assert.Equal("NotFound.txt", (string)note.Attribute("name"));
            Assert.Contains(missing, System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(note.Value)));
            // An exception without a message gives an issue without a summary.
            Assert.Equal("Error", Report("").ReportIssue());
        }
    }
}
