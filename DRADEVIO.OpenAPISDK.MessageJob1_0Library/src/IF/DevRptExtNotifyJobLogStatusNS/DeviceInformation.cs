namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DevRptExtNotifyJobLogStatusNS
{
    /// <summary>
    /// The device that sent the job-log status notice.
    /// </summary>
    public class DeviceInformation
    {
        public string DeviceID { get; set; }

        public DeviceInformation Clone()
        {
            return (DeviceInformation)MemberwiseClone();
        }

        public bool Equals(DeviceInformation obj)
        {
            return obj != null && obj.DeviceID == DeviceID;
        }
    }
}
