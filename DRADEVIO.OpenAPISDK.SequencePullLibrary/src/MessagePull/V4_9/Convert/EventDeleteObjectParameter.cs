/*
 * Converts the delete-object exchange between MessagePull 4.9 and SequencePull types. ToReqSdkIF
 * copies six request members, from application registration to print object setting, into a
 * ReqDeleteObject. ToResMessage copies only Result from a ResDeleteObject into a
 * DevResExtDeleteObject. Both libraries' namespaces are imported, so short type names resolve
 * here, unlike the fully qualified message types in the other converters.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtDeleteObjectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
    class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        {
        }

        #region TO
        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static ReqDeleteObject ToReqSdkIF(DevReqExtDeleteObject input)
        {
            // Six rows, each pairing a DevReqExtDeleteObject member with the ReqDeleteObject
            // member of the same name. DirectoryNode and PrintObjectSetting are the two rows
            // specific to this request.
            string[,] key =
               {
                 {"DevReqExtDeleteObject.ApplicationRegistration"   , "ReqDeleteObject.ApplicationRegistration" }
               , {"DevReqExtDeleteObject.DeviceInformation"         , "ReqDeleteObject.DeviceInformation" }
               , {"DevReqExtDeleteObject.Session"                    , "ReqDeleteObject.Session" }
               , {"DevReqExtDeleteObject.User"                      , "ReqDeleteObject.User" }
               , {"DevReqExtDeleteObject.DirectoryNode"              , "ReqDeleteObject.DirectoryNode" }
               , {"DevReqExtDeleteObject.PrintObjectSetting"         , "ReqDeleteObject.PrintObjectSetting" }
               };
            ReqDeleteObject output = new ReqDeleteObject();

            CopyValue cv = new CopyValue();
            // false is passed for the message-to-SequencePull direction, as in every ToReqSdkIF.
            cv.CopyTo(false, key, input, output);

            return output;
        }
        #endregion

        #region FROM
        //-----------------------------------------------------
        //
        //  Convert "SequensePull I/F
        //
        //-----------------------------------------------------
        public static DevResExtDeleteObject ToResMessage(ResDeleteObject input)
        {
            // Result is the only row in the reply table.
            string[,] key =
               { {"DevResExtDeleteObject.Result" , "ResDeleteObject.Result" }
               };

            DevResExtDeleteObject output = new DevResExtDeleteObject();

            CopyValue cv = new CopyValue();
            // true is passed for the SequencePull-to-message direction; the column 0 type
            // DevResExtDeleteObject is the output here.
            cv.CopyTo(true, key, input, output);

            return output;
        }
        #endregion
    }
}
