/*
 * Converts Authenticate notifications between the device message types (DevReqExtAuthenticate,
 * DevResExtAuthenticate) and the SDK interface types (ReqAuthenticate, ResAuthenticate). The
 * constructor builds two name tables. In each row, the first column is a member path on the
 * message side and the second is the matching path on the SDK side. ToReqSdkIF hands the request
 * table to CopyValue.CopyTo with false, and ToResMessage hands the response table to it with true.
 * The flag is the only difference in how the two directions are copied. The tables are fixed once
 * per instance, so one converter can be reused for both directions.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
    /// <summary>
    /// 機能 : Authenticate通知パラメーターの変換を行うクラス
    /// 備考 : フォーム側とメッセージ間の変換を行う
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// 通知要求パラメータ
        /// </summary>
        private string[,] ReqParameterTable;
        
        /// <summary>
        /// 通知応答パラメータ
        /// </summary>
        private string[,] ResParameterTable;
        
        /// <summary>
        /// 機能:EventAuthenticateParameterのコンストラクター
        /// </summary>
        public EventAuthenticateParameter()
        {
            //通知パラメータ（要求）
            this.ReqParameterTable = new string[10, 2]
                {
                    {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                    {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                    {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                    {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                    {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                    //▼V2.1.0変更
                    {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                    {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                    //▲V2.1.0変更
                    {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},

                    {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},

                    {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"}
                };

            //通知パラメータ（応答）
            this.ResParameterTable = new string[5, 2]
                {
                    {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                    {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                    {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                    {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                    {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}
                };
        }

        /// <summary>
        /// 機能:SDKI/Fパラメーターにメッセージから入力したパラメーターを変換する
        /// </summary>
        /// <param name="input">メッセージより入力したパラメーター</param>
        /// <returns>変換後のSDKI/Fの型</returns>
        public SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(
            MessageAuth1_0Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // A new ReqAuthenticate is built on every call, so separate calls never share an
            // output object.
            SequenceAuthLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output
                = new IF.ReqAuthenticateNS.ReqAuthenticate();

            // CopyTo works only from the rows it is given, so a new request member needs a new row
            // in ReqParameterTable before it is carried across.
            CopyValue cp = new CopyValue();
            // false is the flag used for the request direction. The table still lists the message
            // path first, even though the message object is the source here.
            cp.CopyTo(false, this.ReqParameterTable, input, output);
                        
            // The caller gets the populated SDK-side request object.
            return output;
        }

        /// <summary>
        /// 機能:デバイスパラメーターにSDKI/Fから入力したパラメーターを変換する
        /// </summary>
        /// <param name="input">SDKI/Fより入力したパラメーター</param>
        /// <returns>変換後のメッセージの型</returns>
        public MessageAuth1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // A new response message is created per call, so the result never aliases the
            // ResAuthenticate that was passed in.
            MessageAuth1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessageAuth1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            
            // The five rows of ResParameterTable (Result, User, Track, Message, UserInformation)
            // are the only members handed to CopyTo for the reply.
            CopyValue cp = new CopyValue();
            // true is the flag used for the response direction, where the SDK-side object is the
            // source and the message object is the target.
            cp.CopyTo(true, this.ResParameterTable, input, output);
            

            // The filled message object goes back to the caller to be sent as the reply.
            return output;
        }
    }
}
