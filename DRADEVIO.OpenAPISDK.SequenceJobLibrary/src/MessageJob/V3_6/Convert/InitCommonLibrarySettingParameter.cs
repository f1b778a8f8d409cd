/*
 * Converts an SDK CommonLibrarySetting into the MessageJob 3.6 type by copying the properties
 * named in a path table with CopyValue. The private constructor leaves the static ToMessage method
 * as the only entry point.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS;
using libSendType = DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.CommonLibrarySettingNS;
using libLog = DRADEVIO.OpenAPISDK.CommonLibrary.Logging;


namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
  class InitCommonLibrarySettingParameter
  {
    private InitCommonLibrarySettingParameter()
    {
    }

    public static libSendType.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
    {
      // Each row pairs a source property path with the destination path that receives its value.
      // Only LogInfo and CheckDataInfo are listed, so no other property is copied.
      string[,] allConvertValue = 
      {
        { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"}
        , { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
      };

      // A fresh output object is created for each call.
      var output = new libSendType.CommonLibrarySetting();

      new CopyValue().CopyTo(
        true,
        allConvertValue,
        input,
        output);

      return output;
    }
  }
}
