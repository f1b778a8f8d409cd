using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert {
  /// <summary>
  /// Area separation class for reRelation of the authentication login
  /// </summary>
  internal class ConfirmParameter {

    /// <summary>
    /// Constructor
    /// </summary>
    public ConfirmParameter() {
    }

    /// <summary>
    /// Conversion from SDKSequencePullLibrary parameters to the SDKMessagePullLibrary parameter
    /// </summary>
    /// <param name="input"> Before conversion data</param>
    /// <returns>Converted data</returns>
    public static AppReqExtConfirm ToReqMessage(ReqConfirm input) {
      // The third row's source starts with "ReqConfirmNS" while the other rows start with the type
      // name "ReqConfirm".
      string[,] keyMap = new string[3, 2]{
        {"AppReqExtConfirm.Session","ReqConfirm.Session"},
        {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
        {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}};
      AppReqExtConfirm output = new AppReqExtConfirm();
      // true is the request direction, copying from the SDK request into the device message.
      new CopyValue().CopyTo(true, keyMap, input, output);

      return output;
    }

    /// <summary>
    /// Conversion from SDKMessagePullLibrary parameters to the SDKSequencePullLibrary parameter
    /// </summary>
    /// <param name="input"> Before conversion data</param>
    /// <returns>Converted data</returns>
    public static ResConfirm ToResSdkIF(AppResExtConfirm input) {
      // Only Result and Item are mapped, so any other reply field is not carried into ResConfirm.
      string[,] keyMap = new string[2, 2]{
        {"AppResExtConfirm.Result","ResConfirm.Result"},
        {"AppResExtConfirm.Item","ResConfirm.Item"}};

      ResConfirm output = new ResConfirm();
      // false is the reply direction, copying from the device message back into the SDK type.
      new CopyValue().CopyTo(false, keyMap, input, output);

      return output;
    }
  }

}
