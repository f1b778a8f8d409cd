/*
 * Converts get-function-limitation messages between the MessageAuth1_1Library types and this
 * library's IF types, following the same pattern as the confirm-connect converter. The constructor
 * fills two instance tables that both conversion methods read. Each call creates a new CopyValue
 * and a new output object, fills the object through CopyTo, and returns it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    class EventGetFunctionLimitationParameter
    {
        /// <summary>
        /// The request table has three rows: ApplicationRegistration, DeviceInformation and User.
        /// The MessageAuth1_1Library path is in the first column.
        /// </summary>
        string[,] ReqParameterTable;
        string[,] ResParameterTable;

        public EventGetFunctionLimitationParameter()
        {
            ReqParameterTable = new string[,]
            {
                {"DevReqExtGetFunctionLimitation.ApplicationRegistration","ReqGetFunctionLimitation.ApplicationRegistration"},
                {"DevReqExtGetFunctionLimitation.DeviceInformation","ReqGetFunctionLimitation.DeviceInformation"},
                {"DevReqExtGetFunctionLimitation.User","ReqGetFunctionLimitation.User"},
            };

            // The response table has three rows: Result, User and FunctionLimitation. A member
            // reaches CopyTo only through a row in this table, so a new member needs a row naming
            // its path on both sides.
            ResParameterTable = new string[,]
            {
                { "DevResExtGetFunctionLimitation.Result","ResGetFunctionLimitation.Result" },
                { "DevResExtGetFunctionLimitation.User","ResGetFunctionLimitation.User" },
                { "DevResExtGetFunctionLimitation.FunctionLimitation","ResGetFunctionLimitation.FunctionLimitation" }
            };
        }

        /// <summary>
        /// IFレイヤの情報を、AuthLibraryレイヤの情報に変換する
        /// </summary>
        /// <param name="input">変換元の情報</param>
        /// <returns>変換先の情報</returns>
        public MessageAuth1_1Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation ToResMessage(
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS.ResGetFunctionLimitation input)
        {
            MessageAuth1_1Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation resMessage = new MessageAuth1_1Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();

            CopyValue value = new CopyValue();
            value.CopyTo(true, this.ResParameterTable, input, resMessage);

            return resMessage;
        }

        /// <summary>
        /// AuthLibraryレイヤの情報を、IFレイヤの情報に変換する
        /// </summary>
        /// <param name="input">変換元の情報</param>
        /// <returns>変換先の情報</returns>
        public SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtGetFunctionLimitationNS.DevReqExtGetFunctionLimitation input)
        {
            SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation reqSdk = new SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation();

            CopyValue value = new CopyValue();
            // The flag is false because the MessageAuth1_1Library type is the input here.
            // ToResMessage passes true, where that type is the output.
            value.CopyTo(false, this.ReqParameterTable, input, reqSdk);

            return reqSdk;
        }
    }
}
