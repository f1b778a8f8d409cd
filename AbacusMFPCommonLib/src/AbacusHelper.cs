/*
 * Produces a database connection string and a folder path from configuration. GetCS takes the
 * whole string from the ConnectionString app setting when AppType is centralserver; otherwise it
 * assembles one from four values read through a SettingsReader for eModuleTypeAbacusRoot.
 * GetTempPath returns the LogPath app setting, or C:\ when that setting is missing or empty.
 */
using System;
using System.Configuration;
using MirrorPlus.FrameWork;
using MirrorPlus.FrameWork.DataAccess;
using MirrorPlus.FrameWork.Data.Common;

namespace AbacusMFPCommonLib
{
    public class AbacusHelper
    {
        public static string GetCS()
        {
            string strCS = string.Empty;

            // AppType is lowercased before the comparison, so CentralServer or CENTRALSERVER also
            // select the app setting. A missing key reads as null and falls to the else branch.
            if ((ConfigurationSettings.AppSettings["AppType"] != null) &&
                (ConfigurationSettings.AppSettings["AppType"].ToLower() == "centralserver"))
            {
                strCS = ConfigurationSettings.AppSettings["ConnectionString"];
            }
            else
            {
                SettingsReader cSetting = new SettingsReader(eModuleType.eModuleTypeAbacusRoot);

                string _DB_Server = cSetting.QueryStringvalue("DBServer", ".\\Abacus");
                string _DB_Name = cSetting.QueryStringvalue("DBName", "Abacus");
                string _DB_Password = cSetting.QueryStringvalue("DBPassword", "<db-password>");
                string _DB_UID = cSetting.QueryStringvalue("DBUID", "sa");

                strCS = "server=" + _DB_Server + ";uid=" + _DB_UID + ";pwd=" + _DB_Password + ";database=" + _DB_Name + ";";
            }
            return strCS;
        }

        public static string GetTempPath()
        {
            string strLogPath = @"C:\";

            if ((ConfigurationSettings.AppSettings["LogPath"] != null) &&
                (ConfigurationSettings.AppSettings["LogPath"] != string.Empty))
                strLogPath = ConfigurationSettings.AppSettings["LogPath"]; 

            return strLogPath;
        }
    }
}
