/*
 * Base event argument for Pull requests that adds the application settings to the common
 * DevRequestEventArgs. The constructor converts the Pull function version into the common
 * FunctionVersion before passing it to the base constructor. This conversion runs before any
 * subclass constructor body, so a null version throws before a request is parsed.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Pullデータイベント引数
    /// </summary>
    public abstract class PullDevRequestEventArgs : DevRequestEventArgs
    {
        private PullApplicationSettingInfo m_ApplicationSettingInfo;

        public PullDevRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, PullApplicationSettingInfo applicationSettingInfo) :
            base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
        {
            m_ApplicationSettingInfo = applicationSettingInfo;
        }

        private static CommonLibrary.Facade.FunctionVersion ToFunctionVersion(IF.Common.FunctionVersionNS.FunctionVersion source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            CommonLibrary.Facade.FunctionVersion temp = new CommonLibrary.Facade.FunctionVersion();

            // Each numeric field must be integer text. Int32.Parse throws on null, non-numeric or
            // out-of-range text, which stops the event argument from being built. ApplicationType
            // is cast without checking it against the enum.
            temp.ApplicationType = (CommonLibrary.Facade.ApplicationType)Int32.Parse(source.ApplicationType);
            temp.Major = Int32.Parse(source.Major);
            temp.Minor = Int32.Parse(source.Minor);
            temp.Special = source.Special;

            return temp;
        }

        public PullApplicationSettingInfo ApplicationSettingInfo
        {
            get { return m_ApplicationSettingInfo; }
        }
    }
}
