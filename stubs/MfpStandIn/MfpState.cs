// Stands in for the MFP's own state: its administrator accounts, the applications registered on it, the
// OpenAPI sessions it has opened, the job log it prepares from the file it is given, and what its setup
// function is told to keep: device settings, account maps, browser certificates and contents.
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
        // Device settings by SettingType, account maps and the authentication setting by element name, as the XML they were set with.
        public readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
        // Browser certificates: ID -> certificate type.
        public readonly SortedDictionary<long, string> Certificates = new SortedDictionary<long, string>();
        // Panel language data by language code; none unless put here.
        public readonly Dictionary<string, string> Languages = new Dictionary<string, string>();
        // Contents (WebDAV) by path, and the room [bytes] they have.
        public readonly SortedDictionary<string, byte[]> Contents = new SortedDictionary<string, byte[]>();
        public long ContentsCapacity = 1048576;
        // The print data its raw port received, in order.
        public readonly List<byte[]> PrintData = new List<byte[]>();

        public MfpState()
        {
            Applications.Add(new Application(1, "Abacus Log", "4", "1", "0"));
        }

        public Application FindApplication(string no, string type)
        {
            return Applications.Find(a => a.No.ToString() == no && a.Type == type);
        }

        // The lowest number no application has.
        public int NextApplicationNo()
        {
            int no = 1;
            while (Applications.Exists(a => a.No == no))
                no++;
            return no;
        }
    }

    public class Application
    {
        public int No;
        public string Name;
        public string Type;
        public string Major;
        public string Minor;
        public string ID;
        public string Node;
        // The DetailSetting it was registered with, as XML.
        public string Detail;
        // Its icons (.dat data) by icon number.
        public readonly Dictionary<string, byte[]> Icons = new Dictionary<string, byte[]>();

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
