/*
 * Builds a 4.0 message CommonLibrarySetting from the SequencePull interface CommonLibrarySetting.
 * ToMessage copies LogInfo and CheckDataInfo through CopyValue.CopyTo into a new object.
 */
using MsgPull4_0 = DRADEVIO.OpenAPISDK.MessagePull4_0Library;
using SeqPullIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// InitCommonLibrarySettingParameter class
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// InitCommonLibrarySettingParameter default constructor
        /// </summary>
        public InitCommonLibrarySettingParameter() { }

        /// <summary>
        /// SDKIF to 4.0 Message
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MsgPull4_0.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SeqPullIF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read the same because the two types share the class name
            // CommonLibrarySetting and differ only by namespace, so the names carry no namespace.
            string[,] copyMapping =
            {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };

            MsgPull4_0.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MsgPull4_0.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(
                true,
                copyMapping,
                input,
                output);

            return output;
        }
    }
}
