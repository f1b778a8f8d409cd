/*
 * Converts a SequencePull change-screen request into a MessagePull 4.5 request. It does this with
 * a table of paired property paths that CopyValue.CopyTo walks to fill a newly created output
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
using MessagePullReqChangeScreenNS = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
  //Class for converting parameters of external interface to internal parameter.
  internal class ChangeScreenParameter
  {
    /// <summary>
    /// A private constructor leaves ToReqMessage, a static method, as the only way in.
    /// </summary>
    private ChangeScreenParameter()
    {
    }

    /// <summary>
    /// Conversion process from ReqChangeScreen to ReqMessage
    /// </summary>
    /// <param name="input">ReqChangeScreen</param>
    /// <returns>ReqMessage</returns>
    public static MessagePullReqChangeScreenNS.AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
    {
      // Correspondence table
      string[,] correspondenceTable =
      {
        //AppReqExtChangeScreen
        {"AppReqExtChangeScreen.ApplicationRegistration","ReqChangeScreen.ApplicationRegistration"},
        {"AppReqExtChangeScreen.Screen","ReqChangeScreen.Screen"},
        {"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"},
      };
      MessagePullReqChangeScreenNS.AppReqExtChangeScreen output = new MessagePullReqChangeScreenNS.AppReqExtChangeScreen();
      CopyValue copier = new CopyValue();
      // The true flag matches ConfirmParameter's request conversion, while its response conversion
      // passes false; the returned object holds only the three paths in the table.
      copier.CopyTo(true, correspondenceTable, input, output);
      return output;
    }
  }
}
