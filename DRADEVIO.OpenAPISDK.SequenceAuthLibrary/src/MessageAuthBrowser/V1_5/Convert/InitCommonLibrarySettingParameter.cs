/*
 * Converts the SDK common library setting into the browser 1.5 library's setting of the same name,
 * copying only LogInfo and CheckDataInfo with CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// InitCommonLibrarySettingパラメータを対応SDKのパラメータに変換する
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// The constructor is public, but ToMessage is static and needs no instance.
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both types are named CommonLibrarySetting, so the two paths in each row read the
            // same.
            string[,] copyList = { 
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
                                 };

            //Convert SDK1.5SequenceInterface to SDK1.5Library
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting retValue = new
                MessageAuthBrowser1_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            new CopyValue().CopyTo(true, copyList, input, retValue);
            return retValue;
        }

    }
}
