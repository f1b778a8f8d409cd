/*
 * Copies the LogInfo and CheckDataInfo settings from the SDK CommonLibrarySetting into the
 * message-library class of the same name through one CopyValue.CopyTo call. Both columns of the
 * table use the same class name because the two types differ only by namespace.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    #region using

    using System;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert;
    using SdkSetReq = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS;
    using SetReq = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.CommonLibrarySettingNS;
    #endregion

    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// P->IF(IF)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SetReq.CommonLibrarySetting ToMessage(SdkSetReq.CommonLibrarySetting input)
        {
            string[,] convertList = 
                { 
                { "CommonLibrarySetting.LogInfo"       ,"CommonLibrarySetting.LogInfo" } 
                ,{ "CommonLibrarySetting.CheckDataInfo"     ,"CommonLibrarySetting.CheckDataInfo"} 
                };

            SetReq.CommonLibrarySetting output = new SetReq.CommonLibrarySetting();
            // true, as in every call in this namespace whose output is a message-library type.
            new CopyValue().CopyTo(true, convertList, input, output);
            return output;

        }
    }
}
