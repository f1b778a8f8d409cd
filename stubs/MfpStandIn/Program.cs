// Stands in for the MFP (networked multifunction printer) that the device SDK talks to:
// MfpStandIn.exe [/port PORT] [/password ADMINPASSWORD] [/log FILE] [/notify PORT] [/ssdp PORT]
// serves the device description and the OpenAPI requests on 127.0.0.1:PORT (default 50001, the port the SDK
// reads the description from) until the process is stopped, printing each request's message name.
// /log names the job log file it hands out; /notify is the application's listening port for its notices;
// /ssdp answers UPnP searches sent to 127.0.0.1:PORT.
// MfpStandIn.exe /panel URL … plays the panel of the sign-in application instead (see MfpPanel.cs).
// /raw is its raw print port (default 9100, 0: a free one); /pull SERVER … and /pullbrowser SERVER … (last) play the
// pull-print panel or browser against the application's server, then end (see MfpPull.cs).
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
            int raw = 9100;
            int pull = -1;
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
                    case "/panel":
                        MfpPanel.Run(args, i + 1);
                        return;
                    case "/raw":
                        raw = Convert.ToInt32(args[++i]);
                        break;
                    case "/pull":
                    case "/pullbrowser":
                        pull = i;
                        i = args.Length;
                        break;
                }
            }
            MfpDevice device = new MfpDevice(state, port);
            device.Log = Console.Out;
            device.Start();
            Console.WriteLine("Raw print port 127.0.0.1:{0}", device.ListenRaw(raw));
            if (ssdp >= 0)
                Console.WriteLine("Answering UPnP searches on 127.0.0.1:{0}", device.AnswerSearch(ssdp));
            Console.WriteLine("MFP stand-in on http://127.0.0.1:{0}/", port);
            if (pull >= 0)
            {
                MfpPull.Run(device, args, pull);
                return;
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
