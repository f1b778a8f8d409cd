// The host's part of the device search, as the Abacus server's device setup plays it: SetupCommonManager's SNMP
// searches, each found device described (product name, and whether it offers setup 3.7). A broadcast runs for
// SECONDS (default 5) and is then stopped; a ping search ends by itself.
// KonicaHost /snmpbroadcast 1 ADDRESS COMMUNITY [SECONDS] | /snmpbroadcast 3 ADDRESS USER CONTEXT [SECONDS]
//          | /snmpping 1 START END COMMUNITY | /snmpping 3 START END USER CONTEXT
using System;
using System.Threading;
using Abacus.Konica;
using Belnetor.Konica;

namespace KonicaHost
{
    static class Search
    {
        // True when a search was asked for (the host then ends).
        public static bool Run(string[] args)
        {
            int at = Math.Max(Array.IndexOf(args, "/snmpbroadcast"), Array.IndexOf(args, "/snmpping"));
            if (at < 0)
                return false;
            bool broadcast = args[at] == "/snmpbroadcast";
            bool v3 = args[at + 1] == "3";
            int next = at + (broadcast ? 3 : 4);
            SetupCommonManager manager = new SetupCommonManager(ApplicationType.Setup, "3.7");
            ManualResetEvent end = new ManualResetEvent(false);
            manager.SearchEndNotify = (sender, e) =>
            {
                Console.WriteLine("Search ended: {0} found", e.MFPList == null ? 0 : e.MFPList.Count);
                if (e.MFPList != null)
                    foreach (SearchMFPInfo mfp in e.MFPList)
                        Console.WriteLine("  {0} {1} {2}", mfp.IPAddress, mfp.ProductName, mfp.IsVersionSupported ? "supported" : "not supported");
                end.Set();
            };
            if (broadcast && v3)
                manager.StartSNMPv3BroadCastSearch(args[at + 2], 3, args[next], args[next + 1]);
            else if (broadcast)
                manager.StartSNMPv1BroadCastSearch(args[at + 2], 1, args[next]);
            else if (v3)
                manager.StartSNMPv3PingSearch(args[at + 2], args[at + 3], 3, args[next], args[next + 1]);
            else
                manager.StartSNMPv1PingSearch(args[at + 2], args[at + 3], 1, args[next]);
            if (broadcast)
            {
                int secondsAt = next + (v3 ? 2 : 1);
                Thread.Sleep(1000 * (secondsAt < args.Length ? Convert.ToInt32(args[secondsAt]) : 5));
                manager.StopSearchingMFPs();
            }
            end.WaitOne();
            return true;
        }
    }
}
