/*
 * Converts an authentication exchange in both directions. The incoming Message-layer request
 * becomes a Sequence-side ReqAuthenticate, and the Sequence-side ResAuthenticate reply becomes the
 * Message-layer DevResExtAuthenticate. Both methods take the same steps: they describe property
 * pairs in a string table, create an empty target and let CopyValue.CopyTo move the values. In
 * both tables the Message-side type sits in the left column, so the boolean argument is the only
 * thing that differs between the two directions.
 */
using System;
using System.Collections.Generic;

using SdkMessageBrowser = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessageBrowserV41 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessagePull = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library;
using SdkMessage = DRADEVIO.OpenAPISDK.MessagePull4_12Library;
using SdkSequence = DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    class EventAuthenticateParameter
    {
        /// <summary>
        /// Message処理のDevReqExtAuthenticateインスタンスをSdk（Sequence処理）のReqAuthenticateインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Sdk（Sequence処理）のReqAuthenticateインスタンス</returns>
        public static SdkSequence.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(SdkMessageBrowserV41.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {

            // There are thirteen rows, matching the declared first dimension. The compiler does
            // not check these strings against the types, so renaming a property, including the
            // lower-case theSignedForm, means editing its row by hand.
            string[,] cc = new string[13, 2] {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"}, 
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"}, 
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"}, 
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"}, 
                {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"}, 
                {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"}, 
                {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"}, 
                {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"}, 
                {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"}, 
                {"DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo"}, 
                {"DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"}, 
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"}, 
                {"DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"}, 
                };
            // The target starts empty, and CopyTo is the only step that fills it.
            SdkSequence.IF.ReqAuthenticateNS.ReqAuthenticate sC = new SdkSequence.IF.ReqAuthenticateNS.ReqAuthenticate();

            CopyValue cv = new CopyValue();

            // The flag is false here, as in every request and report conversion in this folder,
            // where the input is the object named in the left column.
            cv.CopyTo(false, cc, input, sC);

            return sC;
        }

        /// <summary>
        /// Sdk（Sequence処理）のResAuthenticateインスタンスをMessage処理のDevResExtAuthenticateインスタンスに変換する
        /// </summary>
        /// <param name="input">コピー元</param>
        /// <returns>Message処理のDevResExtAuthenticateインスタンス</returns>
        public static SdkMessageBrowserV41.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(SdkSequence.IF.ResAuthenticateNS.ResAuthenticate input)
        {

            // Here the left column names the destination type, because the tables keep the
            // Message-side name first whatever the direction. The seven rows fill the 7-by-2 array
            // exactly.
            string[,] cc = new string[7, 2] {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"}, 
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"}, 
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"}, 
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"}, 
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}, 
                {"DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"}, 
                {"DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"}, 
                };
            SdkMessageBrowserV41.IF.DevResExtAuthenticateNS.DevResExtAuthenticate sC = new SdkMessageBrowserV41.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            CopyValue cv = new CopyValue();

            // The flag is true here, as in every Sequence-to-Message conversion in this folder,
            // where the input is the type named in the right column.
            cv.CopyTo(true, cc, input, sC);

            return sC;
        }


    }
}
