/*
 * Holds connection and authentication values for the pull-print application as public fields with
 * defaults, such as device port 50001 and server port 9003 without SSL.
 */
namespace Abacus.Konica
{
    using System;
    using MirrorPlus.FrameWork;
    using MirrorPlus.FrameWork.LogManagement;

    public class PullPrintAppSettings
    {
        public string DeviceIP = String.Empty;
        public int DeviceOpenAPIPort = 50001;
        public string ServerIP = String.Empty;
        public int ServerOpenAPIPort = 9003;
        public bool UseSSL = false;
        public eAuthMode AuthentacationMode = eAuthMode.Abacus;
        public string OpenSKDVersion = "2.0";
        public string AdminPassword = "";
        public bool EnablePrintOptions = false;
        public string DeviceSerial = String.Empty;
    }
}
