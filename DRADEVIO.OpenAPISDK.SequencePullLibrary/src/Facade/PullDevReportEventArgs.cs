/*
 * Base for report event arguments. It converts the wire FunctionVersion to the common
 * FunctionVersion before calling the DevReportEventArgs constructor, and keeps the application
 * settings for handlers.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    public abstract class PullDevReportEventArgs : CommonLibrary.Facade.DevReportEventArgs
    {
        private CommonLibrary.Facade.PullApplicationSettingInfo m_ApplicationSettingInfo;

        /// <summary>
        /// ToFunctionVersion runs while the base constructor's arguments are evaluated, so a null
        /// or non-numeric version throws before any field is set.
        /// </summary>
        public PullDevReportEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
        {
            m_ApplicationSettingInfo = applicationSettingInfo;
        }

        private static CommonLibrary.Facade.FunctionVersion ToFunctionVersion(IF.Common.FunctionVersionNS.FunctionVersion source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            CommonLibrary.Facade.FunctionVersion rsp = new CommonLibrary.Facade.FunctionVersion();
            // Each numeric part goes through int.Parse: Major "2" and Minor "10" become 2 and 10,
            // ApplicationType is cast from its integer, and Special is copied as text.
            rsp.ApplicationType = (CommonLibrary.Facade.ApplicationType)int.Parse(source.ApplicationType);
            rsp.Major = int.Parse(source.Major);
            rsp.Minor = int.Parse(source.Minor);
            rsp.Special = source.Special;
            return rsp;
        }

        public CommonLibrary.Facade.PullApplicationSettingInfo ApplicationSettingInfo
        {
            get { return m_ApplicationSettingInfo; }
        }

    }
}
