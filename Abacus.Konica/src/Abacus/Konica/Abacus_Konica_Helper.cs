/*
 * Resolves the Konica module's install locations, certificate file and pull-print settings, using
 * values from a SettingsReader for the Konica module type. Each method builds its own reader,
 * queries one value with a fallback default and returns it, either directly or combined into a
 * path, so no state is kept between calls.
 */
using System;
using AbacusMFPCommonLib;

namespace Abacus.Konica
{
    public class Abacus_Konica_Helper
    {
        public Abacus_Konica_Helper()
        { 
        }
        /// <summary>
        /// Uses the InstallPath setting, defaulting to the application base directory, and looks
        /// under AbacusKonica/Certificates: abacus.p12 is returned if it exists, otherwise the
        /// abacus.pem path is returned without checking that it exists. Unlike
        /// GetKonicaRootDirectory, the AbacusKonica folder is appended even when the default base
        /// directory is used.
        /// </summary>
        public static string GetCertificatePath()
        {
            AbacusMFPCommonLib.SettingsReader reader = new AbacusMFPCommonLib.SettingsReader(AbacusMFPCommonLib.eModuleType.Konica);

            string path = reader.QueryStringvalue("InstallPath", AppDomain.CurrentDomain.BaseDirectory);

            string file = path + System.IO.Path.DirectorySeparatorChar + "AbacusKonica" + System.IO.Path.DirectorySeparatorChar + "Certificates" + System.IO.Path.DirectorySeparatorChar + "abacus.p12";

            if (System.IO.File.Exists(file) == false)
            {
                file = path + System.IO.Path.DirectorySeparatorChar + "AbacusKonica" + System.IO.Path.DirectorySeparatorChar + "Certificates" + System.IO.Path.DirectorySeparatorChar + "abacus.pem";
            }

            return file;
        }
        public static string GetKonicaRootDirectory()
        {
            AbacusMFPCommonLib.SettingsReader reader = new AbacusMFPCommonLib.SettingsReader(AbacusMFPCommonLib.eModuleType.Konica);

            string path = reader.QueryStringvalue("InstallPath", AppDomain.CurrentDomain.BaseDirectory);
            // When InstallPath equals the base directory, either because the setting is absent or
            // it holds that same value, the base directory itself counts as the root and no
            // AbacusKonica subfolder is added.
            if (path == AppDomain.CurrentDomain.BaseDirectory)
                return path;

            return path + System.IO.Path.DirectorySeparatorChar + "AbacusKonica";
        }
        public static int GetPullPrintServerPort()
        {
            AbacusMFPCommonLib.SettingsReader reader = new AbacusMFPCommonLib.SettingsReader(AbacusMFPCommonLib.eModuleType.Konica);

            // Falls back to port 50007 when the konicafollowmeport value is not set.
            return reader.QueryDWORDvalue("konicafollowmeport", 50007);
        }
        public static int GetPullPrintBrowserServerPort()
        {
            AbacusMFPCommonLib.SettingsReader reader = new AbacusMFPCommonLib.SettingsReader(AbacusMFPCommonLib.eModuleType.Konica);

            // Falls back to port 50009 when konicafollowmebrowserport is not set.
            return reader.QueryDWORDvalue("konicafollowmebrowserport", 50009);
        }

        public static bool GetUseKonicaSSL()
        {
            AbacusMFPCommonLib.SettingsReader reader = new AbacusMFPCommonLib.SettingsReader(AbacusMFPCommonLib.eModuleType.Konica);

            int val = reader.QueryDWORDvalue("usesslforkonica", 1);

            // Only a stored value of exactly 1 enables SSL, and the default of 1 means SSL is on
            // when the setting is absent; 0, 2 or any other number disables it.
            return (val == 1);
        }

    }
}
