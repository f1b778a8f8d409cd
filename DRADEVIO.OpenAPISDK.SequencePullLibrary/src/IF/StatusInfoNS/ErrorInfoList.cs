/*
 * Holds StatusErrorInfo items as repeated StatusErrorInfo elements with a derived ArraySize. Add
 * appends one entry and returns its index.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// ErrorInfoList
    /// </summary>
    public class ErrorInfoList
    {
        public string ArraySize { get { return (StatusErrorInfo == null) ? "0" : StatusErrorInfo.Length.ToString(); } set { } }
        [System.Xml.Serialization.XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo { get; set; }

        public int Add(StatusErrorInfo target)
        {
            // From a null array, Add returns 0 and ArraySize becomes "1". Each later Add returns
            // the previous count.
            StatusErrorInfo[] temp = new StatusErrorInfo[(StatusErrorInfo == null) ? 1 : StatusErrorInfo.Length + 1];
            if (StatusErrorInfo != null) StatusErrorInfo.CopyTo(temp, 0);
            temp[temp.Length - 1] = target;
            StatusErrorInfo = temp;
            return temp.Length - 1;
        }
    }
}
