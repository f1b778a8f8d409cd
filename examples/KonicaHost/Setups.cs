// The host's part of the device setup, as the Abacus server plays it: before it serves the device of its record it
// registers the applications on it, pointed at this host (the Konica setting ServerAddress) and its ports: sign-in
// (KonicaSetup, the record's port), pull print on the panel and in the browser (the Konica pull-print ports) and the
// job log (KMLogReader's notice port 50005); on /uninstall it removes them again and the host ends.
// KonicaHost /install ADMINPASSWORD | /uninstall ADMINPASSWORD
using System;
using Abacus.Konica;
using AbacusMFPCommonLib;
using Belnetor.Konica;

namespace KonicaHost
{
    static class Setups
    {
        // True when the host is to end (after /uninstall, or a setup that failed).
        public static bool Run(string[] args, CMPFDeviceSettings device)
        {
            int at = Math.Max(Array.IndexOf(args, "/install"), Array.IndexOf(args, "/uninstall"));
            if (at < 0 || at + 1 >= args.Length)
                return false;
            bool install = args[at] == "/install";
            string password = args[at + 1];
            device.ServerAddress = new SettingsReader(eModuleType.Konica).QueryStringvalue("ServerAddress", "localhost") ?? "localhost";

            KonicaSetup signIn = new KonicaSetup(device, password, "3.6", false, true, null);
            bool done = Report("Sign-in", install ? signIn.Install() : signIn.UnInstall(), signIn.ErrorMessage);

            KonicaPullPrintSetup pull = new KonicaPullPrintSetup(PullSettings(device, password, Abacus_Konica_Helper.GetPullPrintServerPort()));
            done &= Report("Pull print", install ? pull.Install() : pull.UnInstall(0), pull.Error);

            KonicaPullPrintBrowserSetup browser = new KonicaPullPrintBrowserSetup(PullSettings(device, password, Abacus_Konica_Helper.GetPullPrintBrowserServerPort()));
            done &= Report("Pull print in the browser", install ? browser.Install() : browser.UnInstall(0), browser.Error);

            KonicaLogApplicationSettings logSettings = new KonicaLogApplicationSettings();
            logSettings.DeviceIPAddress = device.IPAddress;
            logSettings.AdminPassword = password;
            logSettings.ServerAddress = device.ServerAddress;
            logSettings.ServerPort = 50005;
            KonicaLogAppSetup log = new KonicaLogAppSetup(logSettings);
            done &= Report("Job log", install ? log.Install() : log.UnInstall(0), log.Error);
            return !install || !done;
        }

        static PullPrintAppSettings PullSettings(CMPFDeviceSettings device, string password, int port)
        {
            PullPrintAppSettings settings = new PullPrintAppSettings();
            settings.DeviceIP = device.IPAddress;
            settings.AdminPassword = password;
            settings.ServerIP = device.ServerAddress;
            settings.ServerOpenAPIPort = port;
            settings.UseSSL = Abacus_Konica_Helper.GetUseKonicaSSL();
            settings.DeviceSerial = device.SerialNumber;
            settings.OpenSKDVersion = "3.6";
            return settings;
        }

        static bool Report(string name, bool done, string error)
        {
            Console.WriteLine("{0} setup: {1}", name, done ? "done" : "failed " + error);
            return done;
        }
    }
}
