using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert {
    /// <summary>
    /// Area separation class for reRelation of the screen move
    /// </summary>
    internal class ChangeScreenParameter {

      /// <summary>
      /// Constructor
      /// </summary>
      private ChangeScreenParameter() {
      }

      /// <summary>
      /// Conversion from SDKSequencePullLibrary parameters to SDKMessagePullLibrary parameters
      /// </summary>
      /// <param name="input"> Conversion source parameter</param>
      /// <returns>The converted parameter</returns>
      public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input) {
        // Each row pairs a message-side path with the SDK-side path it is filled from; the first
        // column names the target and the second the source, matching Key1 and Key2 of KeyPair.
        string[,] keyMap = new string[3, 2]{
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}};

        // A fresh message is built for each call so nothing from an earlier request carries over.
        AppReqExtChangeScreen output = new AppReqExtChangeScreen();
        // The leading true selects the request direction of CopyTo; ConfirmParameter.ToResSdkIF
        // passes false for the reply direction.
        new CopyValue().CopyTo(true, keyMap, input, output);

        return output;
      }

  }
    /// <summary>
    /// Area parameter class for sequence and SDKMessagePullLibrary
    /// </summary>
    internal struct KeyPair {
        /// <summary>Key value of SDKMessagePullParameter</summary>
        public string Key1;
        /// <summary>Key value of SDKSequencePullParameter</summary>
        public string Key2;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="key1">SDKMessagePullParameter</param>
        /// <param name="key2">SDKSequencePullParameter</param>
        public KeyPair(string key1, string key2) {
            // Key1 is always the message-library path and Key2 the sequence-library path; swapping
            // them reverses which side is read.
            Key1 = key1;
            Key2 = key2;
        }
    }
}   
