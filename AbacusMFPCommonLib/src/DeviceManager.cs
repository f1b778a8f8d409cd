/*
 * Reads active device records from the database named by GetConnectionString and turns each into a
 * CMPFDeviceSettings object. Every query joins Tr_DeviceConfig to TR_Devices on DeviceID and keeps
 * devices with Status 0. IsMFPDevice or CheckDeviceType first screens each row's ConfigData XML on
 * the copytracking/device copytype attribute. Rows that pass go to ParseAndBuild, which copies the
 * row's columns and then walks the XML with ParseDeviceConfig. The lookup methods return the first
 * row that builds, the Load methods append every built row to a caller's list, and all of them log
 * and swallow exceptions, returning null or false instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Xml;
using System.IO;
using MirrorPlus.FrameWork;
using MirrorPlus.FrameWork.DataAccess;
using MirrorPlus.FrameWork.LogManagement;
using MirrorPlus.FrameWork.Data.Common;

namespace AbacusMFPCommonLib
{
    /// <summary>
    /// Holds no state beyond its constant, so one instance can serve any number of calls. Each
    /// method runs its own SqlHelper query with a freshly built connection string.
    /// </summary>
    public class DeviceManager
    {
        /// <summary>
        /// Compared against the copytype attribute after lowercasing, so the attribute matches in
        /// any letter case.
        /// </summary>
        const string g_KonicaType = "konica";

        public DeviceManager()
        {
        }

        /// <summary>
        /// This function will check whether a particular device is MFP or not
        /// </summary>
        /// <param name="strXML"></param>
        /// <returns></returns>
        private bool IsMFPDevice(string strXML)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // A null resolver keeps any DTD or external entity named in the stored XML from
                // being fetched.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(strXML);

                // Selecting from the document node matches only a root element named copytracking,
                // and device must be its direct child. Any other layout returns false.
                XmlNode retNode = xmldoc.SelectSingleNode("copytracking");
                if (retNode != null)
                {
                    //its a copy tracking device (could be MFP/Fax etc)
                    XmlNode DeviceRetNode = retNode.SelectSingleNode("device");
                    if (DeviceRetNode != null)
                    {
                        //its MFP, konica
                        XmlAttribute attr = DeviceRetNode.Attributes["copytype"];
                        // A device element without a copytype attribute leaves attr null. The
                        // resulting NullReferenceException is caught below, so such a device is
                        // reported as not MFP.
                        string strType = attr.Value.ToLower();
                        if (strType == g_KonicaType)
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("IsMFPDevice", ex, strXML);
                // Malformed XML, including an empty ConfigData string, is logged together with the
                // XML text and treated as not MFP.
                return false;
            }
            //as default return false
            return false;
        }

        /// <summary>
        /// This function will check whether a particular device is of the given type
        /// </summary>
        /// <param name="strXML"></param>
        /// <returns></returns>
        private bool CheckDeviceType(string strXML, string Type)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(strXML);

                XmlNode retNode = xmldoc.SelectSingleNode("copytracking");
                if (retNode != null)
                {
                    //its a copy tracking device (could be MFP/Fax etc)
                    XmlNode DeviceRetNode = retNode.SelectSingleNode("device");
                    if (DeviceRetNode != null)
                    {
                        XmlAttribute attr = DeviceRetNode.Attributes["copytype"];
                        string strDevType = attr.Value.ToLower();
                        // Type is lowercased too, so the match ignores case on both sides. A null
                        // Type throws here, and the catch returns false.
                        string strType = Type.ToLower();

                        // An empty Type accepts any device that has a copytype attribute. So
                        // LoadDevices(list, "") takes all such devices, while passing the
                        // g_KonicaType value selects the same rows as LoadMFPDevices.
                        if ((strDevType == strType) || (Type.Length == 0))
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("IsMFPDevice", ex, strXML);
                return false;
            }
            //as default return false
            return false;
        }

        /// <summary>
        /// Builds the same string as the non-central branch of AbacusHelper.GetCS but never
        /// consults the AppType app setting. Each call creates a new SettingsReader and queries the
        /// four values again, passing the same second arguments as GetCS.
        /// </summary>
        public string GetConnectionString()
        {
            SettingsReader cSetting = new SettingsReader(eModuleType.eModuleTypeAbacusRoot);

            string _DB_Server = cSetting.QueryStringvalue("DBServer", ".\\Abacus");
            string _DB_Name = cSetting.QueryStringvalue("DBName", "Abacus");
            string _DB_Password = cSetting.QueryStringvalue("DBPassword", "<db-password>");
            string _DB_UID = cSetting.QueryStringvalue("DBUID", "sa");

            return "server=" + _DB_Server + ";uid=" + _DB_UID + ";pwd=" + _DB_Password + ";database=" + _DB_Name + ";";
        }

        /// <summary>
        /// Returns the first active device whose RemoteHost equals IPAddress, whose copytype passes
        /// CheckDeviceType for type, and whose row ParseAndBuild can turn into settings; otherwise
        /// returns null.
        /// </summary>
        public CMPFDeviceSettings GetMFPDeviceByIP(string IPAddress, string type)
        {
            //1. get the device config information
            try
            {
                // Both tables are selected with *, so the result carries a DeviceID from each. The
                // join makes them equal, so reading DeviceID by name gives the same value
                // whichever column is picked. Status = 0 keeps only devices with that status.
                string strQuery = "select DC.*,D.* from Tr_DeviceConfig DC " + @" INNER JOIN TR_Devices  D ON d.DeviceID = DC.DeviceID and D.Status = 0" +
                @" WHERE D.RemoteHost=@RemoteHost";
                string _connectionString = GetConnectionString();
                // The address is sent as a parameter rather than spliced into the SQL. Null is
                // replaced by an empty string so the parameter always carries a value, and the
                // query then matches only rows whose RemoteHost is empty.
                DataSet ds = SqlHelper.ExecuteDataset(_connectionString, CommandType.Text, strQuery, new SqlParameter("@RemoteHost", IPAddress ?? string.Empty));
                // The chain of checks guards each step down to a non-empty first table; an empty
                // result takes the else branch.
                if ((ds != null) && (ds.Tables != null) && (ds.Tables.Count > 0) &&
                    (ds.Tables[0] != null) && (ds.Tables[0].Rows != null) && (ds.Tables[0].Rows.Count > 0))
                {
                    // Several rows can share one address. They are tried in the order the database
                    // returns them, and the loop stops at the first that matches and builds.
                    foreach (DataRow dRow in ds.Tables[0].Rows)
                    {
                        //2. check whether this is MFP device, if yes,
                        //get this info
                        string strXML = dRow["ConfigData"].ToString();
                        // An empty type accepts any device whose XML has a copytype, so
                        // GetMFPDeviceByIP(ip, "") returns the first usable active device at that
                        // address.
                        if (CheckDeviceType(strXML, type))
                        {
                            //this is a MFP device, we need to get this information
                            CMPFDeviceSettings cSettings = ParseAndBuild(dRow);
                            // ParseAndBuild returns null only after an exception, such as a
                            // non-numeric hostport. That row is skipped and the next one is tried.
                            if (cSettings != null)
                                return cSettings;
                        }
                    }
                }
                else
                {
                    LogManager.Trace("GetMFPDeviceByIP", TraceCategoryType.Warning, "-- no MFP devices not exists or failed to load");
                    // Only the empty-result case logs this warning. Rows that exist but none of
                    // which match or build fall through to the final return null without a log
                    // entry.
                    return null;
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("DeviceManager.GetMFPDeviceByIP", ex);
                return null;
            }
            return null;
        }

        /// <summary>
        /// Runs the same search as GetMFPDeviceByIP, keyed on TR_Devices.SerialNumber instead of
        /// RemoteHost. Its warning and error log entries carry the GetMFPDeviceByIP names.
        /// </summary>
        public CMPFDeviceSettings GetMFPDeviceBySerial(string SerialNumber, string type)
        {
            //1. get the device config information
            try
            {
                string strQuery = "select DC.*,D.* from Tr_DeviceConfig DC " + @" INNER JOIN TR_Devices  D ON d.DeviceID = DC.DeviceID and D.Status = 0" +
                @" WHERE D.SerialNumber=@SerialNumber";
                string _connectionString = GetConnectionString();
                // A null serial is sent as an empty string, so only rows with an empty
                // SerialNumber can match it.
                DataSet ds = SqlHelper.ExecuteDataset(_connectionString, CommandType.Text, strQuery, new SqlParameter("@SerialNumber", SerialNumber ?? string.Empty));
                if ((ds != null) && (ds.Tables != null) && (ds.Tables.Count > 0) &&
                    (ds.Tables[0] != null) && (ds.Tables[0].Rows != null) && (ds.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dRow in ds.Tables[0].Rows)
                    {
                        //2. check whether this is MFP device, if yes,
                        //get this info
                        string strXML = dRow["ConfigData"].ToString();
                        if (CheckDeviceType(strXML, type))
                        {
                            //this is a MFP device, we need to get this information
                            CMPFDeviceSettings cSettings = ParseAndBuild(dRow);
                            if (cSettings != null)
                                return cSettings;
                        }
                    }
                }
                else
                {
                    LogManager.Trace("GetMFPDeviceByIP", TraceCategoryType.Warning, "-- no MFP devices not exists or failed to load");
                    return null;
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("DeviceManager.GetMFPDeviceByIP", ex);
                return null;
            }
            return null;
        }

        /// <summary>
        /// This function will load the MFP devices into the given list
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool LoadMFPDevices(IList<CMPFDeviceSettings> list)
        {
            try
            {
                // Unlike the lookup methods there is no WHERE clause, so every active device row
                // is fetched and screened in memory.
                string strQuery = "select DC.*,D.* from Tr_DeviceConfig DC " + @"INNER JOIN TR_Devices  D ON d.DeviceID = DC.DeviceID and D.Status = 0";
                string _connectionString = GetConnectionString();
                DataSet ds = SqlHelper.ExecuteDataset(_connectionString, CommandType.Text, strQuery);
                if ((ds != null) && (ds.Tables != null) && (ds.Tables.Count > 0) &&
                    (ds.Tables[0] != null) && (ds.Tables[0].Rows != null) && (ds.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dRow in ds.Tables[0].Rows)
                    {
                        //2. check whether this is MFP device, if yes,
                        //get this info
                        string strXML = dRow["ConfigData"].ToString();
                        // Only devices whose lowercased copytype equals g_KonicaType are kept
                        // here. The other filters in this class go through CheckDeviceType
                        // instead.
                        if (IsMFPDevice(strXML))
                        {
                            //this is a MFP device, we need to get this information
                            CMPFDeviceSettings cSettings = ParseAndBuild(dRow);
                            // A row whose build throws is left out, and the loop moves on to the
                            // next row.
                            if (cSettings != null)
                                list.Add(cSettings);
                        }
                    }
                    // The list is never cleared, so items the caller added earlier count. A list
                    // that already held one device returns true even if no row qualifies.
                    return (list.Count > 0);
                }
                else
                {
                    LogManager.Trace("LoadMFPDevices", TraceCategoryType.Warning, "-- no MFP devices not exists or failed to load");
                    // An empty device table returns false and leaves the list as it was.
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("DeviceManager.LoadMFPDevices", ex);
                // Devices appended before an exception stay in the list even though false is
                // returned.
                return false;
            }
        }

        /// <summary>
        /// Works like LoadMFPDevices but screens rows with CheckDeviceType. strType picks the
        /// copytype to keep, and an empty strType keeps every device that has one.
        /// </summary>
        public bool LoadDevices(IList<CMPFDeviceSettings> list, string strType)
        {
            try
            {
                string strQuery = "select DC.*,D.* from Tr_DeviceConfig DC " + @"INNER JOIN TR_Devices  D ON d.DeviceID = DC.DeviceID and D.Status = 0";
                string _connectionString = GetConnectionString();
                DataSet ds = SqlHelper.ExecuteDataset(_connectionString, CommandType.Text, strQuery);
                if ((ds != null) && (ds.Tables != null) && (ds.Tables.Count > 0) &&
                    (ds.Tables[0] != null) && (ds.Tables[0].Rows != null) && (ds.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow dRow in ds.Tables[0].Rows)
                    {
                        //2. check whether this is MFP device, if yes,
                        //get this info
                        string strXML = dRow["ConfigData"].ToString();
                        // Rows pass when their copytype equals strType, ignoring case. Rows with
                        // malformed XML or no copytype are skipped, with only a log entry.
                        if (CheckDeviceType(strXML, strType))
                        {
                            //this is a MFP device, we need to get this information
                            CMPFDeviceSettings cSettings = ParseAndBuild(dRow);
                            if (cSettings != null)
                                list.Add(cSettings);
                        }
                    }
                    // As in LoadMFPDevices, the result also counts entries the caller put in the
                    // list beforehand.
                    return (list.Count > 0);
                }
                else
                {
                    LogManager.Trace("LoadMFPDevices", TraceCategoryType.Warning, "-- no MFP devices not exists or failed to load");
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogManager.Trace("DeviceManager.LoadMFPDevices", ex);
                return false;
            }
        }

        /// <summary>
        /// process the configuration data
        /// </summary>
        /// <param name="strConfig"></param>
        /// <param name="oSettings"></param>
        /// <returns></returns>
        public static bool ProcessConfig(string strConfig, CMPFDeviceSettings oSettings)
        {
            try
            {
                // A forward-only reader visits every element at any depth, so device and field
                // elements are picked up wherever they sit in the document, not only under
                // copytracking.
                XmlTextReader reader = new XmlTextReader(new StringReader(strConfig));
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    // Only element nodes are inspected; text, comments and end tags are passed
                    // over.
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string Name = reader.Name;
                        // Element and attribute names are compared after lowercasing, so Device or
                        // COPYTYPE are accepted. A later device element overwrites values set by
                        // an earlier one.
                        if (Name.ToLower() == "device")
                        {
                            // MoveToNextAttribute walks the element's attributes in turn. The next
                            // Read then continues after the element, so being left on the last
                            // attribute does no harm.
                            while (reader.MoveToNextAttribute())
                            {
                                if (reader.Name.ToLower() == "manufacture")
                                    oSettings.Manufacture = reader.Value;
                                else if (reader.Name.ToLower() == "model")
                                    oSettings.Model = reader.Value;
                                else if (reader.Name.ToLower() == "type")
                                    oSettings.Type = reader.Value;
                                else if (reader.Name.ToLower() == "copytype")
                                    oSettings.CopyType = reader.Value;
                                else if (reader.Name.ToLower() == "mode")
                                    oSettings.Mode = reader.Value;
                                else if (reader.Name.ToLower() == "copyboxname")
                                    oSettings.CopyBoxName = reader.Value;
                                else if (reader.Name.ToLower() == "copytrack")
                                {
                                    // Each track flag that appears is always assigned: yes, in any
                                    // case, sets true, and any other value, including an empty
                                    // one, sets false.
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.TrackCopy = true;
                                    else
                                        oSettings.TrackCopy = false;
                                }
                                else if (reader.Name.ToLower() == "scantrack")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.TrackScan = true;
                                    else
                                        oSettings.TrackScan = false;
                                }
                                else if (reader.Name.ToLower() == "faxtrack")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.TrackFax = true;
                                    else
                                        oSettings.TrackFax = false;
                                }
                                else if (reader.Name.ToLower() == "reprinttrack")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.TrackReprint = true;
                                    else
                                        oSettings.TrackReprint = false;
                                }
                                else if (reader.Name.ToLower() == "printtrack")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.TrackPrint = true;
                                    else
                                        oSettings.TrackPrint = false;
                                }
                                else if (reader.Name.ToLower() == "allowbillatdesk")
                                {
                                    // allowbillatdesk, enableproxcard and authcardid can only
                                    // switch on. A value other than yes leaves the property as it
                                    // was before parsing.
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.AllowBillAtMyDesk = true;
                                }
                                else if (reader.Name.ToLower() == "enableproxcard")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.EnableProxCard = true;
                                }
                                else if (reader.Name.ToLower() == "authcardid")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.AuthenticateByCardID = true;
                                }
                                else if (reader.Name.ToLower() == "cardselfreg")
                                {
                                    // cardselfreg works the other way: only no changes it, to
                                    // false, and anything else keeps the prior value.
                                    if (reader.Value.ToLower() == "no")
                                        oSettings.AllowCardSelfRegistration = false;
                                }
                            }
                        }
                        else if (Name.ToLower() == "field")
                        {
                            // Each field element yields a new FieldConfiguration, added to
                            // FiledList even when it has no recognised attributes. Unknown
                            // attributes are ignored.
                            FieldConfiguration cFieldConfig = new FieldConfiguration();
                            while (reader.MoveToNextAttribute())
                            {
                                if (reader.Name.ToLower() == "name")
                                    cFieldConfig.Name = reader.Value;
                                else if (reader.Name.ToLower() == "validation")
                                    cFieldConfig.Validation = reader.Value;
                                else if (reader.Name.ToLower() == "sort")
                                    cFieldConfig.Sort = reader.Value;
                                else if (reader.Name.ToLower() == "display")
                                    cFieldConfig.Display = reader.Value;
                                else if (reader.Name.ToLower() == "displaytext")
                                    cFieldConfig.DisplayText = reader.Value;
                                else if (reader.Name.ToLower() == "depends")
                                    cFieldConfig.Depends = reader.Value;
                                else if (reader.Name.ToLower() == "fieldtype")
                                    cFieldConfig.FieldType = reader.Value;
                                else if (reader.Name.ToLower() == "entrytype")
                                    cFieldConfig.EntryType = reader.Value;
                            }
                            oSettings.FiledList.Add(cFieldConfig);
                        }
                    }
                }
                // Success only means the XML was read to the end; it does not mean a device
                // element was found.
                return true;
            }
            catch (Exception ex)
            {
                LogManager.Trace("ProcessConfig", ex);
                // Properties set before a parse error keep their values, so oSettings may be
                // partly filled when false is returned.
                return false;
            }
        }

        /// <summary>
        /// process the configuration data
        /// </summary>
        /// <param name="strConfig"></param>
        /// <param name="oSettings"></param>
        /// <returns></returns>
        public bool ParseDeviceConfig(string strConfig, CMPFDeviceSettings oSettings)
        {
            // Reads the same attributes in the same way as ProcessConfig, plus cardnavmode.
            // ParseAndBuild uses this instance method rather than the static one.
            try
            {
                XmlTextReader reader = new XmlTextReader(new StringReader(strConfig));
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        string Name = reader.Name;
                        if (Name.ToLower() == "device")
                        {
                            while (reader.MoveToNextAttribute())
                            {
                                if (reader.Name.ToLower() == "manufacture")
                                    oSettings.Manufacture = reader.Value;
                                else if (reader.Name.ToLower() == "model")
                                    oSettings.Model = reader.Value;
                                else if (reader.Name.ToLower() == "type")
                                    oSettings.Type = reader.Value;
                                else if (reader.Name.ToLower() == "copytype")
                                    oSettings.CopyType = reader.Value;
                                else if (reader.Name.ToLower() == "mode")
                                    oSettings.Mode = reader.Value;
                                else if (reader.Name.ToLower() == "copyboxname")
                                    oSettings.CopyBoxName = reader.Value;
                                else if (reader.Name.ToLower() == "copytrack")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.TrackCopy = true;
                                    else
                                        oSettings.TrackCopy = false;
                                }
                                else if (reader.Name.ToLower() == "scantrack")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.TrackScan = true;
                                    else
                                        oSettings.TrackScan = false;
                                }
                                else if (reader.Name.ToLower() == "faxtrack")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.TrackFax = true;
                                    else
                                        oSettings.TrackFax = false;
                                }
                                else if (reader.Name.ToLower() == "reprinttrack")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.TrackReprint = true;
                                    else
                                        oSettings.TrackReprint = false;
                                }
                                else if (reader.Name.ToLower() == "printtrack")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.TrackPrint = true;
                                    else
                                        oSettings.TrackPrint = false;
                                }
                                else if (reader.Name.ToLower() == "allowbillatdesk")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.AllowBillAtMyDesk = true;
                                }
                                else if (reader.Name.ToLower() == "enableproxcard")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.EnableProxCard = true;
                                }
                                else if (reader.Name.ToLower() == "authcardid")
                                {
                                    if (reader.Value.ToLower() == "yes")
                                        oSettings.AuthenticateByCardID = true;
                                }
                                else if (reader.Name.ToLower() == "cardselfreg")
                                {
                                    if (reader.Value.ToLower() == "no")
                                        oSettings.AllowCardSelfRegistration = false;
                                }
                                else if (reader.Name.ToLower() == "cardnavmode")
                                {
                                    try
                                    {
                                        // A non-numeric or out-of-range value throws inside
                                        // Convert.ToInt32 and is swallowed, so CardNavMode keeps
                                        // its previous value. For example, 2 sets 2, while abc or
                                        // an empty string leaves it unchanged.
                                        oSettings.CardNavMode = Convert.ToInt32(reader.Value);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                            }
                        }
                        else if (Name.ToLower() == "field")
                        {
                            FieldConfiguration cFieldConfig = new FieldConfiguration();
                            while (reader.MoveToNextAttribute())
                            {
                                if (reader.Name.ToLower() == "name")
                                    cFieldConfig.Name = reader.Value;
                                else if (reader.Name.ToLower() == "validation")
                                    cFieldConfig.Validation = reader.Value;
                                else if (reader.Name.ToLower() == "sort")
                                    cFieldConfig.Sort = reader.Value;
                                else if (reader.Name.ToLower() == "display")
                                    cFieldConfig.Display = reader.Value;
                                else if (reader.Name.ToLower() == "displaytext")
                                    cFieldConfig.DisplayText = reader.Value;
                                else if (reader.Name.ToLower() == "depends")
                                    cFieldConfig.Depends = reader.Value;
                                else if (reader.Name.ToLower() == "fieldtype")
                                    cFieldConfig.FieldType = reader.Value;
                                else if (reader.Name.ToLower() == "entrytype")
                                    cFieldConfig.EntryType = reader.Value;
                            }
                            // Fields are appended, so parsing the same XML twice into one settings
                            // object lists each field twice.
                            oSettings.FiledList.Add(cFieldConfig);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogManager.Trace("ParseDeviceConfig", ex);
                // The error is logged and false returned; ParseAndBuild does not check this
                // result.
                return false;
            }
        }

        /// <summary>
        /// Builds one settings object from a joined row. Any exception, such as a missing column or
        /// a non-numeric hostport, is logged and gives null, which every caller treats as a row to
        /// skip.
        /// </summary>
        private CMPFDeviceSettings ParseAndBuild(DataRow dRow)
        {
            try
            {
                CMPFDeviceSettings oSettings = new CMPFDeviceSettings();

                // Each column is copied as text only when it holds a value, so a DBNull column
                // leaves the matching property as the constructor set it. A column absent from the
                // table throws and aborts the build.
                if ((dRow["DeviceID"] != null) && (dRow["DeviceID"] != DBNull.Value))
                    oSettings.DeviceID = dRow["DeviceID"].ToString();
                if ((dRow["RemoteHost"] != null) && (dRow["RemoteHost"] != DBNull.Value))
                    oSettings.IPAddress = dRow["RemoteHost"].ToString();
                if ((dRow["SerialNumber"] != null) && (dRow["SerialNumber"] != DBNull.Value))
                    oSettings.SerialNumber = dRow["SerialNumber"].ToString();
                if ((dRow["DeviceName"] != null) && (dRow["DeviceName"] != DBNull.Value))
                    oSettings.DeviceName = dRow["DeviceName"].ToString();
                if ((dRow["FriendlyName"] != null) && (dRow["FriendlyName"] != DBNull.Value))
                    oSettings.FriendlyName = dRow["FriendlyName"].ToString();

                // -1 marks an unknown port and stays when hostport is DBNull or empty. A value of
                // 9100 becomes 9100, while a non-numeric value throws and makes the whole row
                // return null.
                oSettings.Port = -1;
                //get MFP port
                if ((dRow["hostport"] != null) && (dRow["hostport"] != DBNull.Value))
                {
                    string strPort = dRow["hostport"].ToString();
                    if (strPort != string.Empty)
                        oSettings.Port = Convert.ToInt32(strPort);
                }
                //get the configuration data to process
                if ((dRow["ConfigData"] != null) && (dRow["ConfigData"] != DBNull.Value))
                {
                    // ParseDeviceConfig runs after the column copies and sets none of the
                    // properties they filled. Its result is not checked, so a row with unreadable
                    // XML still returns settings built from the columns plus whatever was parsed
                    // before the error.
                    string strConfig = dRow["ConfigData"].ToString();
                    ParseDeviceConfig(strConfig, oSettings);
                }
                return oSettings;
            }
            catch (Exception ex)
            {
                LogManager.Trace("ParseAndBuild", ex);
                return null;
            }
        }

    }
}
