/*
 * Keeps status error entries in an array that grows one item at a time, exposes their count as
 * ArraySize, and deep-copies the entries in Clone.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS
{
    public class ErrorInfoList
    {
        /// <summary>
        /// ArraySize is derived from the array: null gives "0", and values assigned to it are
        /// ignored.
        /// </summary>
        public string ArraySize { get { return (StatusErrorInfo == null) ? "0" : StatusErrorInfo.Length.ToString(); } set { } }
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo { get; set; }

        /// <summary>
        /// Add builds a new array one item longer, or a one-item array when the array is null, and
        /// returns the new item's index. For example, adding to two entries returns 2. A null
        /// target is stored as it is. Each call copies the whole array.
        /// </summary>
        public int Add(StatusErrorInfo target)
        {
            StatusErrorInfo = (StatusErrorInfo == null) ? new StatusErrorInfo[] { target } : StatusErrorInfo.Concat(new StatusErrorInfo[] { target }).ToArray();
            return StatusErrorInfo.Length - 1;
        }

        public ErrorInfoList Clone()
        {
            ErrorInfoList ret = (ErrorInfoList)MemberwiseClone();
            // Null entries stay null, and each non-null entry is cloned into a new array.
            ret.StatusErrorInfo = (StatusErrorInfo != null) ? Array.ConvertAll(StatusErrorInfo, v => (v != null) ? v.Clone() : null) : null;
            return ret;
        }
    }
}
