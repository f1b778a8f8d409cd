using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using MirrorPlus.FrameWork.DataAccess;

namespace Backend.Tests.Abacus
{
    // Points Mono's emulated registry and the trace file at a folder of this run (before anything
    // reads them) and makes stand-in Abacus databases from abacus_data.sql.
    static class AbacusTestEnv
    {
        public static readonly string Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AbacusTestRun");

        static AbacusTestEnv()
        {
            if (Directory.Exists(Root))
                Directory.Delete(Root, true);
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("MIRRORPLUS_TRACE_FILE", Path.Combine(Root, "trace.log"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Abacus\Abacus Konica").Close();
        }

        // Runs the static constructor before a test touches the registry.
        public static void Init()
        {
        }

        public static string DataFile(string name, [CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), name);
        }

        // A new database file holding the test rows.
        public static string NewDatabase()
        {
            string file = Path.Combine(Root, Guid.NewGuid().ToString("N") + ".db");
            SqlHelper.ExecuteNonQuery("database=" + file, CommandType.Text, File.ReadAllText(DataFile("abacus_data.sql")));
            return file;
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
