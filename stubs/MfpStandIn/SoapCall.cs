// Stands in for the MFP's OpenAPI message handling: one SOAP request as the device reads it, and the
// replies it gives: the answer AppResExt… (FunctionVersion echoed, Result), a refusal (Result 2 with an
// ErrorInfo code and description) or a SOAP Fault with the detail/Result the SDK reads.
using System.Security;
using System.Xml;

namespace MfpStandIn
{
    public class SoapCall
    {
        public const string OpenApiNs = "http://www.dradevio.com/service/ExtOpenAPI";
        public string Name;
        public XmlElement Message;
        // Set by a handler to send the answer as multipart/related with this as its second part.
        public byte[] Attachment;
        public bool IsFault;

        // The text of the element at the path of local names below the message; null when it is absent.
        public string Text(params string[] path)
        {
            XmlElement element = Message;
            foreach (string name in path)
            {
                element = Child(element, name);
                if (element == null)
                    return null;
            }
            return element.InnerText;
        }

        public string Answer(string content)
        {
            return Reply("<Result><ResultInfo>1</ResultInfo></Result>" + content);
        }

        public string Refuse(string code, string description)
        {
            return Reply("<Result><ResultInfo>2</ResultInfo><ErrorInfo>" + Element("Code", code) + Element("Description", description) + "</ErrorInfo></Result>");
        }

        public string Fault(string code, string text)
        {
            IsFault = true;
            return "<SOAP-ENV:Fault><faultcode>SOAP-ENV:" + code + "</faultcode>" + Element("faultstring", text) + "<detail><Result><ResultInfo>2</ResultInfo>"
                + Element("FaultRequest", Name) + Element("ErrorDetails", code) + Element("ErrorDescription", text) + "</Result></detail></SOAP-ENV:Fault>";
        }

        string Reply(string content)
        {
            string name = Name.StartsWith("AppReq") ? "AppRes" + Name.Substring(6) : Name;
            return Root(name, FunctionVersion(Text("FunctionVersion", "ApplicationType"), Text("FunctionVersion", "Major"),
                Text("FunctionVersion", "Minor"), Text("FunctionVersion", "Special")) + content);
        }

        public static string Root(string name, string content)
        {
            return "<" + name + " xmlns=\"" + OpenApiNs + "\">" + content + "</" + name + ">";
        }

        public static string FunctionVersion(string type, string major, string minor, string special)
        {
            return "<FunctionVersion>" + Element("ApplicationType", type) + Element("Major", major) + Element("Minor", minor) + Element("Special", special) + "</FunctionVersion>";
        }

        public static string Element(string name, object value)
        {
            return "<" + name + ">" + SecurityElement.Escape(value == null ? "" : value.ToString()) + "</" + name + ">";
        }

        // The first child element with the local name (any element when name is null).
        public static XmlElement Child(XmlElement parent, string name)
        {
            foreach (XmlNode node in parent.ChildNodes)
                if (node is XmlElement && (name == null || node.LocalName == name))
                    return (XmlElement)node;
            return null;
        }
    }
}
