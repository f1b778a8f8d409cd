// Stands in for the MFP's own state: its administrator accounts, the applications registered on it, the
// OpenAPI sessions it has opened and the job log it prepares from the file it is given.
using System.Collections.Generic;

namespace MfpStandIn
{
    public class MfpState
    {
        // Job log states as the device reports them: being created, created (ready to fetch), none held.
        public const string LogCreating = "1";
        public const string LogCreated = "2";
        public const string LogNone = "5";

        public string AdminPassword = "";
        public readonly string[] AdminUsers = { "Admin", "LogAdmin" };
        public string ProductName = "MFP stand-in";
        public string SerialNo = "0000000001";
        public string LogFile;
        // The application's listening port for notices; 0 sends none.
        public int NotifyPort;
        public readonly List<Application> Applications = new List<Application>();
        public readonly HashSet<string> AuthKeys = new HashSet<string>();
        public string JobLogState = LogNone;
        public byte[] JobLog;

        public MfpState()
        {
            Applications.Add(new Application(1, "Abacus Log", "4", "1", "0"));
        }

        public Application FindApplication(string no, string type)
        {
            return Applications.Find(a => a.No.ToString() == no && a.Type == type);
        }
    }

    public class Application
    {
        public int No;
        public string Name;
        public string Type;
        public string Major;
        public string Minor;

        public Application(int no, string name, string type, string major, string minor)
        {
            No = no;
            Name = name;
            Type = type;
            Major = major;
            Minor = minor;
        }
    }
}
