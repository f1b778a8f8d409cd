/*
 * Converts confirm data in both directions between SequencePull and MessagePull 4.5 types.
 * ToReqMessage turns a SequencePull request into a MessagePull request, and ToResSdkIF turns a
 * MessagePull response into a SequencePull response. Each conversion fills a new output object by
 * passing a table of property-path pairs to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using MessagePullReqConfirmNS = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.AppReqExtConfirmNS;
using MessagePullResConfirmNS = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.AppResExtConfirmNS;
using SequencePullResConfirmNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
  internal class ConfirmParameter
  {
    public ConfirmParameter()
    {
    }

    /// <summary>
    /// Conversion process from ReqConfirm to ReqMessage
    /// </summary>
    /// <param name="input">ReqConfirm</param>
    /// <returns>ReqMessage</returns>
    public static MessagePullReqConfirmNS.AppReqExtConfirm ToReqMessage(ReqConfirm input)
    {
      // In both tables the first column names the MessagePull side and the second names the
      // SequencePull side, whichever of them is the output.
      string[,] correspondenceTable =
      {
        //AppReqExtConfirm - Session
        {"AppReqExtConfirm.Session","ReqConfirm.Session"},
        //AppReqExtConfirm - ApplicationRegistraion
        {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
        //AppReqExtConfirm - Item
        {"AppReqExtConfirm.Item","ReqConfirmNS.Item"},
      };
      MessagePullReqConfirmNS.AppReqExtConfirm output = new MessagePullReqConfirmNS.AppReqExtConfirm();
      CopyValue copier = new CopyValue();
      // Passes true, as the other request conversions do; the response conversion below passes
      // false.
      copier.CopyTo(true, correspondenceTable, input, output);
      return output;
    }

    /// <summary>
    /// Conversion process from ResMessage to ResConfirm
    /// </summary>
    /// <param name="input">ResMessage</param>
    /// <returns>ResSdkIF</returns>
    public static SequencePullResConfirmNS ToResSdkIF(MessagePullResConfirmNS.AppResExtConfirm input)
    {
      // Only Result and Item are carried back, so any other ResConfirm members keep the values a
      // new instance starts with.
      string[,] correspondenceTable =
      {
        //AppResExtConfirm to ResConfirm
        {"AppResExtConfirm.Result","ResConfirm.Result"},
        {"AppResExtConfirm.Item","ResConfirm.Item"},
      };
      SequencePullResConfirmNS output = new SequencePullResConfirmNS();
      CopyValue copier = new CopyValue();
      // The false flag sets this response conversion apart from ToReqMessage, which passes true.
      copier.CopyTo(false, correspondenceTable, input, output);
      return output;
    }
  }
}
