// Stands in for the MFP's panel as the sign-in application sees it: it sends the device's MessageAuth 3.6
// requests (DevReqExt…, function version 5/3.6) to the application's sign-in server and prints each reply:
// connect, sign-in by card (the card reader's data as the attachment), by user and password, by PIN, the
// registration screen of an unknown card and its answer, a user search, a credit request, a counter notice,
// the user's function limits, the sign-in screen of a sign-in over several screens, the quick-select list and
// the choice of its Nth item, the charge setting (account map), a charge notice, a public user's counter
// notice, the user's start-up settings and the logout notice.
// MfpStandIn.exe /panel URL [/connect] [/card NUMBER] [/user NAME PASSWORD] [/pin PIN] [/register NAME PIN]
// [/search KEYWORD] [/credit USER] [/counter USER] [/limits USER] [/signin NAME PASSWORD] [/quickselect N]
// [/accountmap USER] [/charge USER] [/public] [/startup USER] [/logout USER] sends them in the order given.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace MfpStandIn
{
    public class MfpPanel
    {
        public const string DeviceID = "00-11-22-33-44-55";
        readonly string _url;
        public TextWriter Log = TextWriter.Null;

        public MfpPanel(string url)
        {
            _url = url;
        }

        public static void Run(string[] args, int start)
        {
            MfpPanel panel = new MfpPanel(args[start]);
            panel.Log = Console.Out;
            for (int i = start + 1; i < args.Length; i++)
            {
                switch (args[i].ToLower())
                {
                    case "/connect": panel.Connect(); break;
                    case "/card": panel.Card(Convert.ToInt32(args[++i])); break;
                    case "/user": panel.User(args[++i], args[++i]); break;
                    case "/pin": panel.Pin(args[++i]); break;
                    case "/register": panel.Register(args[++i], args[++i]); break;
                    case "/search": panel.Search(args[++i]); break;
                    case "/credit": panel.Credit(args[++i]); break;
                    case "/counter": panel.Counter(args[++i]); break;
                    case "/limits": panel.Limits(args[++i]); break;
                    case "/signin": panel.SignIn(args[++i], args[++i]); break;
                    case "/quickselect": panel.QuickSelect(Convert.ToInt32(args[++i])); break;
                    case "/accountmap": panel.AccountMap(args[++i]); break;
                    case "/charge": panel.Charge(args[++i]); break;
                    case "/public": panel.Public(); break;
                    case "/startup": panel.Startup(args[++i]); break;
                    case "/logout": panel.Logout(args[++i]); break;
                }
            }
        }

        public string Connect()
        {
            return Send("DevReqExtConfirmConnect", "", null);
        }

        // The card reader's data: type 26, then the card number shifted left by one, big-endian.
        public string Card(int number)
        {
            int data = number << 1;
            return Send("DevReqExtAuthenticate", "", new byte[] { 26, (byte)(data >> 24), (byte)(data >> 16), (byte)(data >> 8), (byte)data });
        }

        public string User(string name, string password)
        {
            return Send("DevReqExtAuthenticate", Values("CustomAuthValue", "Authentication", "UserId", name, "Password", password), null);
        }

        public string Pin(string pin)
        {
            return Send("DevReqExtAuthenticate", Values("CustomAuthValue", "Authentication", "Pin", pin), null);
        }

        // After an unknown card: the registration screen (event 4), its items (screen type 106), then its answer.
        public string Register(string name, string pin)
        {
            Send("DevReqExtGetScreen", "<EventInfo><Type>4</Type><Screen><ID>Authentication</ID></Screen><Source><ID>Registration</ID></Source></EventInfo>", null);
            Send("DevReqExtGetData", "<Screen><ID>NwScreen</ID><Type>106</Type></Screen>", null);
            return Send("DevReqExtAuthenticate", Values("CustomAuthValue", "NwScreen", "UserId", name, "Pin", pin), null);
        }

        public string Search(string keyword)
        {
            return Send("DevReqExtGetControlData", "<ObtainCondition><Screen><ID>Authentication</ID></Screen><Control><ID>UserId</ID></Control>"
                + SoapCall.Element("Keyword", keyword) + "<Start>1</Start><Length>25</Length></ObtainCondition>", null);
        }

        public string Credit(string user)
        {
            return Send("DevReqExtGetCounterTicket", UserElement(user) + "<RequestAccountInfo><TotalAccount AccountLimit=\"1\" /></RequestAccountInfo>", null);
        }

        public string Counter(string user)
        {
            return Send("DevReqExtNotifyCounter", UserElement(user) + "<NotifyCounterID>1</NotifyCounterID>"
                + "<NotifyJobInfo><Type>1</Type><JobID>1</JobID><ContinueStatus>2</ContinueStatus><ErrorStatus>1</ErrorStatus></NotifyJobInfo><Track>" + SoapCall.Element("ID", user) + "</Track>"
                + "<Counter>" + Counters + "</Counter>", null);
        }

        public string Limits(string user)
        {
            return Send("DevReqExtGetFunctionLimitation", UserElement(user), null);
        }

        // A request that names its screen belongs to a sign-in over several screens; the answer names the next one.
        public string SignIn(string name, string password)
        {
            return Send("DevReqExtAuthenticate", Values("CustomAuthValue", "Authentication", "UserId", name, "Password", password) + "<Screen><ID>Authentication</ID></Screen>", null);
        }

        // The quick-select screen: its list (no keyword), then the Nth item's ID as the screen's answer.
        public string QuickSelect(int n)
        {
            XmlDocument list = new XmlDocument();
            list.LoadXml(Send("DevReqExtGetControlData", "<ObtainCondition><Screen><ID>QuickSelect</ID></Screen><Control><ID>ProjSelection</ID></Control><Start>1</Start><Length>25</Length></ObtainCondition>", null));
            XmlNodeList items = list.GetElementsByTagName("Selection", "*");
            string id = n >= 1 && n <= items.Count ? SoapCall.Child((XmlElement)items[n - 1], "ID").InnerText : "";
            return Send("DevReqExtAuthenticate", Values("CustomAuthValue", "QuickSelect", "ProjSelection", id) + "<Screen><ID>QuickSelect</ID></Screen>", null);
        }

        public string AccountMap(string user)
        {
            return Send("DevReqExtGetAccountMap", UserElement(user) + "<AccountMapType><CopyMapType>1</CopyMapType><PrintMapType>1</PrintMapType><ScanMapType>1</ScanMapType><FaxMapType>1</FaxMapType></AccountMapType>", null);
        }

        // A copy job's charge: 3 black simplex A4 copies at 10 each.
        public string Charge(string user)
        {
            return Send("DevReqExtNotifyCounter", UserElement(user) + "<NotifyCounterID>2</NotifyCounterID><Account><Copy><DocumentChargeList><ArraySize>1</ArraySize><DocumentCharge>"
                + "<Code>260</Code><ColorType>2</ColorType><PrintSide>1</PrintSide><DocumentCount>3</DocumentCount><Charge>30</Charge></DocumentCharge></DocumentChargeList></Copy></Account>", null);
        }

        // The public user's counters come without the notice ID, track and job of a signed-in user's.
        public string Public()
        {
            return Send("DevReqExtNotifyCounter", UserElement("Public") + "<Counter>" + Counters + "</Counter>", null);
        }

        public string Startup(string user)
        {
            return Send("DevReqExtGetUserConfiguration", UserElement(user), null);
        }

        public string Logout(string user)
        {
            return Send("DevReqExtNotifyLogout", UserElement(user), null);
        }

        static string UserElement(string user)
        {
            return "<User>" + SoapCall.Element("ID", user) + "</User>";
        }

        // A job of 3 black copies and 2 black prints, in every counter the device reports.
        static readonly string Counters = string.Concat(Array.ConvertAll(("NumberOfOriginals=3 NumberOfPrints=5 CopyTotal=3 CopyTotalLarge=0 CopyBlack=3 "
            + "CopyBlackLarge=0 CopyFullColor=0 CopyFullColorLarge=0 CopySingleColor=0 CopySingleColorLarge=0 Copy2Color=0 Copy2ColorLarge=0 "
            + "PrintTotal=2 PrintTotalLarge=0 PrintBlack=2 PrintBlackLarge=0 PrintFullColor=0 PrintFullColorLarge=0 Print2Color=0 Print2ColorLarge=0 "
            + "ScanFaxPrint=0 ScanFaxPrintLarge=0 ScanFaxPrintBlack=0 ScanFaxPrintBlackLarge=0 ScanFaxPrintFullColor=0 ScanFaxPrintFullColorLarge=0 "
            + "ScanFaxScans=0 ScanFaxScansLarge=0 FaxTx=0 FaxRx=0 MonochromeTotal=5 ColorTotal=0 Total=5").Split(' '),
            pair => SoapCall.Element(pair.Split('=')[0], pair.Split('=')[1])));

        static string Values(string element, string screen, params string[] idValue)
        {
            StringBuilder values = new StringBuilder();
            for (int i = 0; i + 1 < idValue.Length; i += 2)
                values.Append("<ValueList>" + SoapCall.Element("ID", idValue[i]) + "<ArraySize>1</ArraySize>" + SoapCall.Element("Value", idValue[i + 1]) + "</ValueList>");
            return "<" + element + ">" + SoapCall.Element("ID", screen) + "<ValueListList><ArraySize>" + idValue.Length / 2 + "</ArraySize>" + values + "</ValueListList></" + element + ">";
        }

        // Posts one request (with the attachment as multipart/related) and prints the reply's values.
        string Send(string name, string content, byte[] attachment)
        {
            string message = SoapCall.Root(name, SoapCall.FunctionVersion("5", "3", "6", "") + "<ApplicationRegistration><Node>ABMFP</Node></ApplicationRegistration><DeviceInformation>"
                + SoapCall.Element("DeviceID", DeviceID) + "</DeviceInformation>" + content);
            string status;
            string reply = MfpDevice.Post(_url, name, message, attachment, out status);
            if (reply == null)
                throw new WebException(status);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(reply);
            StringBuilder values = new StringBuilder();
            Print(SoapCall.Child(SoapCall.Child(doc.DocumentElement, "Body"), null), "", values);
            Log.WriteLine("{0} ->{1}", name, values);
            return reply;
        }

        // The reply's values as " Path=value" (attributes as " Path/Name=value"), leaving out the function version.
        static void Print(XmlElement element, string path, StringBuilder values)
        {
            bool leaf = true;
            foreach (XmlAttribute attribute in element.Attributes)
                if (attribute.Name != "xmlns")
                    values.Append(" " + (path + "/" + attribute.LocalName).Substring(1) + "=" + attribute.Value);
            foreach (XmlNode node in element.ChildNodes)
                if (node is XmlElement && node.LocalName != "FunctionVersion")
                {
                    leaf = false;
                    Print((XmlElement)node, path + "/" + node.LocalName, values);
                }
            if (leaf && element.InnerText.Length > 0)
                values.Append(" " + path.Substring(1) + "=" + element.InnerText);
        }
    }
}
