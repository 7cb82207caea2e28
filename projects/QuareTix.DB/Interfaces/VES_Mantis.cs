/*
 * Builds a crash report from an exception, files it as a new issue with a remote issue-tracker
 * service, and can attach a file to an issue. The constructor creates the service client from
 * MantisConfigClass and assembles Description from culture, exception text, runtime and OS
 * details, matching loaded assemblies and optional context, while Summary takes the exception
 * message. ReportIssue sends Summary and Description with account and project IDs from application
 * settings and keeps the returned ID in IssueID. AddAttachment takes an issue ID, usually the one
 * ReportIssue returned, and uploads the file's bytes. If that upload fails, it uploads a short
 * text note instead. Exceptions from the service calls are caught rather than passed to the
 * caller.
 */
using System;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.IO;
using QuareTix.Interfaces.MantisConnectService;


namespace QuareTix.Interfaces
{
    public class VES_Mantis
    {
        /// <summary>
        /// Generated service client, created once in the constructor and reused for every call made
        /// by ReportIssue and AddAttachment.
        /// </summary>
        private MantisConnectPortTypeClient pt; //auto generated class

        /// <summary>
        /// Null until ReportIssue runs; afterwards it holds either the ID returned by the service
        /// or the literal "Error".
        /// </summary>
        private string issueID;

        public string IssueID
        {
            get { return issueID; }
        }

        private string summary;

        public string Summary
        {
            get { return summary; }
            set { summary = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string attachmentText;

        public string AttachmentText
        {
            get { return attachmentText; }
            set { attachmentText = value; }
        }

        /// <summary>
        /// Constructor of VESMantis
        /// </summary>
        /// <param name="e">Exception to be caught</param>
        /// <param name="context">Additional description to issue</param>
        public VES_Mantis(Exception e, string context)
        {
            // Only sets up the client with the configured binding and endpoint; no request is sent
            // until ReportIssue or AddAttachment.
            pt = new MantisConnectPortTypeClient(MantisConfigClass.GetBinding(), MantisConfigClass.URL);

            OperatingSystem os_info = Environment.OSVersion;

            System.Text.StringBuilder description = new System.Text.StringBuilder();
            // The resource strings supply the labels and separators, so the report layout depends
            // on the order of these appends.
            description.Append(Resource.RS_Culture + System.Threading.Thread.CurrentThread.CurrentCulture + Resource.RS_CrashEnd);
            description.Append(e.ToString() + Resource.RS_CrashEndErrorMessage);

            // Exceptions derived from ExternalException carry a numeric error code; only they get
            // this extra line.
            if (e is System.Runtime.InteropServices.ExternalException)
            {
                description.Append(Resource.RS_CrashEndExceptionErrorCode + (e as System.Runtime.InteropServices.ExternalException).ErrorCode + Resource.RS_CrashEndErrorCodeNoTranslated);
            }

            // Version of the assembly containing this class, not of the application's entry
            // assembly.
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            if (version == null)
            {
                version = Resource.RS_CrashEndNoVersion;
            }

            //Do not translate these lines
            description.Append(
                Resource.RS_CrashEndAssemblyVersion + version +
                Resource.RS_CrashEndEnvironmentCurrentManagedThreadId +
                Environment.Version +
                Resource.RS_CrashEndStartTime +
                DateTime.Now.ToString(Resource.RS_CrashEndDateTimeFormate) +
                Resource.RS_CrashEndRuntimeVersion +
                os_info.Platform +
                Resource.RS_CrashEndRuntimeVersion2 +
                os_info.VersionString +
                Resource.RS_CrashEndProcessorCount +
                Environment.ProcessorCount +
                Resource.RS_CrashEndTerminated +
                (Environment.HasShutdownStarted ? Resource.RS_CrashEndTerminatedTrue : Resource.RS_CrashEndTerminatedFalse) +
                Resource.RS_CrashEndLoadedAssemblies);

            // Lists only assemblies whose full name starts with RS_CrashEndProductName, each as
            // tab, name, space, version.
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.FullName.StartsWith(Resource.RS_CrashEndProductName))
                {
                    description.Append(Resource.RS_CrashEndTab + a.GetName().Name + Resource.RS_CrashEndSpace + a.GetName().Version);
                }
            }

            // A null or empty context adds nothing to the report.
            if (context != null && context.Length > 0)
            {
                description.Append(Resource.RS_CrashEndContext + context + Resource.RS_CrashEndContextEnding);
            }

            // Set through the public properties, so a caller can still edit both before calling
            // ReportIssue.
            Description = description.ToString();
            Summary = e.Message;
        }

        /// <summary>
        /// Reports an Issue for VES_Mantis
        /// </summary>
        /// <returns>returns the issueID if success, returns the String "Error" if fail</returns>
        public string ReportIssue()
        {
            //Create account
            AccountData account = new AccountData();
            account.id = QuareTix.Interfaces.Properties.Settings.Default.MantisUserID;

            //Create issue
            IssueData issue = new IssueData();
            issue.category = "";
            // One empty ObjectRef is shared by all these fields, so the request carries an object
            // for each instead of null.
            ObjectRef obj_ref = new ObjectRef();
            issue.priority = obj_ref;
            issue.severity = obj_ref;
            issue.status = obj_ref;
            issue.resolution = obj_ref;
            issue.reproducibility = obj_ref;
            issue.projection = obj_ref;
            issue.eta = obj_ref;
            issue.view_state = obj_ref;
            issue.version = null;
            issue.id = "";
            // The new ObjectRef has to be assigned first because the next line writes its id
            // through issue.project.
            ObjectRef project = new ObjectRef();
            issue.project = project;
            issue.project.id = QuareTix.Interfaces.Properties.Settings.Default.MantisProjektID;
            issue.reporter = account;
            issue.summary = Summary;
            issue.description = Description;

            try
            {
                // Login and password come from application settings; on success the service
                // returns the new issue's ID.
                issueID = pt.mc_issue_add(QuareTix.Interfaces.Properties.Settings.Default.MantisUserLogin, QuareTix.Interfaces.Properties.Settings.Default.MantisUserPW, issue);
            }
            catch (Exception)
            {
                // Any failure becomes the string "Error", so callers should check for it before
                // passing the value to AddAttachment.
                issueID = "Error";
            }
            return issueID;
        }

        /// <summary>
        /// adds the given attachmentPath at the issue which is identified by the addIssueID
        /// </summary>
        /// <param name="attachmentPath">path where the attachment is</param>
        /// <param name="addIssueID">issue in mantis in which the file with the specified ID should be added</param>
        public void AddAttachment(string attachmentPath, string addIssueID)
        {
            byte[] file;
            try
            {
                //Put the file into an import stream to read in the file
                using (FileStream fIn = new FileStream(attachmentPath, FileMode.Open, FileAccess.Read))
                {
                    // The whole file is read into memory; the length is converted to Int32 for the
                    // read call.
                    file = new byte[fIn.Length];
                    fIn.Read(file, 0, Convert.ToInt32(fIn.Length));
                }

                // The type is the text after the last dot, e.g. "C:\logs\run.log" gives "log";
                // with no dot it is the whole path.
                string[] fileEnd = attachmentPath.Split('.');
                string fileType = fileEnd[fileEnd.Length - 1];

                // The name is the text after the last backslash or slash, e.g. "C:\logs\run.log"
                // gives "run.log".
                string[] split = attachmentPath.Split('\\', '/');
                string filename = split[split.Length - 1];

                pt.mc_issue_attachment_add(QuareTix.Interfaces.Properties.Settings.Default.MantisUserLogin, QuareTix.Interfaces.Properties.Settings.Default.MantisUserPW, addIssueID, filename, fileType, file);
            }
            catch
            {
                // Reached on any failure, including a missing file or a failed upload; a note
                // naming the path is sent as NotFound.txt, and its own failure is ignored.
                file = System.Text.Encoding.UTF8.GetBytes("Unable to locate file: " + attachmentPath + ". Please add the file manually.");
                try
                {
                    //upload error messages
                    pt.mc_issue_attachment_add(QuareTix.Interfaces.Properties.Settings.Default.MantisUserLogin, QuareTix.Interfaces.Properties.Settings.Default.MantisUserPW, addIssueID, "NotFound.txt", "txt", file);
                }
                catch (Exception)
                { }
            }
        }
    }
}
