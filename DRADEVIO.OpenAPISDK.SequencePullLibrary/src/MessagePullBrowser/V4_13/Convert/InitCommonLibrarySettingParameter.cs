/*
 * Copies the SDK's CommonLibrarySetting into the 4.13 message library's type of the same name,
 * using CopyValue.CopyTo and a two-row property table.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Convert
{
  class InitCommonLibrarySettingParameter
  {
    public InitCommonLibrarySettingParameter()
    {
    }

    /// <summary>
    /// Goes in the same direction as the ToResMessage methods, from the SDK type to the
    /// message-library type.
    /// </summary>
    public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting
                   ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
    {
      // Both columns read alike because the two types share the name CommonLibrarySetting and
      // differ only by namespace. The trailing comma after the last row is legal C#.
      string[,] copyFrom =
      {
        {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
        {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
      };
      var output =
                   new DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

      // True, the flag this folder uses when converting from an SDK type into a message-library
      // type.
      new CopyValue().CopyTo(true, copyFrom, input, output);
      return output;
    }
  }
}
