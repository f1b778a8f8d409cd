using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using AbacusMFPCommonLib;
using Backend.Tests.Abacus;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using MfpStandIn;

namespace Backend.Tests.JobLog
{
    static class JobLogTestEnv
    {
        // joblog.xml: a small device job log with a copy, a print, a scan and a fax record.
        public static readonly string SampleLog = DataFile("joblog.xml");

        static string DataFile(string name, [CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), name);
        }

        // Runs KMLogReader.exe (copied here by the project reference) under Mono; returns what it printed.
        public static string RunReader(params string[] args)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KMLogReader.exe") + "\" "
                + string.Join(" ", args.Select(a => "\"" + a + "\"")));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(start))
            {
                System.Threading.Tasks.Task<string> output = p.StandardOutput.ReadToEndAsync();
                if (!p.WaitForExit(60000))
                    p.Kill();
                return output.Result;
            }
        }

        // Runs KMLogReader's Main in this process, so that it reads the device description from the stand-in's port.
        public static string RunReaderHere(params string[] args)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(TextWriter.Synchronized(output));
            try
            {
                Type.GetType("KMLogReader.Program, KMLogReader", true).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        // The MFP stand-in on a free port, which is also where the SDK reads the device description; InstallPath
        // points at a folder with the certificate that the log server's listener must find.
        public static MfpDevice StartDevice(MfpState state)
        {
            AbacusTestEnv.Init();
            string root = Path.Combine(AbacusTestEnv.Root, "Konica");
            string certificates = Path.Combine(root, "AbacusKonica", "Certificates");
            Directory.CreateDirectory(certificates);
            File.Copy(DataFile("../Transport/listener.p12"), Path.Combine(certificates, "abacus.p12"), true);
            new SettingsWriter(eModuleType.Konica).WriteStringValue("InstallPath", root);
            DeviceDescriptionManager.PortNo = AbacusTestEnv.FreePort();
            MfpDevice device = new MfpDevice(state, DeviceDescriptionManager.PortNo);
            device.Start();
            return device;
        }
    }
}
