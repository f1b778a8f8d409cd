/*
 * Associates an ID with a ValueListList.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomValueNS
{
    /// <summary>
    /// CustomValue
    /// </summary>
    public class CustomValue
    {
        public string ID { get; set; }
        public IF.Common.ValueListListNS.ValueListList ValueListList { get; set; }

        /// <summary>
        /// Makes a shallow copy; the clone shares the original's ValueListList instance.
        /// </summary>
        public CustomValue Clone()
        {
            return (CustomValue)MemberwiseClone();
        }
    }
}
