using System;
using System.Diagnostics;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Sequence
{
    /// <summary>
    /// Class that defines the exchange for the From request to the device until the callback arrives. 
    /// </summary>
    class Sequence : SequenceManager
    {
        DRADEVIO.OpenAPISDK.MessagePull1_0Library.MainControlManager m_Main;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="main">MainControlManager instance.</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessagePull1_0Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Add error from MessagePullLibrary to SequencePullLibrary.
        /// </summary>
        /// <param name="errorInfo">Error Object</param>
        /// <param name="statusInfo">Result value of SequencePull</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.StatusInfoNS.StatusInfo errorInfo, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // 共通ログ
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // A null result or a TotalStatus of "1" leaves statusInfo untouched, so callers keep
            // their initial "1" (success) status.
            if (null != errorInfo 
                && "1" != errorInfo.TotalStatus
                )
            {
                // Copying the device's status overrides the caller's "1", and the callers then
                // skip converting the response.
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                if (null == errorInfo.ErrorInfoList || null == errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    return;
                }
                // Created only on first use, so errors from several calls could accumulate in one
                // list rather than replacing it.
                if (null == statusInfo.ErrorInfoList)
                {
                    statusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // エラー情報追加
                foreach (DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.StatusInfoNS.StatusErrorInfo element in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB takes its target by ref as an Object, so the new instance is boxed as
                    // Object and cast back after a successful copy.
                    Object srcObj = (Object)element;
                    Object dstObj = (Object)new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    Convert.CopyValue copyValue = new Convert.CopyValue();
                    // Elements whose copy reports failure are dropped silently; the TotalStatus
                    // already set still marks the result as failed.
                    if (copyValue.AToB(srcObj, ref dstObj))
                    {
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo dstOutObj;
                            // The clone, not dstObj itself, goes into the list.
                            dstOutObj = ((DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusErrorInfo)dstObj).Clone();
                            statusInfo.ErrorInfoList.Add(dstOutObj);
                    }
                }
            }
        }
        /// <summary>
        /// Get device information.
        /// </summary>
        /// <param name="deviceInfo">Device information</param>
        /// <returns>StatusInfo instance.</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // 共通ログ
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //
            // Guess to be OK at first.
            //
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfoRet = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            // Stays "1" unless AddErrorInfo copies a failing status from the device.
            statusInfoRet.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            //
            // Make data of REST method execution request and REST method execution result.
            //
            DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqApl = new DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // Allocated before the call because AppReqExtGetDeviceInfo fills it through a ref
            // parameter.
            DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resApp = new DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

                // FunctionVersion is set necessarily.
                reqApl.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                //
                // Communicate with the REST method execution and get the result.
                //
                errorInfo = m_Main.AppReqExtGetDeviceInfo(reqApl, ref resApp);
                // Must run before the status check below, since it is the only step that can
                // change TotalStatus.
                AddErrorInfo(errorInfo, ref statusInfoRet);
                
                //
                // Make information data of result to return.
                //
                if (statusInfoRet.TotalStatus == "1")
                {
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert.DeviceInfoParameter deviceInfoConvert = new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert.DeviceInfoParameter();
                    // deviceInfo is written only on success; on failure the caller's object is
                    // left as it was.
                    deviceInfoConvert.ToResSdkIF(resApp, ref deviceInfo);
                }

            // Exceptions from the device call or conversion are not caught here and propagate to
            // the caller.
            return statusInfoRet;
        }
        /// <summary>
        /// Execute job confirmation request.
        /// </summary>
        /// <param name="reqConfirm">Job Confirm Request</param>
        /// <param name="resConfirm">Job Confirm Response</param>
        /// <returns>StatusInfo instance.</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // 共通ログ
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //
            // Guess to be OK at first.
            //
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo statusInfoRet = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfoRet.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            
            //
            // Make data of REST method execution request and REST method execution result.
            //
            DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqApl = new DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm resApp = new DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            // One converter instance handles both directions, building the request and reading the
            // response.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert.ConfirmParameter convert = new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert.ConfirmParameter();
            
                //
                // Make data of HTTP method execution request.
                //
                convert.ToReqMessage(reqConfirm, ref reqApl);
                
                // FunctionVersion is set necessarily.
                reqApl.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                
                //
                // Communicate with the HTTP method execution and get the result.
                //
                errorInfo = m_Main.AppReqExtConfirm(reqApl, ref resApp);
                // Must run before the status check below, since it is the only step that can
                // change TotalStatus.
                AddErrorInfo(errorInfo, ref statusInfoRet);
                
                //
                // Make information data of result to return.
                //
                if (statusInfoRet.TotalStatus == "1")
                {
                    // resConfirm is filled only when no error status came back; otherwise it keeps
                    // its prior contents.
                    convert.ToResSdkIF(resApp, ref resConfirm);
                }
            return statusInfoRet;
        }
    }
}
