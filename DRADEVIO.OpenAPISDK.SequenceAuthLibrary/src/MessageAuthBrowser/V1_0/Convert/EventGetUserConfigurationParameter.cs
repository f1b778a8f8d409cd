/*
 * Converts between the message-library GetUserConfiguration request and response types and the
 * SDK-side ReqGetUserConfiguration and ResGetUserConfiguration types. Each method lists the member
 * pairs to transfer in a two-column table, then passes that table, the input and a new output
 * object to CopyValue.CopyTo. The private constructor keeps the class from being instantiated, so
 * both methods are called statically.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;
/*--------1---------2---------3---------4---------5---------6---------7---------8 */

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
	/// <summary>
	/// Conversion Class
	/// </summary>
	internal class EventGetUserConfigurationParameter
	{
        /// <summary>
        /// Default Constructor
        /// </summary>
        private EventGetUserConfigurationParameter()
        {
        }
        

        /// <summary>
		/// ToReqSdkIF () method implementation
		/// </summary>
        /// <param name="input"></param>
		/// <returns></returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.ReqGetUserConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetUserConfigurationNS.DevReqExtGetUserConfiguration input)
        {
    				// Each row pairs a message-library member in the first column with an SDK
    				// member in the second, written as Type.Member. These four rows are the only
    				// members named for the copy.
    				string[,] members = new string[,]
						{
							{"DevReqExtGetUserConfiguration.ApplicationRegistration","ReqGetUserConfiguration.ApplicationRegistration"},
							{"DevReqExtGetUserConfiguration.DeviceInformation","ReqGetUserConfiguration.DeviceInformation"},
							{"DevReqExtGetUserConfiguration.User","ReqGetUserConfiguration.User"},
							{"DevReqExtGetUserConfiguration.Track","ReqGetUserConfiguration.Track"}
						};
                //Create Instance of output
				DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.ReqGetUserConfiguration output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.ReqGetUserConfiguration();
                
                //General structure assignment
				CopyValue convert = new CopyValue();
				// The flag is false here and true in ToResMessage, where data flows from the
				// second column's type to the first. The column order stays the same in both
				// directions.
				convert.CopyTo(false, members, input, output);
		        return output;
        }

		/// <summary>
		/// ToResMessage () method implementation
		/// </summary>
        /// <param name="input"></param>
		/// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS.ResGetUserConfiguration input)
        {
    				// Uses the same column order as ToReqSdkIF, even though the input is now the
    				// SDK response type named in the second column.
    				string[,] members = new string[,]
						{
							{"DevResExtGetUserConfiguration.Result","ResGetUserConfiguration.Result"},
							{"DevResExtGetUserConfiguration.DefaultApplicationInfo","ResGetUserConfiguration.DefaultApplicationInfo"},
							{"DevResExtGetUserConfiguration.MyPanelInfo","ResGetUserConfiguration.MyPanelInfo"}
						};
                //Create Instance of output
				DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration output = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration();
                
                //General structure assignment
				CopyValue convert = new CopyValue();
				convert.CopyTo(true, members, input, output);
		        return output;
        }
	}
}
