#!/usr/bin/env python3
"""Local replacement of the issue tracker's SOAP service (MantisConnect, api/soap/mantisconnect.php).

Stands in for the tracker that the crash report files its issues with (005's VES_Mantis through
MantisConnectPortTypeClient, called from AdminClass.ReportException). POST takes the SOAP
operations mc_issue_add (username, password, issue) and mc_issue_attachment_add (username,
password, issue_id, name, file_type, content in base64). It keeps each issue and attachment in
memory and answers with the id it assigned; an issue without project, summary or description, an
attachment to an issue it does not hold and a request without a user name get a SOAP fault, as
the tracker gives them. GET /issues lists what it holds as XML (each issue with its fields and
attachments, their content in base64), for a test to see what arrived. Bound to 127.0.0.1:18083.
"""
import base64
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT = 18083
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
MANTIS = "http://futureware.biz/mantisconnect"

issues = []  # each: dict of the issue's fields, reporter login, attachments
lock = threading.Lock()


class Fault(Exception):
    pass


def local(tag):
    return tag.rsplit("}", 1)[-1]


def fields(element):
    """The child elements by local name: text for plain ones, a dict for nested ones."""
    result = {}
    for child in element:
        result[local(child.tag)] = fields(child) if len(child) else (child.text or "")
    return result


def issue_add(args):
    issue = args.get("issue")
    if not isinstance(issue, dict):
        raise Fault("Issue data missing")
    project = issue.get("project")
    if not isinstance(project, dict) or not project.get("id"):
        raise Fault("Project id missing")
    for name in ("summary", "description"):
        if not issue.get(name, "").strip():
            raise Fault("Mandatory field '%s' is missing." % name)
    with lock:
        issue_id = str(len(issues) + 1)
        issue.update(id=issue_id, login=args["username"], attachments=[])
        issues.append(issue)
    return issue_id


def attachment_add(args):
    with lock:
        issue = next((i for i in issues if i["id"] == args.get("issue_id", "").strip()), None)
        if issue is None:
            raise Fault("Issue '%s' does not exist." % args.get("issue_id", ""))
        if not args.get("name"):
            raise Fault("File name missing")
        attachment_id = str(sum(len(i["attachments"]) for i in issues) + 1)
        issue["attachments"].append({"id": attachment_id, "name": args["name"], "file_type": args.get("file_type", ""),
                                     "content": base64.b64decode(args.get("content", ""))})
    return attachment_id


OPERATIONS = {"mc_issue_add": issue_add, "mc_issue_attachment_add": attachment_add}


def envelope(body):
    env = ET.Element("{%s}Envelope" % SOAP)
    ET.SubElement(env, "{%s}Body" % SOAP).append(body)
    return ET.tostring(env, encoding="utf-8", xml_declaration=True)


def answer(request):
    """The SOAP answer to a request and its HTTP status."""
    try:
        body = ET.fromstring(request).find("{%s}Body" % SOAP)
        call = body[0]
        operation = OPERATIONS.get(local(call.tag))
        if operation is None:
            raise Fault("Unknown operation " + local(call.tag))
        args = fields(call)
        if not args.get("username"):
            raise Fault("Access denied")
        response = ET.Element("{%s}%sResponse" % (MANTIS, local(call.tag)))
        ET.SubElement(response, "{%s}return" % MANTIS).text = operation(args)
        return envelope(response), 200
    except (Fault, ET.ParseError, IndexError, TypeError, ValueError) as e:
        fault = ET.Element("{%s}Fault" % SOAP)
        ET.SubElement(fault, "faultcode").text = "Client"
        ET.SubElement(fault, "faultstring").text = str(e) or type(e).__name__
        return envelope(fault), 500


def listing():
    root = ET.Element("issues")
    with lock:
        for issue in issues:
            e = ET.SubElement(root, "issue", id=issue["id"], login=issue["login"])
            for name, value in issue.items():
                if name == "attachments":
                    for a in value:
                        ET.SubElement(e, "attachment", id=a["id"], name=a["name"], file_type=a["file_type"],
                                      size=str(len(a["content"]))).text = base64.b64encode(a["content"]).decode()
                elif name not in ("id", "login"):
                    ET.SubElement(e, name).text = value.get("id", "") if isinstance(value, dict) else value
    return ET.tostring(root, encoding="utf-8", xml_declaration=True)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        request = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        body, status = answer(request)
        self.reply(status, body, "text/xml; charset=utf-8")

    def do_GET(self):
        if self.path.rstrip("/") == "/issues":
            self.reply(200, listing(), "text/xml; charset=utf-8")
        else:
            self.reply(404, b"not found", "text/plain")

    def reply(self, status, body, content_type):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
