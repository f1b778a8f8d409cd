/*
 * Bundles send, receive, function-version and session settings and serializes them through the
 * base class. Clone starts from a member-wise copy, then replaces each non-null child with that
 * child's own copy so the result stops sharing it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// DeviceCommunicationSetting
    /// </summary>
    public class DeviceCommunicationSetting : CommonLibrary.IF.DataModelsBase
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
        public SessionSetting SessionSetting { get; set; }

        public DeviceCommunicationSetting Clone()
        {
            DeviceCommunicationSetting ret = (DeviceCommunicationSetting)MemberwiseClone();
            if (SendSetting != null) { ret.SendSetting = SendSetting.Clone(); }
            if (ReceiveSetting != null) { ret.ReceiveSetting = ReceiveSetting.Clone(); }
            if (SessionSetting != null) { ret.SessionSetting = SessionSetting.Clone(); }
            // FunctionVersionSetting is rebuilt rather than cloned: only FunctionVersion is copied
            // into a new instance, and when FunctionVersion is null the copy keeps the source's
            // FunctionVersionSetting reference from MemberwiseClone.
            if (FunctionVersionSetting != null && FunctionVersionSetting.FunctionVersion != null)
            {
                ret.FunctionVersionSetting = new FunctionVersionSetting();
                ret.FunctionVersionSetting.FunctionVersion = FunctionVersionSetting.FunctionVersion.Clone();
            }
            return ret;
        }

        /// <summary>
        /// The new modifier hides the base method, and the body only forwards to it, so the result
        /// is what base.XmlSerialize returns for this instance.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}
