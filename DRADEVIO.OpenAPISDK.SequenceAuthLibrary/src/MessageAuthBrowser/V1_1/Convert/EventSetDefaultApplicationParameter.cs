/*
 * Converts set-default-application messages for the V1_1 browser interface. ToReqSdkIF turns the
 * incoming device request into the SDK IF request, and ToResMessage turns the SDK IF response back
 * into the device response. The two methods differ only in their path tables, target type and the
 * flag given to CopyValue.CopyTo. They keep no state between calls.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    class EventSetDefaultApplicationParameter
    {
        private EventSetDefaultApplicationParameter()
        {
            // なにもしない.
        }

        public static IF.ReqSetDefaultApplicationNS.ReqSetDefaultApplication ToReqSdkIF(
             MessageAuthBrowser1_1Library.IF.DevReqExtSetDefaultApplicationNS.DevReqExtSetDefaultApplication input)
        {
			// Six rows, with the device request in the left column and the SDK request in the
			// right; Track and Langcode are copied along with the registration, device and user
			// data.
			var listKeyPair = new string[,]{
                {@"DevReqExtSetDefaultApplication.ApplicationRegistration",@"ReqSetDefaultApplication.ApplicationRegistration"},
                {@"DevReqExtSetDefaultApplication.DeviceInformation",@"ReqSetDefaultApplication.DeviceInformation"},
                {@"DevReqExtSetDefaultApplication.User",@"ReqSetDefaultApplication.User"},
                {@"DevReqExtSetDefaultApplication.DefaultApplicationInfo",@"ReqSetDefaultApplication.DefaultApplicationInfo"},
                {@"DevReqExtSetDefaultApplication.Track",@"ReqSetDefaultApplication.Track"},
                {@"DevReqExtSetDefaultApplication.Langcode",@"ReqSetDefaultApplication.Langcode"},
           };

            var output = new IF.ReqSetDefaultApplicationNS.ReqSetDefaultApplication();

            // Passes false, like each ToReqSdkIF shown, whose input is the left-hand column type.
            new CopyValue().CopyTo(false,listKeyPair,input,output);

            return output;
        }

        public static MessageAuthBrowser1_1Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication ToResMessage(
            IF.ResSetDefaultApplicationNS.ResSetDefaultApplication input)
        {
            // Only Result and Message are mapped back to the device response.
            var listKeyPair = new string[,] {
                {@"DevResExtSetDefaultApplication.Result",@"ResSetDefaultApplication.Result"},
                {@"DevResExtSetDefaultApplication.Message",@"ResSetDefaultApplication.Message"},
           };

            var output = new MessageAuthBrowser1_1Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication();

            new CopyValue().CopyTo(true, listKeyPair, input, output);

            return output;
        }
    }
}
