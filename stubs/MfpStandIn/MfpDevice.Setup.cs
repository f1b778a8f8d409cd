// Stands in for the MFP's setup function (as SequenceSetupLibrary sends it), its device description, its
// answer to a UPnP search and its contents folder (WebDAV): the applications registered on it (registration,
// icons, list, details, removal), its device information, the device settings, account maps, authentication setting,
// browser certificates and contents it is told to keep, and where its OpenAPI port is.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace MfpStandIn
{
    public partial class MfpDevice
    {
        // The functions the stand-in answers (type, major, minor): job log 1.0, setup 3.7, pull print 4.13 and pull print in the browser 4.13.
        static readonly string[,] Functions = { { "4", "1", "0" }, { "6", "3", "7" }, { "3", "4", "13" }, { "9", "4", "13" } };
        const string SearchTarget = "urn:dradevio-jp:device:mainstay:1";
        const string ContentsPath = "/DAV/";
        const string ErrNotHeld = "5";
        UdpClient _search;

        void AddSetupMessages()
        {
            _handlers["AppReqExtGetApplicationList"] = GetApplicationList;
            _handlers["AppReqExtGetDeviceInfo"] = GetDeviceInfo;
            _handlers["AppReqExtSetApplication"] = Admin(SetApplication);
            _handlers["AppReqExtGetApplicationDetails"] = Admin(GetApplicationDetails);
            _handlers["AppReqExtDeleteApplication"] = Admin(DeleteApplication);
            _handlers["AppReqExtSetIcon"] = Admin(SetIcon);
            _handlers["AppReqExtReboot"] = Admin(call => call.Answer(""));
            _handlers["AppReqExtSetDeviceSetting"] = Admin(call => Keep(call, call.Text("SettingType"), "SettingType"));
            _handlers["AppReqExtGetDeviceSetting"] = Admin(call => call.Answer(SoapCall.Element("SettingType", call.Text("SettingType")) + Kept(call.Text("SettingType"))));
            _handlers["AppReqExtSetAccountMapConfiguration"] = Admin(call => Keep(call, "AccountMapConfigurationSetting"));
            _handlers["AppReqExtGetAccountMapConfiguration"] = Admin(call => call.Answer(Kept("AccountMapConfigurationSetting")));
            _handlers["AppReqExtSetAccountMap"] = Admin(call => Keep(call, "AccountMapSetting"));
            _handlers["AppReqExtGetAccountMap"] = Admin(call => call.Answer(Kept("AccountMapSetting")));
            _handlers["AppReqExtSetBrowserCertificate"] = Admin(SetBrowserCertificate);
            _handlers["AppReqExtGetBrowserCertificateList"] = Admin(GetBrowserCertificateList);
            _handlers["AppReqExtDeleteBrowserCertificate"] = Admin(DeleteBrowserCertificate);
            _handlers["AppReqExtGetLanguageData"] = Admin(GetLanguageData);
            _handlers["AppReqExtChangeAuthenticationSetting"] = Admin(call => Keep(call, "AuthenticationInformation"));
        }

        // The handler, for a logged-in administrator only.
        MessageHandler Admin(MessageHandler handler)
        {
            return call => LoggedIn(call) ? handler(call) : call.Refuse(ErrSession, "Not logged in");
        }

        string GetApplicationList(SoapCall call)
        {
            StringBuilder list = new StringBuilder("<ApplicationList>");
            foreach (Application application in _state.Applications)
                list.Append("<ApplicationInfo>" + SoapCall.Element("No", application.No) + SoapCall.Element("Name", application.Name)
                    + SoapCall.FunctionVersion(application.Type, application.Major, application.Minor, "") + "</ApplicationInfo>");
            return call.Answer(list + "</ApplicationList>");
        }

        string GetDeviceInfo(SoapCall call)
        {
            return call.Answer("<DeviceInformation>" + SoapCall.Element("ProductName", _state.ProductName) + SoapCall.Element("SerialNo", _state.SerialNo) + "</DeviceInformation>");
        }

        // Registers under the number asked for (replacing what had it), else under the lowest free one.
        string SetApplication(SoapCall call)
        {
            string no = call.Text("ApplicationRegistration", "No");
            Application application = new Application(string.IsNullOrEmpty(no) ? _state.NextApplicationNo() : int.Parse(no), call.Text("ApplicationRegistration", "Name"),
                call.Text("ApplicationRegistration", "FunctionVersion", "ApplicationType"), call.Text("ApplicationRegistration", "FunctionVersion", "Major"),
                call.Text("ApplicationRegistration", "FunctionVersion", "Minor"));
            if (string.IsNullOrEmpty(application.Name) || string.IsNullOrEmpty(application.Type))
                return call.Refuse(ErrApplication, "An application needs a name and a function version");
            application.ID = call.Text("ApplicationRegistration", "ID");
            application.Node = call.Text("ApplicationRegistration", "Node");
            XmlElement detail = SoapCall.Child(call.Message, "DetailSetting");
            application.Detail = detail == null ? "" : detail.OuterXml;
            _state.Applications.RemoveAll(a => a.No == application.No);
            _state.Applications.Add(application);
            return call.Answer("<ApplicationRegistration>" + SoapCall.Element("No", application.No) + "</ApplicationRegistration>");
        }

        // The application the request names by number; null when none has it.
        Application Registered(SoapCall call)
        {
            return _state.Applications.Find(a => a.No.ToString() == call.Text("ApplicationRegistration", "No"));
        }

        string NotRegistered(SoapCall call)
        {
            return call.Refuse(ErrApplication, "No application is registered as number " + call.Text("ApplicationRegistration", "No"));
        }

        string GetApplicationDetails(SoapCall call)
        {
            Application application = Registered(call);
            if (application == null)
                return NotRegistered(call);
            return call.Answer("<ApplicationRegistration>" + SoapCall.Element("No", application.No) + SoapCall.Element("ID", application.ID) + SoapCall.Element("Name", application.Name)
                + SoapCall.Element("Node", application.Node) + SoapCall.FunctionVersion(application.Type, application.Major, application.Minor, "") + "</ApplicationRegistration>" + application.Detail);
        }

        string DeleteApplication(SoapCall call)
        {
            if (!_state.Applications.Remove(Registered(call)))
                return NotRegistered(call);
            return call.Answer("");
        }

        string SetIcon(SoapCall call)
        {
            Application application = Registered(call);
            if (application == null)
                return NotRegistered(call);
            application.Icons[call.Text("IconNumber") ?? "0"] = Convert.FromBase64String(call.Text("IconData") ?? "");
            return call.Answer("");
        }

        // Keeps what the request carries (but its function version, operator and the names skipped) under key.
        string Keep(SoapCall call, string key, params string[] skip)
        {
            StringBuilder kept = new StringBuilder();
            foreach (XmlNode node in call.Message.ChildNodes)
                if (node is XmlElement && node.LocalName != "FunctionVersion" && node.LocalName != "OperatorInfo" && Array.IndexOf(skip, node.LocalName) < 0)
                    kept.Append(node.OuterXml);
            _state.Settings[key ?? ""] = kept.ToString();
            return call.Answer("");
        }

        string Kept(string key)
        {
            string kept;
            return _state.Settings.TryGetValue(key ?? "", out kept) ? kept : "";
        }

        string SetBrowserCertificate(SoapCall call)
        {
            // The certificate is decoded only so that text which is not Base64 ends in a fault;
            // its bytes are then dropped and just its type is kept under the new ID. The list and
            // delete requests therefore work on IDs and types, and no certificate is kept to be
            // trusted, unlike a device, which keeps the certificate it is given.
            Convert.FromBase64String(call.Text("Certificate") ?? "");
            long id = _state.Certificates.Count == 0 ? 1 : _state.Certificates.Keys.Max() + 1;
            _state.Certificates[id] = call.Text("CertificateType");
            return call.Answer(SoapCall.Element("CertificateID", id));
        }

        string GetBrowserCertificateList(SoapCall call)
        {
            StringBuilder list = new StringBuilder("<BrowserCertificateList>");
            foreach (long id in _state.Certificates.Keys.Where(id => _state.Certificates[id] == call.Text("CertificateType")))
                list.Append("<BrowserCertificate>" + SoapCall.Element("ID", id) + "</BrowserCertificate>");
            return call.Answer(list + "</BrowserCertificateList>");
        }

        string DeleteBrowserCertificate(SoapCall call)
        {
            long id;
            if (!long.TryParse(call.Text("CertificateID"), out id) || !_state.Certificates.Remove(id))
                return call.Refuse(ErrNotHeld, "No certificate has the ID " + call.Text("CertificateID"));
            return call.Answer("");
        }

        string GetLanguageData(SoapCall call)
        {
            string data;
            if (!_state.Languages.TryGetValue(call.Text("LangCode") ?? "", out data))
                return call.Refuse(ErrNotHeld, "No language data for language " + call.Text("LangCode"));
            return call.Answer(SoapCall.Element("LanguageData", data));
        }

        // The contents folder (WebDAV under /DAV/): PUT keeps a file, DELETE drops a file or folder, PROPFIND (depth 1)
        // lists the folder's own path, then what is directly in it, and the room left.
        byte[] Contents(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimEnd('/');
            string folder = path + "/";
            response.StatusCode = 404;
            if (request.HttpMethod == "PUT")
            {
                MemoryStream data = new MemoryStream();
                request.InputStream.CopyTo(data);
                lock (_state)
                    _state.Contents[path] = data.ToArray();
                response.StatusCode = 201;
            }
            else if (request.HttpMethod == "DELETE")
            {
                lock (_state)
                    foreach (string key in _state.Contents.Keys.Where(k => k == path || k.StartsWith(folder)).ToList())
                    {
                        _state.Contents.Remove(key);
                        response.StatusCode = 204;
                    }
            }
            else if (request.HttpMethod == "PROPFIND")
            {
                StringBuilder list = new StringBuilder();
                long free;
                lock (_state)
                {
                    foreach (string entry in _state.Contents.Keys.Where(k => k.StartsWith(folder)).Select(k => folder + k.Substring(folder.Length).Split('/')[0]
                        + (k.IndexOf('/', folder.Length) < 0 ? "" : "/")).Distinct())
                        list.Append("<D:response>" + SoapCall.Element("D:href", entry) + "</D:response>");
                    free = _state.ContentsCapacity - _state.Contents.Values.Sum(d => (long)d.Length);
                }
                if (list.Length == 0)
                    return new byte[0];
                response.StatusCode = 207;
                response.AddHeader("DAV", "1");
                return Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><D:multistatus xmlns:D=\"DAV:\"><D:response>" + SoapCall.Element("D:href", folder)
                    + "<D:propstat><D:prop>" + SoapCall.Element("D:quota-available-bytes", free) + "</D:prop><D:status>HTTP/1.1 200 OK</D:status></D:propstat></D:response>"
                    + list + "</D:multistatus>");
            }
            return new byte[0];
        }

        // Answers UPnP searches (M-SEARCH for its search target or ssdp:all) sent to 127.0.0.1:port (0: a free port);
        // returns the port.
        public int AnswerSearch(int port)
        {
            _search = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            UdpClient udp = _search;
            Thread thread = new Thread(delegate()
            {
                try
                {
                    while (true)
                    {
                        IPEndPoint from = null;
                        string message = Encoding.ASCII.GetString(udp.Receive(ref from));
                        string target = message.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("ST:", StringComparison.OrdinalIgnoreCase))
                            .Select(l => l.Substring(3).Trim()).FirstOrDefault();
                        if (!message.StartsWith("M-SEARCH") || (target != SearchTarget && target != "ssdp:all"))
                            continue;
                        Log.WriteLine("M-SEARCH from " + from);
                        byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nCACHE-CONTROL: max-age=1800\r\nEXT:\r\nLOCATION: http://127.0.0.1:" + _port + DescriptionPath
                            + "\r\nST: " + SearchTarget + "\r\nUSN: uuid:" + _state.SerialNo + "::" + SearchTarget + "\r\n\r\n");
                        udp.Send(answer, answer.Length, from);
                    }
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return ((IPEndPoint)udp.Client.LocalEndPoint).Port;
        }

        string Description()
        {
            StringBuilder functions = new StringBuilder();
            for (int i = 0; i < Functions.GetLength(0); i++)
                functions.Append("<FunctionInfo>" + SoapCall.Element("Type", Functions[i, 0]) + "<FunctionVersion>" + SoapCall.Element("Major", Functions[i, 1])
                    + SoapCall.Element("Minor", Functions[i, 2]) + "</FunctionVersion></FunctionInfo>");
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><root><device>" + SoapCall.Element("UDN", "uuid:" + _state.SerialNo) + "</device><Configuration><DeviceConfiguration>"
                + SoapCall.Element("ProductName", _state.ProductName) + "</DeviceConfiguration><OpenApiConfiguration>" + SoapCall.Element("PortNo", _port)
                + "<Ssl>false</Ssl></OpenApiConfiguration><SupportVersionList><SupportVersion><OpenApiVersion><ProtocolVersion><Major>101</Major><Minor>0</Minor></ProtocolVersion>"
                + "</OpenApiVersion></SupportVersion></SupportVersionList></Configuration><External><FunctionInfoList>" + SoapCall.Element("ArraySize", Functions.GetLength(0))
                + functions + "</FunctionInfoList></External></root>";
        }
    }
}
