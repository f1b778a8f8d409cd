// Stands in for the MFP (networked multifunction printer) that the device SDK talks to:
// MfpStandIn.exe [/port PORT] [/password ADMINPASSWORD] [/log FILE] [/notify PORT] [/ssdp PORT]
// serves the device description and the OpenAPI requests on 127.0.0.1:PORT (default 50001, the port the SDK
// reads the description from) until the process is stopped, printing each request's message name.
// /log names the job log file it hands out; /notify is the application's listening port for its notices;
// /ssdp answers UPnP searches sent to 127.0.0.1:PORT.
using System;
using System.Threading;

namespace MfpStandIn
{
    class Program
    {
        static void Main(string[] args)
        {
            int port = 50001;
            int ssdp = -1;
            MfpState state = new MfpState();
            for (int i = 0; i + 1 < args.Length; i++)
            {
                switch (args[i].ToLower())
                {
                    case "/port":
                        port = Convert.ToInt32(args[++i]);
                        break;
                    case "/password":
                        state.AdminPassword = args[++i];
                        break;
                    case "/log":
                        state.LogFile = args[++i];
                        break;
                    case "/notify":
                        state.NotifyPort = Convert.ToInt32(args[++i]);
                        break;
                    case "/ssdp":
                        ssdp = Convert.ToInt32(args[++i]);
                        break;
                }
            }
            MfpDevice device = new MfpDevice(state, port);
            device.Log = Console.Out;
            device.Start();
            if (ssdp >= 0)
                Console.WriteLine("Answering UPnP searches on 127.0.0.1:{0}", device.AnswerSearch(ssdp));
            Console.WriteLine("MFP stand-in on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
