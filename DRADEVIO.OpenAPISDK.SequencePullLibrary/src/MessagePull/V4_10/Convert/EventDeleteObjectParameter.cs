/*
 * Converts delete-object messages. ToReqSdkIF maps a DevReqExtDeleteObject onto a new
 * ReqDeleteObject, and ToResMessage maps a ResDeleteObject onto a new DevResExtDeleteObject. Both
 * methods describe the copy as a table of member-name pairs that CopyValue.CopyTo applies, so
 * adding a member means adding a row.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// DeleteObject構造体の変更
    /// </summary>
    class EventDeleteObjectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventDeleteObjectParameter()
        {
        }


        /// <summary>
        /// DeleteObject構造体の変更（XML適合→受け渡し用）
        /// </summary>
        /// <param name="input">変更元構造体(DevReqExtDeleteObject)</param>
        /// <returns>変更後構造体(ReqDeleteObject)</returns>
        public static ReqDeleteObject ToReqSdkIF(DevReqExtDeleteObject input)
        {
            // Six rows, input type first: ApplicationRegistration, DeviceInformation, Session,
            // User, DirectoryNode and PrintObjectSetting, each keeping the same member name on
            // both sides.
            string[,] map = { 
                { "DevReqExtDeleteObject.ApplicationRegistration", "ReqDeleteObject.ApplicationRegistration"},
                { "DevReqExtDeleteObject.DeviceInformation", "ReqDeleteObject.DeviceInformation"},
                { "DevReqExtDeleteObject.Session", "ReqDeleteObject.Session"},
                { "DevReqExtDeleteObject.User", "ReqDeleteObject.User"},
                { "DevReqExtDeleteObject.DirectoryNode", "ReqDeleteObject.DirectoryNode"},
                { "DevReqExtDeleteObject.PrintObjectSetting", "ReqDeleteObject.PrintObjectSetting"}
                };
            ReqDeleteObject output = new ReqDeleteObject();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, map, input, output);
            return output;
        }


        /// <summary>
        /// DeleteObject構造体の変更（受渡し用構造体→XML適合）
        /// </summary>
        /// <param name="input">変更元構造体(ResDeleteObject)</param>
        /// <returns>変更後構造体DevResExtDeleteObject</returns>
        public static DevResExtDeleteObject ToResMessage(ResDeleteObject input)
        {
            // A single row, so only Result is named for the response. The DevResExt output type is
            // in the first column and the ResDeleteObject input is in the second.
            string[,] map = {
                { "DevResExtDeleteObject.Result", "ResDeleteObject.Result"}
                };
            DevResExtDeleteObject output = new DevResExtDeleteObject();
            CopyValue copyValue = new CopyValue();
            // true is used here because the input type is in the second column, in contrast to
            // ToReqSdkIF.
            copyValue.CopyTo(true, map, input, output);
            return output;
        }
    }
}
