// Stands in for the MFP's print side as the pull-print applications (types 3 and 9) use it: its raw print port
// (a TCP port on 127.0.0.1 that keeps what each connection sends, as RawPrintObjectSender sends it, and prints its
// size), the raw port in its device information, and its answers to the applications' requests: session and
// job confirmation, a screen change on the panel, and a job start from the browser application.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace MfpStandIn
{
    public partial class MfpDevice
    {
        int _rawPort;
        // The pull-print session the panel or browser has open; null when none is.
        public MfpPull Pull;

        void AddPullMessages()
        {
            MessageHandler deviceInfo = _handlers["AppReqExtGetDeviceInfo"];
            _handlers["AppReqExtGetDeviceInfo"] = call => _rawPort == 0 ? deviceInfo(call) : deviceInfo(call).Replace("</AppResExtGetDeviceInfo>",
                "<PrintFunctionInformation><PrintProtocol><RawPortInfoList><ArraySize>1</ArraySize><RawPortInfo><Index>1</Index><Enable>true</Enable>"
                + SoapCall.Element("PortNo", _rawPort) + "</RawPortInfo></RawPortInfoList></PrintProtocol></PrintFunctionInformation></AppResExtGetDeviceInfo>");
            MessageHandler confirm = _handlers["AppReqExtConfirm"];
            _handlers["AppReqExtConfirm"] = call => IsPull(call) ? call.Answer(SoapCall.Element("Item", call.Text("Item"))) : confirm(call);
            _handlers["AppReqExtChangeScreen"] = delegate(SoapCall call)
            {
                Log.WriteLine("Panel shows screen {0} (type {1})", call.Text("Screen", "ID"), call.Text("Screen", "Type"));
                return call.Answer("");
            };
            _handlers["AppReqExtStartJob"] = StartJob;
        }

        static bool IsPull(SoapCall call)
        {
            string type = call.Text("FunctionVersion", "ApplicationType");
            return type == MfpPull.PanelVersion[0] || type == MfpPull.BrowserVersion[0];
        }

        // The browser application starts the job of its session: the device starts it with the print setting given.
        string StartJob(SoapCall call)
        {
            MfpPull pull = Pull;
            if (pull == null || pull.Session != call.Text("Session", "ID"))
                return call.Refuse(ErrSession, "No session " + call.Text("Session", "ID"));
            XmlElement setting = SoapCall.Child(call.Message, "PrintSetting");
            Thread thread = new Thread(delegate() { pull.StartJob(setting == null ? "" : setting.OuterXml, ""); });
            thread.IsBackground = true;
            thread.Start();
            return call.Answer("");
        }

        // The registered application of the type; when none is, the one the panel would show first.
        internal Application PullApplication(string[] version)
        {
            lock (_state)
                return _state.Applications.Find(a => a.Type == version[0]) ?? new Application(1, "Pull print", version[0], version[1], version[2]);
        }

        // Listens for print data on 127.0.0.1:port (0: a free port); returns the port.
        public int ListenRaw(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            _rawPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            Thread thread = new Thread(delegate()
            {
                while (true)
                {
                    try
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            MemoryStream data = new MemoryStream();
                            client.GetStream().CopyTo(data);
                            Log.WriteLine("Raw print data: {0} bytes, driver job ID {1}", data.Length, DriverJobID(data.ToArray()));
                            lock (_state.PrintData)
                            {
                                _state.PrintData.Add(data.ToArray());
                                Monitor.PulseAll(_state.PrintData);
                            }
                        }
                    }
                    catch (IOException ex)
                    {
                        Log.WriteLine("Raw print data lost: " + ex.Message);
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return _rawPort;
        }

        public int PrintDataCount
        {
            get { lock (_state.PrintData) return _state.PrintData.Count; }
        }

        // The print data that follows the first count ones; null when none comes within timeout [ms].
        public byte[] WaitPrintData(int count, int timeout)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            lock (_state.PrintData)
            {
                while (_state.PrintData.Count <= count && DateTime.Now < end)
                    Monitor.Wait(_state.PrintData, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds));
                return _state.PrintData.Count > count ? _state.PrintData[count] : null;
            }
        }

        // The driver job ID the print data's PJL sets; empty when it sets none.
        public static string DriverJobID(byte[] data)
        {
            Match match = Regex.Match(data == null ? "" : Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 4096)), "@PJL SET DRIVERJOBID = \"([^\"]*)\"");
            return match.Success ? match.Groups[1].Value : "";
        }
    }
}
