/*
 * Converts the version 2.5 counter notification between device message types and SDK interface
 * types. Each direction builds a table of "Type.Member" path pairs and hands it to
 * CopyValue.CopyTo along with the source and a new target object. In both tables the first column
 * names the device-message member and the second the SDK member. The flag passed is true when the
 * message is the target and false when the SDK object is, so one column order serves both
 * directions.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// The private constructor blocks instances; the class is used only through its static methods.
    /// </summary>
    class EventNotifyCounterParameter
    {
        private EventNotifyCounterParameter()
        {
        }

        /// <summary>
        /// カウンタ通知を変換する
        /// </summary>
        public static DevResExtNotifyCounter ToResMessage(ResNotifyCounter input)
        {
            // Only these three members go back in the response; any other member of the new
            // message keeps its default.
            string[,] copyDef = {{"DevResExtNotifyCounter.Result","ResNotifyCounter.Result"},
            {"DevResExtNotifyCounter.User","ResNotifyCounter.User"},
            {"DevResExtNotifyCounter.NotifyJobInfo","ResNotifyCounter.NotifyJobInfo"}};

            DevResExtNotifyCounter toMessage = new DevResExtNotifyCounter();
            new CopyValue().CopyTo(true, copyDef, input, toMessage); 
            return toMessage;
        }

        /// <summary>
        /// カウンタ通知を変換する
        /// </summary>
        public static ReqNotifyCounter ToReqSdkIF(DevReqExtNotifyCounter input)
        {
            // Twelve members are copied from the incoming device request. A member added to both
            // types is copied only if a matching row is added here.
            string[,] copyDef = {{"DevReqExtNotifyCounter.ApplicationRegistration","ReqNotifyCounter.ApplicationRegistration"},
            {"DevReqExtNotifyCounter.DeviceInformation","ReqNotifyCounter.DeviceInformation"},
            {"DevReqExtNotifyCounter.User","ReqNotifyCounter.User"},
            {"DevReqExtNotifyCounter.NotifyCounterID","ReqNotifyCounter.NotifyCounterID"},
            {"DevReqExtNotifyCounter.NotifyJobInfo","ReqNotifyCounter.NotifyJobInfo"},
            {"DevReqExtNotifyCounter.UnitSize","ReqNotifyCounter.UnitSize"},
            {"DevReqExtNotifyCounter.Track","ReqNotifyCounter.Track"},
            {"DevReqExtNotifyCounter.AnyParameterList","ReqNotifyCounter.AnyParameterList"},
            {"DevReqExtNotifyCounter.UserName","ReqNotifyCounter.UserName"},
            {"DevReqExtNotifyCounter.FileName","ReqNotifyCounter.FileName"},
            {"DevReqExtNotifyCounter.Counter","ReqNotifyCounter.Counter"},
            {"DevReqExtNotifyCounter.Account","ReqNotifyCounter.Account"}};

            ReqNotifyCounter toSdkIf = new ReqNotifyCounter();
            // The flag is false here because the SDK object is the target, unlike ToResMessage.
            new CopyValue().CopyTo(false, copyDef, input, toSdkIf); 

            return toSdkIf;
        }
    }
}
