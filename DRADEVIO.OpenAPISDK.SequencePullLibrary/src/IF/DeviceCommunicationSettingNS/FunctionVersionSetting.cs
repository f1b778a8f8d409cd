/*
 * Wraps one FunctionVersion from the common FunctionVersionNS as a device communication setting.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// FunctionVersionSetting
    /// </summary>
    public class FunctionVersionSetting
    {
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
