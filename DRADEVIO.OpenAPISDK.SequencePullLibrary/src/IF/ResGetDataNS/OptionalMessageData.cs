/*
 * Holds an optional message Value, an Icon from IconNS and an OptionalMessageList of buttons.
 * Clone is shallow, so the Icon and the button list stay shared.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// OptionalMessageData
    /// </summary>
    public class OptionalMessageData
    {
        public string Value { get; set; }
        public IF.Common.IconNS.Icon Icon { get; set; }
        public OptionalMessageList OptionalMessageList { get; set; }

        public OptionalMessageData Clone()
        {
            return (OptionalMessageData)MemberwiseClone();
        }
    }
}
