// The host's part of the panel sign-in, as the Abacus server plays it and no more: KonicaServer on the port of
// the Konica device's record in the Abacus database (the port the device is registered to call), SSL as the
// Konica settings say, and SignInHandler answering its calls; its data cache follows the web service at ServerAddress.
// /snmpbroadcast and /snmpping search for devices instead (Search.cs).
using System;
using System.Collections.Generic;
using System.Threading;
using Abacus.Konica;
using AbacusMFPCommonLib;

namespace KonicaHost
{
    class Program
    {
        static void Main(string[] args)
        {
            if (Search.Run(args))
                return;
            List<CMPFDeviceSettings> devices = new List<CMPFDeviceSettings>();
            if (!new DeviceManager().LoadMFPDevices(devices))
            {
                Console.WriteLine("No Konica device in the Abacus database");
                return;
            }
            if (Setups.Run(args, devices[0]))
                return;
            string cacheServer = new SettingsReader(eModuleType.Konica).QueryStringvalue("ServerAddress", "localhost") ?? "localhost";
            SignInHandler handler = new SignInHandler(AbacusHelper.GetCS(), cacheServer);
            KonicaServer server = new KonicaServer(devices[0].Port, Abacus_Konica_Helper.GetUseKonicaSSL(), "3.6", handler);
            if (!server.StartServer() || server.ErrorNumber != 0)
            {
                Console.WriteLine("KonicaServer did not start: " + server.ErrorMessage);
                return;
            }
            Console.WriteLine("KonicaServer signs in on port {0}", devices[0].Port);
            if (!PullPrintHost.Run(args))
                return;
            handler.CacheManager.Start();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
