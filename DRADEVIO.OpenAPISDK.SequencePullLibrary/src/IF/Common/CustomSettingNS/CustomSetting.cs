/*
 * Identifies a custom setting by ID and gives its Type and Name, all as strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomSettingNS
{
    /// <summary>
    /// CustomSetting
    /// </summary>
    public class CustomSetting
    {
        public string ID { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
    }
}
