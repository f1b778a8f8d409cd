/*
 * Describes one paper medium held by the device as five strings, with a copy and a field-by-field
 * comparison.
 */
namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.MediaInfoNS
{
    /// <summary>
    /// One paper medium the device holds.
    /// </summary>
    public class MediaInfo
    {
        public string Type { get; set; }
        public string Weight { get; set; }
        public string Index { get; set; }
        public string Color { get; set; }
        public string Other { get; set; }

        public MediaInfo Clone()
        {
            return (MediaInfo)MemberwiseClone();
        }

        public bool Equals(MediaInfo obj)
        {
            // Strings compare by value, so two separately read entries with equal text are equal.
            // A null argument gives false.
            return obj != null && obj.Type == Type && obj.Weight == Weight && obj.Index == Index && obj.Color == Color && obj.Other == Other;
        }
    }
}
