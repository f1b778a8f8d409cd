// Stands in for the Abacus web service's data-cache download and the authentication service's logged-on user:
// GetDataCacheFile (POST /AbacusWebServices/AbacusWebServicesExt.dll?GetDataCacheFile&version=N), as DataCacheManager
// uses it: the data-cache file's content when its version differs from N, otherwise <reply status=… version=…/>
// (DataCacheManager keeps its cache on any <reply>);
// SetUser (POST /AbacusAuth/AJAXHandler.aspx?SetUser=true&KonicaDevice=…&KonicaUser=…), as the pull-print browser
// server sends it: keeps and prints each device's logged-on user; an empty user clears it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml;

namespace AbacusWebService
{
    public class CacheAndLogon
    {
        readonly Dictionary<string, string> _users = new Dictionary<string, string>();
        public string CacheFile;

        public string GetDataCacheFile(string version, TextWriter log)
        {
            string content;
            string current;
            try
            {
                content = File.ReadAllText(CacheFile);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(content);
                current = doc.DocumentElement.GetAttribute("version");
            }
            catch (Exception ex)
            {
                log.WriteLine("GetDataCacheFile version {0}: no data cache ({1})", version, ex.Message);
                return "<reply status=\"failure\" error=\"" + SecurityElement.Escape(ex.Message) + "\"/>";
            }
            if (current == version)
            {
                log.WriteLine("GetDataCacheFile version {0}: current", version);
                return "<reply status=\"current\" version=\"" + SecurityElement.Escape(current) + "\"/>";
            }
            log.WriteLine("GetDataCacheFile version {0}: sent version {1}", version, current);
            return content;
        }

        public string SetUser(string device, string user, TextWriter log)
        {
            string previous;
            _users.TryGetValue(device, out previous);
            if (user.Length > 0)
            {
                _users[device] = user;
                log.WriteLine("SetUser {0}: {1} logged on", device, user);
            }
            else
            {
                _users.Remove(device);
                log.WriteLine("SetUser {0}: {1}", device, previous == null ? "no one logged on" : previous + " logged off");
            }
            return string.Empty;
        }
    }
}
