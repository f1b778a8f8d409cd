/*
 * Converts the confirm-connect exchange in both directions. The device's DevReqExtConfirmConnect
 * request becomes the SDK's ReqConfirmConnect, and the SDK's ResConfirmConnect answer goes back
 * into a DevResExtConfirmConnect message. Each direction uses its own member-name table passed to
 * CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert {

    internal class EventConfirmConnectParameter {

        /// <summary>
        /// Request rows copy ApplicationRegistration and DeviceInformation, and the response table
        /// has only the Result row. Both tables put the message-side path in column 0 and the
        /// SDK-side path in column 1, whichever side is the input.
        /// </summary>
        private string[,] ReqParameterTable;
        private string[,] ResParameterTable;
        
        public EventConfirmConnectParameter() {

            ReqParameterTable = new string[,]{
                                {"DevReqExtConfirmConnect.ApplicationRegistration", "ReqConfirmConnect.ApplicationRegistration"},
                                {"DevReqExtConfirmConnect.DeviceInformation", "ReqConfirmConnect.DeviceInformation"},
                            };

            ResParameterTable = new string[,]{
                                {"DevResExtConfirmConnect.Result", "ResConfirmConnect.Result"},
                            };
        }

        public MessageAuth1_0Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect ToResMessage(SequenceAuthLibrary.IF.ResConfirmConnectNS.ResConfirmConnect input) {
            MessageAuth1_0Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect output = new MessageAuth1_0Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();
            // The flag is true only here, where the message type is the output. ToReqSdkIF passes
            // false with the same column order.
            new CopyValue().CopyTo(true, ResParameterTable, input, output);
            return output;
        }

        public SequenceAuthLibrary.IF.ReqConfirmConnectNS.ReqConfirmConnect ToReqSdkIF(MessageAuth1_0Library.IF.DevReqExtConfirmConnectNS.DevReqExtConfirmConnect input) {
            SequenceAuthLibrary.IF.ReqConfirmConnectNS.ReqConfirmConnect output = new SequenceAuthLibrary.IF.ReqConfirmConnectNS.ReqConfirmConnect();
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
