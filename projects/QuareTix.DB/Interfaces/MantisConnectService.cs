using System.ServiceModel;
using System.ServiceModel.Channels;

namespace QuareTix.Interfaces.MantisConnectService
{
    /// <summary>
    /// The SOAP client of the issue tracker (MantisConnect) that VES_Mantis files crash reports
    /// with: a plain WCF client over the binding and address MantisConfigClass gives, with the two
    /// operations the report calls. The issue and its parts go out as the elements of their
    /// fields; each answer is the id the tracker assigned.
    /// </summary>
    public class MantisConnectPortTypeClient : ClientBase<MantisConnectPortType>
    {
        public MantisConnectPortTypeClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public string mc_issue_add(string username, string password, IssueData issue)
        {
            return Channel.mc_issue_add(username, password, issue);
        }

        public string mc_issue_attachment_add(string username, string password, string issue_id, string name, string file_type, byte[] content)
        {
            return Channel.mc_issue_attachment_add(username, password, issue_id, name, file_type, content);
        }
    }

    internal static class MantisConnect
    {
        public const string Namespace = "http://futureware.biz/mantisconnect";
    }

    [ServiceContract(Namespace = MantisConnect.Namespace)]
    public interface MantisConnectPortType
    {
        [OperationContract(Action = MantisConnect.Namespace + "/mc_issue_add", ReplyAction = "*")]
        [return: MessageParameter(Name = "return")]
        string mc_issue_add(string username, string password, IssueData issue);

        [OperationContract(Action = MantisConnect.Namespace + "/mc_issue_attachment_add", ReplyAction = "*")]
        [return: MessageParameter(Name = "return")]
        string mc_issue_attachment_add(string username, string password, string issue_id, string name, string file_type, byte[] content);
    }

    /// <summary>A reference to an entry of the tracker by its id (project, priority, status ...).</summary>
    public class ObjectRef
    {
        public string id;
    }

    /// <summary>The account an issue is reported under.</summary>
    public class AccountData
    {
        public string id;
    }

    /// <summary>An issue as it is filed: its project, reporter, texts and classification.</summary>
    public class IssueData
    {
        public string id;
        public ObjectRef project;
        public string category;
        public ObjectRef priority;
        public ObjectRef severity;
        public ObjectRef status;
        public AccountData reporter;
        public string summary;
        public string version;
        public ObjectRef reproducibility;
        public ObjectRef projection;
        public ObjectRef eta;
        public ObjectRef resolution;
        public ObjectRef view_state;
        public string description;
    }
}
