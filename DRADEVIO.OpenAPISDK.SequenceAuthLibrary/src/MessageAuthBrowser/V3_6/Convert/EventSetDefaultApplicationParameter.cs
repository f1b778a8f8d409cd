using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetDefaultApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// Class that function that performs the conversion parameter associated with the event 
    /// </summary>
    internal class EventSetDefaultApplicationParameter
    {
        #region Private builder

        /// <summary>
        /// The default constructor is privatized to prohibit instantiation
        /// </summary>
        private EventSetDefaultApplicationParameter()
        {
        }
        #endregion

        #region Conversion processing

        /// <summary>
        /// Convert the input parameters of set default application request event from message to Sdk
        /// </summary>
        /// <param name="input">DevReqSetDefaultApplication [Message]</param>
        /// <returns>ReqSetDefaultApplication [Sdk] </returns>
        public static ReqSetDefaultApplication ToReqSdkIF(DevReqExtSetDefaultApplication input)
        {
            // Set the correspondence table of both
            string[,] correspondence = 
            {
                {"DevReqExtSetDefaultApplication.ApplicationRegistration", "ReqSetDefaultApplication.ApplicationRegistration"},
                {"DevReqExtSetDefaultApplication.DeviceInformation", "ReqSetDefaultApplication.DeviceInformation"},
                {"DevReqExtSetDefaultApplication.User", "ReqSetDefaultApplication.User"},
                {"DevReqExtSetDefaultApplication.DefaultApplicationInfo", "ReqSetDefaultApplication.DefaultApplicationInfo"},
                {"DevReqExtSetDefaultApplication.Track", "ReqSetDefaultApplication.Track"},
                {"DevReqExtSetDefaultApplication.Langcode", "ReqSetDefaultApplication.Langcode"}
            };
            
            // Each row of the table maps a message member path to the SDK member path; members not
            // listed are not copied.
            ReqSetDefaultApplication outputParam = new ReqSetDefaultApplication();

            // The first argument is false here but true in ToResMessage; it selects CopyValue's
            // copying mode for this direction.
            new CopyValue().CopyTo(false, correspondence, input, outputParam);

            return outputParam;
        }

        /// <summary>
        /// Convert from Sdk to Message from the output parameter set default application request event
        /// </summary>
        /// <param name="input">ResSetDefaultApplication [Sdk]</param>
        /// <returns>DevResSetDefaultApplication [Message]</returns>
        public static DevResExtSetDefaultApplication ToResMessage(ResSetDefaultApplication input)
        {
            // Set the correspondence table of both
            string[,] correspondence = 
            {
                {"DevResExtSetDefaultApplication.Result", "ResSetDefaultApplication.Result"},
                {"DevResExtSetDefaultApplication.Message", "ResSetDefaultApplication.Message"}
                
            };

            // Only Result and Message go back to the device; anything else in the SDK response is
            // dropped.
            DevResExtSetDefaultApplication outputParam = new DevResExtSetDefaultApplication();

            // The copy direction is the reverse of ToReqSdkIF: the SDK response is the source and
            // the device message the target.
            new CopyValue().CopyTo(true, correspondence, input, outputParam);

            return outputParam;
        }
        #endregion
    }
}
