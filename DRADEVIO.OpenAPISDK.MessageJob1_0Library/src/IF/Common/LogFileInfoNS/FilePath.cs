/*
 * Compares two log file locations by value, using an IPv4 address and a global and local IPv6
 * address pair.
 */
namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.LogFileInfoNS
{
    /// <summary>
    /// Where the device keeps the log file, by IPv4 and IPv6 address.
    /// </summary>
    public class FilePath
    {
        public V4Path V4Path { get; set; }
        public V6Path V6Path { get; set; }

        /// <summary>
        /// Each side matches when it is null in both objects, or when it is non-null in both with
        /// equal addresses. For example, two paths with null V6Path and the same V4Address are
        /// equal. A path whose V4Path is null never equals one whose V4Path is set.
        /// </summary>
        public bool Equals(FilePath obj)
        {
            return obj != null && (V4Path == null ? obj.V4Path == null : obj.V4Path != null && obj.V4Path.V4Address == V4Path.V4Address)
                && (V6Path == null ? obj.V6Path == null : obj.V6Path != null && obj.V6Path.GlobalAddress == V6Path.GlobalAddress && obj.V6Path.LocalAddress == V6Path.LocalAddress);
        }
    }

    public class V4Path
    {
        public string V4Address { get; set; }
    }

    public class V6Path
    {
        public string GlobalAddress { get; set; }
        public string LocalAddress { get; set; }
    }
}
