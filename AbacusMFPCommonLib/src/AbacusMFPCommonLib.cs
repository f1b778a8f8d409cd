/*
 * Reads and writes per-module settings under subkeys of HKLM\SOFTWARE, and defines the data shapes
 * used for MFP device configuration and for XML activity reports. SettingsReader and
 * SettingsWriter each map an eModuleType to one subkey when constructed and keep that handle for
 * later calls; the reader sends its write calls through a new SettingsWriter for the same module.
 * CMPFDeviceSettings holds a device's options plus a list of FieldConfiguration entries, which its
 * lookup methods search by name or by field type. ActivityList, Activity, Document, Billing and
 * CustomField form a tree that ActivityList.ToXml turns into a string with XmlSerializer.
 */
using System;
using System.IO;
using System.Collections;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using MirrorPlus.FrameWork.LogManagement;
using Microsoft.Win32;


namespace AbacusMFPCommonLib
{
    /// <summary>
    /// Selects which registry subkey SettingsReader and SettingsWriter open; Konica and
    /// AbacusKonica share one subkey, and eModuleTypeUnknown opens none.
    /// </summary>
    public enum eModuleType
    {
        eModuleTypeUnknown = 0,
        eModuleTypeAbacusRoot = 1,
        eModuleTypeServer = 2,
        eModuleTypeAbacusManager = 3,
        eModuleTypeAbacusDataScheduler = 4,
        eModuleTypeAbacusTracking = 5,
        eModuleTypeAbacusBillingPopup = 6,
        eModuleTypeAbacusSatelliteServer = 7,
        Konica = 8,
        AbacusKonica = 9
    };

    //only use this for settings that are read very very frequently, and avoid hitting the registry dll via Registry.LocalMachine.OpenSubKey
    public class SettingsReader
    {
        /// <summary>
        /// Opened read-only as a field initializer, so it exists before the constructor calls
        /// InitRegistry. It stays open for the object's lifetime as the parent of RegKey.
        /// </summary>
        private Microsoft.Win32.RegistryKey _rkeyLocalMachine = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE");
        /// <summary>
        /// Stays null when the module type has no subkey or opening it failed; every query then
        /// returns its default and every write returns false.
        /// </summary>
        private Microsoft.Win32.RegistryKey RegKey = null;
        
        /// <summary>
        /// Paths are relative to HKLM\SOFTWARE. They must match the constants in SettingsWriter,
        /// because the reader's writes go through a writer built with the same module type.
        /// </summary>
        private const string g_RootSubKey = @"Abacus";
        private const string g_ServerSubKey = @"Abacus\Abacus Server";
        private const string g_ManagerSubKey = @"Abacus\Abacus Manager";
        private const string g_DataSchedulerSubKey = @"Abacus\Abacus DataSchd";
        private const string g_TrackingSubKey = @"Abacus\Abacus Tracking";
        private const string g_BillingPopupSubKey = @"Abacus\Abacus Client";
        private const string g_SatelliteServerKey = @"Abacus\Abacus Satellite Server";
        private const string g_KonicaSubKey = @"Abacus\Abacus Konica";
        private eModuleType type = eModuleType.eModuleTypeUnknown;

        /// <summary>
        /// The subkey is opened once here and reused by every later query, rather than opened on
        /// each read.
        /// </summary>
        public SettingsReader(eModuleType eType)
        {
            type = eType;
            InitRegistry();
        }
        
        /// <summary>
        /// Maps the module type to its subkey path and opens it read-only. Exceptions are logged
        /// with the attempted path and swallowed, which leaves RegKey null.
        /// </summary>
        private void InitRegistry()
        {
            string strKey = String.Empty;
            try
            {
                switch (type)
                {
                    case eModuleType.eModuleTypeAbacusRoot:
                        strKey = g_RootSubKey;
                        break;

                    case eModuleType.eModuleTypeServer:
                        strKey = g_ServerSubKey;
                        break;
                    case eModuleType.eModuleTypeAbacusManager:
                        strKey = g_ManagerSubKey;
                        break;
                    case eModuleType.eModuleTypeAbacusDataScheduler:
                        strKey = g_DataSchedulerSubKey;                                   
                        break;  
                    case eModuleType.eModuleTypeAbacusTracking:
                        strKey = g_TrackingSubKey;
                        break;
                    case eModuleType.eModuleTypeAbacusBillingPopup:
                        strKey = g_BillingPopupSubKey;
                        break;

                    case eModuleType.eModuleTypeAbacusSatelliteServer:
                        strKey = g_SatelliteServerKey;
                        break;
                    case eModuleType.Konica:
                    case eModuleType.AbacusKonica:
                        strKey = g_KonicaSubKey;
                        break;
                    // Leaves strKey empty, so the check below skips opening any key.
                    case eModuleType.eModuleTypeUnknown:
                        break;
                }
                // OpenSubKey returns null for a subkey that doesn't exist, so a missing subkey
                // leaves RegKey null without reaching the catch or the log.
                if (strKey != String.Empty)
                    RegKey = _rkeyLocalMachine.OpenSubKey(strKey);
            }
            catch (Exception e)
            {
                LogManager.Trace("SettingsReader.InitRegistry", e, strKey);
                return;
            }
            
        }

        /// <summary>
        /// Returns the named value as a string, or Default when the key isn't open or the value is
        /// absent, which GetValue handles through its second argument. If the value exists but
        /// isn't a string, such as a DWORD, the cast throws, the catch logs it, and strValue still
        /// holds Default.
        /// </summary>
        public string QueryStringvalue(string strKey,string Default)
        {
            string strValue = Default;

            try
            {

                if (RegKey != null)
                    strValue = (string)RegKey.GetValue(strKey, Default);
            }
            catch (Exception e)
            {
                LogManager.Trace("SettingsReader.QueryStringvalue", e, strKey);
            }
            return strValue;
        }
        

        /// <summary>
        /// Returns the named value converted to int, or Default when the key isn't open, the value
        /// is absent or conversion fails. A DWORD comes back as an int; a string "42" converts to
        /// 42, while "abc" throws FormatException, which is logged and leaves Default.
        /// </summary>
        public int QueryDWORDvalue(string strKey, int Default)
        {
            int iValue = Default;

            try
            {
                if(RegKey != null)
                {
                    // No default is passed, so a missing value comes back as null and is stopped
                    // by the next check before it reaches Convert.
                    Object objValue = RegKey.GetValue(strKey);
                    if (objValue != null)
                        iValue = Convert.ToInt32(objValue);
                }
            }
            catch (Exception e)
            {
                LogManager.Trace("SettingsReader.QueryDWORDvalue", e, strKey);
            }
            return iValue;
        }

        /// <summary>
        /// Writes only when this reader's subkey was opened, so the subkey must already exist;
        /// neither class creates it. Returns the writer's result. If the writer's constructor
        /// throws while opening SOFTWARE for writing, that exception lands in the catch below and
        /// false is returned.
        /// </summary>
        public bool WriteStringValue( string strKey, string Value)
        {
            try
            {
                if (RegKey != null)
                {
                    // RegKey is open read-only, so the value goes through a writable handle on
                    // the same subkey.
                    return new SettingsWriter(type).WriteStringValue(strKey, Value);
                }
            }
            catch (Exception e)
            {
                LogManager.Trace("SettingsReader.WriteStringValue", e, strKey);
            }
            return false;

        }

        /// <summary>
        /// Follows the same route as WriteStringValue and has the same requirement that the
        /// read-only subkey opened at construction.
        /// </summary>
        public bool WriteDWORDValue(string strKey, int Value)
        {
            try
            {
                if (RegKey != null)
                {
                    // RegKey is open read-only, so the value goes through a writable handle on
                    // the same subkey, stored as a DWord.
                    return new SettingsWriter(type).WriteDWORDValue(strKey, Value);
                }
            }
            catch (Exception e)
            {
                LogManager.Trace("SettingsReader.WriteStringValue", e, strKey);
            }
            return false;

        }

    }

        //only use this for settings that are read very very frequently, and avoid hitting the registry dll via Registry.LocalMachine.OpenSubKey
    public class SettingsWriter
    {
        /// <summary>
        /// Opened with write access, so constructing a SettingsWriter needs write permission on
        /// HKLM\SOFTWARE. This runs outside InitRegistry's try, so a failure here propagates out of
        /// the constructor.
        /// </summary>
        private Microsoft.Win32.RegistryKey _rkeyLocalMachine = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE",true);
        /// <summary>
        /// Writable handle on the module's subkey. It is null when the type is unknown, the subkey
        /// doesn't exist or opening failed, and then both write methods return false.
        /// </summary>
        private Microsoft.Win32.RegistryKey RegKey = null;
        
        private const string g_RootSubKey = @"Abacus";
        private const string g_ServerSubKey = @"Abacus\Abacus Server";
        private const string g_ManagerSubKey = @"Abacus\Abacus Manager";
        private const string g_DataSchedulerSubKey = @"Abacus\Abacus DataSchd";
        private const string g_TrackingSubKey = @"Abacus\Abacus Tracking";
        private const string g_BillingPopupSubKey = @"Abacus\Abacus Client";
        private const string g_SatelliteServerKey = @"Abacus\Abacus Satellite Server";
        private const string g_KonicaSubKey = @"Abacus\Abacus Konica";
        private eModuleType type = eModuleType.eModuleTypeUnknown;

        public SettingsWriter(eModuleType eType)
        {
            type = eType;
            InitRegistry();
        }
        
        /// <summary>
        /// Same type-to-path mapping as SettingsReader.InitRegistry, but opens the subkey writable.
        /// A missing subkey is not created; RegKey just stays null.
        /// </summary>
        private void InitRegistry()
        {
            string strKey = String.Empty;
            try
            {
                switch (type)
                {
                    case eModuleType.eModuleTypeAbacusRoot:
                        strKey = g_RootSubKey;
                        break;

                    case eModuleType.eModuleTypeServer:
                        strKey = g_ServerSubKey;
                        break;
                    case eModuleType.eModuleTypeAbacusManager:
                        strKey = g_ManagerSubKey;
                        break;
                    case eModuleType.eModuleTypeAbacusDataScheduler:
                        strKey = g_DataSchedulerSubKey;                                   
                        break;  
                    case eModuleType.eModuleTypeAbacusTracking:
                        strKey = g_TrackingSubKey;
                        break;
                    case eModuleType.eModuleTypeAbacusBillingPopup:
                        strKey = g_BillingPopupSubKey;
                        break;

                    case eModuleType.eModuleTypeAbacusSatelliteServer:
                        strKey = g_SatelliteServerKey;
                        break;
                    case eModuleType.Konica:
                    case eModuleType.AbacusKonica:
                        strKey = g_KonicaSubKey;
                        break;
                    case eModuleType.eModuleTypeUnknown:
                        break;
                }
                if (strKey != String.Empty)
                    RegKey = _rkeyLocalMachine.OpenSubKey(strKey,true);
            }
            catch (Exception e)
            {
                LogManager.Trace("SettingsWriter.InitRegistry", e, strKey);
                return;
            }
            
        }


        public bool WriteStringValue( string strKey, string Value)
        {
            try
            {
                if (RegKey != null)
                {
                    // Stored as REG_SZ; SetValue creates the value if absent or overwrites it if
                    // present.
                    RegKey.SetValue(strKey, Value,RegistryValueKind.String);
                    return true;
                }
            }
            catch (Exception e)
            {
                LogManager.Trace("SettingsWriter.WriteStringValue", e, strKey);
            }
            return false;

        }

        public bool WriteDWORDValue(string strKey, int Value)
        {
            try
            {
                if (RegKey != null)
                {
                    // Stored as a 32-bit DWord, which QueryDWORDvalue reads back as an int.
                    RegKey.SetValue(strKey, Value, RegistryValueKind.DWord);
                    return true;
                }
            }
            catch (Exception e)
            {
                LogManager.Trace("SettingsWriter.WriteStringValue", e, strKey);
            }
            return false;

        }

    }

    /// <summary>
    /// These values select which FieldConfiguration CMPFDeviceSettings looks up, and GetUserMode
    /// returns one of them.
    /// </summary>
    public enum eAbacusItemType
    {
        eAbacusItemType_Unknown = 0,
        eAbacusItemType_UserPassword = 1,
        eAbacusItemType_PIN = 2,
        eAbacusItemType_UserListOnly = 3,
        eAbacusItemType_Project = 4,
        eAbacusItemType_Phase = 5,
        eAbacusItemType_BillingCode = 6,
        eAbacusItemType_Notes = 7,
        eAbacusItemType_CustomField = 8,
        eAbacusItemType_QuickSelect = 10
    }
    /// <summary>
    /// One entry of CMPFDeviceSettings.FiledList. Name is compared case-sensitively against
    /// lowercase names such as "user" or "project", while FieldType is lowercased before it is
    /// compared with "custom".
    /// </summary>
    public class FieldConfiguration
    {
        private string _name = string.Empty;
        private string _validation = string.Empty;
        private string _sort = string.Empty;
        private string _display = string.Empty;
        private string _displaytext = string.Empty;
        private string _depends = string.Empty;
        private string _fieldtype = string.Empty;
        private string _entrytype = string.Empty;

        public FieldConfiguration(){}
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Validation
        {
            get { return _validation; }
            set { _validation = value; }
        }
        public string Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }
        public string Display
        {
            get { return _display; }
            set { _display = value; }
        }
        public string DisplayText
        {
            get { return _displaytext; }
            set { _displaytext = value; }
        }
        public string Depends
        {
            get { return _depends; }
            set { _depends = value; }
        }
        public string FieldType
        {
            get { return _fieldtype; }
            set { _fieldtype = value; }
        }
        public string EntryType
        {
            get { return _entrytype; }
            set { _entrytype = value; }
        }
        
    }

    /// <summary>
    /// Per-device configuration with its field list. The lookup methods below translate
    /// eAbacusItemType values into field names and search _FieldsList, the same list the FiledList
    /// property returns.
    /// </summary>
    public class CMPFDeviceSettings
    {
        private int _CardNavMode = -1;
        public int CardNavMode
        {
            get { return _CardNavMode; }
            set { _CardNavMode = value; }
        }
        private string _printRetrievalDriver = string.Empty;
        public string PrintRetrievalDriver
        {
            get { return _printRetrievalDriver; }
            set { _printRetrievalDriver = value; }
        }
        private bool _allowBillAtMyDesk = false;
        public bool AllowBillAtMyDesk
        {
            get { return _allowBillAtMyDesk; }
            set { _allowBillAtMyDesk = value; }
        }
        private int _openAPIPort = 50003;

        public int OpenAPIPort
        {
            get { return _openAPIPort; }
            set { _openAPIPort = value; }
        }
        private string _mfpNodeName = "ABC001";//Shorter then 32

        public string NodeName
        {
            get { return "ABMFP"; }
            set
            {
                // A 40-character value keeps only its first 32 characters; a value of 32 or fewer
                // is stored as given.
                if (value.Length > 32)
                    _mfpNodeName = value.Substring(0, 32);
                else
                    _mfpNodeName = value;
            }
        }
        private string _mfpAppID = "";

        public string AppID
        {
            get { return _mfpAppID; }
            set { _mfpAppID = value; }
        }
        private bool _useSSL = false;

        public bool UseSSL
        {
            get { return _useSSL; }
            set { _useSSL = value; }
        }

        
        private string _serverAddress = string.Empty;

        public string ServerAddress
        {
            get { return _serverAddress; }
            set { _serverAddress = value; }
        }

        private string _deviceName = string.Empty;
        public string DeviceName
        {
            get { return _deviceName; }
            // Also passes the name through the NodeName setter, so the stored node name is the
            // device name cut to at most 32 characters.
            set { _deviceName = value;NodeName = _deviceName; }
        }

        private string _deviceid = string.Empty;
        public string DeviceID
        {
            get { return _deviceid; }
            set { _deviceid = value; }
        }


        private string _serialnumber = string.Empty;
        public string SerialNumber
        {
            get { return _serialnumber; }
            set { _serialnumber = value; }
        }


        private string _manufacture = string.Empty;
        public string Manufacture
        {
            get { return _manufacture; }
            set { _manufacture = value; }
        }

        private string _model = string.Empty;
        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        private string _type = string.Empty;
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _copytype = string.Empty;
        public string CopyType
        {
            get { return _copytype; }
            set { _copytype = value; }
        }

        private string _mode = string.Empty;
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
        private string _ipaddress = string.Empty;
        public string IPAddress
        {
            get { return _ipaddress; }
            set { _ipaddress = value; }
        }

        
        private string _friendlyname = string.Empty;
        public string FriendlyName
        {
            get { return _friendlyname; }
            set { _friendlyname = value; }
        }

        
        private string _copyboxname = string.Empty;
        public string CopyBoxName
        {
            get { return _copyboxname; }
            set { _copyboxname = value; }
        }


        private bool _trackcopy = false;
        public bool TrackCopy
        {
            get { return _trackcopy; }
            set { _trackcopy = value; }
        }

        private bool _trackscan = false;
        public bool TrackScan
        {
            get { return _trackscan; }
            set { _trackscan = value; }
        }

        private bool _trackfax = false;
        public bool TrackFax
        {
            get { return _trackfax; }
            set { _trackfax = value; }
        }


        private bool _trackreprint = false;
        public bool TrackReprint
        {
            get { return _trackreprint; }
            set { _trackreprint = value; }
        }

        private bool _trackprint = false;
        public bool TrackPrint
        {
            get { return _trackprint; }
            set { _trackprint = value; }
        }

        private bool _EnableProxCard = false;
        public bool EnableProxCard
        {
            get { return _EnableProxCard; }
            set { _EnableProxCard = value; }
        }
        private bool _AuthenticateByCardID = false;
        public bool AuthenticateByCardID
        {
            get { return _AuthenticateByCardID; }
            set { _AuthenticateByCardID = value; }
        }
        
        private bool _AllowCardSelfRegistration = true;
        public bool AllowCardSelfRegistration
        {
            get { return _AllowCardSelfRegistration; }
            set { _AllowCardSelfRegistration = value; }
        }

        /// <summary>
        /// Starts as an empty list rather than null, so the searches below run over nothing and
        /// report no match.
        /// </summary>
        private IList<FieldConfiguration> _FieldsList = new List<FieldConfiguration>();
        public IList<FieldConfiguration>  FiledList
        {
            get { return _FieldsList; }
            set { _FieldsList = value; }
        }
        //additional settings
        private int _port = -1;
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        private string _certificatepath = string.Empty;
        public string CertificatePath
        {
            get { return _certificatepath; }
            set { _certificatepath = value; }
        }


        /// <summary>
        /// Derives the user identification mode from Mode, compared case-sensitively: "list" gives
        /// UserListOnly, "pin" gives PIN, and any other text gives Unknown. For "user" the "user"
        /// field's Validation decides: "OPTIONAL" in any letter case gives UserListOnly, anything
        /// else gives UserPassword.
        /// </summary>
        public eAbacusItemType GetUserMode()
        {
            eAbacusItemType eUserMode = eAbacusItemType.eAbacusItemType_Unknown;

            switch (this.Mode)
            {
                case "user":
                    FieldConfiguration fieldConfiguration = GetFiled(eAbacusItemType.eAbacusItemType_UserPassword);
                    if (fieldConfiguration.Validation.ToUpper().CompareTo("OPTIONAL") == 0)
                        eUserMode = eAbacusItemType.eAbacusItemType_UserListOnly;
                    else
                        eUserMode = eAbacusItemType.eAbacusItemType_UserPassword;

                    break;
                case "list":
                    eUserMode = eAbacusItemType.eAbacusItemType_UserListOnly;
                    break;
                case "pin":
                    eUserMode = eAbacusItemType.eAbacusItemType_PIN;
                    break;
            }

            return eUserMode;
        }

        /// <summary>
        /// Returns true as soon as any field's FieldType is "custom" in any letter case; an empty
        /// list gives false.
        /// </summary>
        public bool IsCustomFiledEnabled()
        {
            foreach (FieldConfiguration field in FiledList)
            {
                if (field.FieldType.ToLower() == "custom")
                    return true;
            }
            return false;
        }
        /// <summary>
        /// True when the list has a field whose Name equals the mapped lowercase name. UserPassword
        /// and UserListOnly both map to "user". CustomField, QuickSelect and Unknown have no
        /// mapping here, so they always give false; GetFiled handles the first two.
        /// </summary>
        public bool IsFieldEnabled(eAbacusItemType eType)
        {
            string fieldName = string.Empty;
            switch(eType)
            {
                case eAbacusItemType.eAbacusItemType_BillingCode:
                    fieldName = "billingcode";
                    break;
                case eAbacusItemType.eAbacusItemType_Phase:
                    fieldName = "phase";
                    break;
                case eAbacusItemType.eAbacusItemType_PIN:
                    fieldName = "pin";
                    break;
                case eAbacusItemType.eAbacusItemType_Project:
                    fieldName = "project";
                    break;
                
                case eAbacusItemType.eAbacusItemType_UserPassword:
                case eAbacusItemType.eAbacusItemType_UserListOnly:
                    fieldName = "user";
                    break;
                case eAbacusItemType.eAbacusItemType_Notes:
                    fieldName = "notes";
                    break;
            }

            if (fieldName != string.Empty)
            {
                foreach (FieldConfiguration field in _FieldsList)
                {
                    if (field.Name == fieldName)
                        return true;
                }
            }
           
            return false;
        }
        /// <summary>
        /// Returns the first matching field, or null when nothing matches or the type has no
        /// mapping, as with Unknown. For example, both UserPassword and UserListOnly look up the
        /// field named "user".
        /// </summary>
        public FieldConfiguration GetFiled(eAbacusItemType eType)
        {
            FieldConfiguration fieldRet = null;
            string fieldName = string.Empty;

            switch (eType)
            {
                case eAbacusItemType.eAbacusItemType_BillingCode:
                    fieldName = "billingcode";
                    break;
                case eAbacusItemType.eAbacusItemType_Phase:
                    fieldName = "phase";
                    break;
                case eAbacusItemType.eAbacusItemType_PIN:
                    fieldName = "pin";
                    break;
                case eAbacusItemType.eAbacusItemType_Project:
                    fieldName = "project";
                    break;
               case eAbacusItemType.eAbacusItemType_CustomField:
                    // The name only makes the non-empty check below pass; custom fields are
                    // matched by FieldType in the loop, not by Name.
                    fieldName = "custom";
                    break;

                case eAbacusItemType.eAbacusItemType_UserPassword:
                case eAbacusItemType.eAbacusItemType_UserListOnly:
                    fieldName = "user";
                    break;
                case eAbacusItemType.eAbacusItemType_Notes:
                    fieldName = "notes";
                    break;
                case eAbacusItemType.eAbacusItemType_QuickSelect:
                    fieldName = "quickselect";
                    break;
            }
            if (fieldName != string.Empty)
            {
                foreach (FieldConfiguration field in _FieldsList)
                {
                    // For CustomField the first field whose FieldType is "custom" is returned,
                    // whatever its Name.
                    if (eType == eAbacusItemType.eAbacusItemType_CustomField)
                    {
                        if (field.FieldType.ToLower() == "custom")
                        {
                            fieldRet = field;
                            break;                            
                        }
                            
                    }
                    else
                    {
                        if (field.Name == fieldName)
                        {
                            fieldRet = field;
                            break;
                        }
                    }
                }
            }

            return fieldRet;
        }     
    }

    
    /// <summary>
    /// Root of the activity report. Its attributes describe the reporting server, and each Activity
    /// becomes an "activity" child element.
    /// </summary>
    [XmlRoot("activities")]
    public class ActivityList
    {

        /// <summary>
        /// Produces an XML string with a declaration but without namespace declarations or an
        /// encoding attribute.
        /// </summary>
        public string ToXml()
        {
            //remove name space
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping an empty prefix to an empty namespace stops XmlSerializer from adding its
            // default xsi and xsd namespace declarations to the root.
            ns.Add("", "");//for no namespace

            XmlSerializer xs = new XmlSerializer(typeof(ActivityList));
            // StringWriter reports UTF-16 as its encoding, so the serializer writes
            // encoding="utf-16" into the declaration, which the Replace below removes.
            StringWriter writer = new StringWriter();
            xs.Serialize(writer, this, ns);
            string s = writer.ToString();
            writer.Close();
            //modify header, remove encoding=\"utf-16\" , if recognised as utf-16, Abacus Manager produce garbage 
            string str = s.Replace(" encoding=\"utf-16\"?>", "?>");
            // A null char array makes TrimStart remove leading white space. For example, <?xml
            // version="1.0" encoding="utf-16"?> ends up as <?xml version="1.0"?> followed by the
            // root element.
            s = str.TrimStart(null);
            return s;
            
        }
        [XmlAttribute("name")]
        public string Name = string.Empty;

        [XmlAttribute("ip")]
        public string Ip = string.Empty;

        /// <summary>
        /// Written as port="80" when it is not set.
        /// </summary>
        [XmlAttribute("port")]
        public int Port = 80;

        [XmlAttribute("servername")]
        public string Servername = string.Empty;

        [XmlAttribute("fqdn")]
        public string FQDN = string.Empty;

        /// <summary>
        /// XmlElement on an array writes each item as a repeated "activity" element directly under
        /// the root, with no wrapper element; a null array writes none.
        /// </summary>
        [XmlElement("activity")]
        public Activity[] _activityList = null;

        /// <summary>
        /// Grows the array by one on each call by copying into a new array, so adding n activities
        /// performs n copies of growing size. With two activities held, a three-slot array is
        /// built, both are copied to slots 0 and 1, and the new one goes into slot 2.
        /// </summary>
        public void AddActivity(Activity oActivity)
        {
            if (this._activityList == null)
            {
                this._activityList = new Activity[1];
                this._activityList[0] = oActivity;
            }
            else
            {
                Activity[] newActivityList = new Activity[this._activityList.Length + 1];
                int i;
                for (i = 0; i < this._activityList.Length; i++)
                    newActivityList[i] = this._activityList[i];
                // After the loop, i equals the old length, which is the last slot of the new
                // array.
                newActivityList[i] = oActivity;
                this._activityList = null;
                this._activityList = newActivityList;
            }
        }
    }

    
    /// <summary>
    /// Serialized as a "field" element with four attributes, as an item of Billing's customfields
    /// array.
    /// </summary>
    [XmlType("field")]
    public class CustomField
    {
        [XmlAttribute("name")]
        public string Name = string.Empty;

        [XmlAttribute("id")]
        public string Id = string.Empty;

        [XmlAttribute("key")]
        public string Key = string.Empty;

        [XmlAttribute("value")]
        public string Value = string.Empty;
    }

    /// <summary>
    /// When used as Activity's billing member, the element name comes from that field's name, not
    /// from this XmlRoot.
    /// </summary>
    [XmlRoot("billing")]
    public class Billing
    {
        [XmlAttribute("projectnumber")]
        public string ProjectNumber = string.Empty;

        [XmlAttribute("phasenumber")]
        public string PhaseNumber = string.Empty;

        [XmlAttribute("unlisted-projectnum")]
        public string UnlistedProjectNumber = string.Empty;

        [XmlAttribute("unlisted-phasenum")]
        public string UnlistedPhaseNumber = string.Empty;

        [XmlAttribute("billcodename")]
        public string Billcode = string.Empty;

        [XmlAttribute("notes")]
        public string Notes = string.Empty;

        [XmlAttribute("medianame")]
        public string Medianame = string.Empty;

        /// <summary>
        /// Produces a "customfields" wrapper element holding one "field" element per item; a null
        /// array omits the wrapper.
        /// </summary>
        [XmlArray("customfields")]
        [XmlArrayItem("field")]
        public CustomField[] _customFileds = null;

        public void AddCustomFiled(CustomField field)
        {
            if(_customFileds == null)
                _customFileds = new CustomField[1];
            _customFileds[0] = field;
        }
    }

    [XmlRoot("document")]
    public class Document
    {
        [XmlAttribute("name")]
        public string Name = string.Empty;

        [XmlAttribute("username")]
        public string UserName = string.Empty;

        /// <summary>
        /// Captured once when the Document is constructed, as local time formatted by the current
        /// culture, so the text depends on the machine's culture settings.
        /// </summary>
        [XmlAttribute("datetime")]
        public string PrintDate = DateTime.Now.ToString();

        [XmlAttribute("width")]
        public double Width = 0.0;

        [XmlAttribute("length")]
        public double Length = 0.0;

        [XmlAttribute("copies")]
        public long Copies = 0;

        [XmlAttribute("pages")]
        public long Pages = 0;

        

        [XmlAttribute("color")]
        public int Color = 0;

        [XmlAttribute("device")]
        public string Device = string.Empty;

        [XmlAttribute("machinename")]
        public string Machinename = string.Empty;

        [XmlAttribute("pagesizeref")]
        public string Pagesizeref = string.Empty;

        [XmlAttribute("colorsheets")]
        public long Colorsheets = 0;

        [XmlAttribute("clr_c")]
        public double Clr_c = 0.0;

        [XmlAttribute("clr_m")]
        public double Clr_m = 0.0;

        [XmlAttribute("clr_y")]
        public double Clr_y = 0.0;

        [XmlAttribute("clr_k")]
        public double Clr_k = 0.0;

        [XmlAttribute("duplex_count")]
        public long DuplexCount = 0;



    }

    /// <summary>
    /// Each Activity is built with a new Document and Billing, so both child elements are
    /// serialized even when left at their defaults.
    /// </summary>
    [XmlRoot("activity")]
    public class Activity
    {
        [XmlAttribute("id")]
        public string ID = string.Empty;

        [XmlAttribute("type")]
        public string Type = string.Empty;

        [XmlAttribute("status")]
        public string Status = string.Empty;
        
        [XmlAttribute("source")]
        public string Source = string.Empty;

        [XmlAttribute("flags")]
        public int Flags = 0;

        [XmlAttribute("devserial")]
        public string Devserial = string.Empty;

        [XmlAttribute("jobid")]
        public string JobID = string.Empty;

        /// <summary>
        /// Without an attribute, XmlSerializer names these child elements after the fields, giving
        /// "document" and "billing".
        /// </summary>
        public Document document = new Document();
        public Billing billing = new Billing();
    }
}
