using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    /// <summary>
    /// Reqest message and Response message are converted mutually to/from Reqest format and Response format
    /// of a process interface for the StartJob event.
    /// </summary>
    internal class EventStartJobParameter
    {
        /// <summary>
        /// The constructor does nothing, because both conversions are static.
        /// </summary>
        public EventStartJobParameter() 
		{
        }

		/// <summary>
		/// Convert Reqest message to Request format of the StartJob event.
		/// </summary>
		/// <param name="input"> Reqest message </param>
		/// <returns> Request format of the StartJob event </returns>
		public static SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
		{
			// The theSignedForm row keeps the property name exactly as written, since matching is
			// by name string.
			String[,] CnvBuf = new String[,] 
			{ 
				{"DevReqExtStartJob.ApplicationRegistration", 
				"ReqStartJob.ApplicationRegistration"},

				{"DevReqExtStartJob.DeviceInformation", 
				"ReqStartJob.DeviceInformation"},

				{"DevReqExtStartJob.DirectoryNode", 
				"ReqStartJob.DirectoryNode"},

				{"DevReqExtStartJob.Session", 
				"ReqStartJob.Session"},

				{"DevReqExtStartJob.User", 
				"ReqStartJob.User"},
				
				{"DevReqExtStartJob.PrintSetting", 
				"ReqStartJob.PrintSetting"},
				
				{"DevReqExtStartJob.PrintObjectSetting", 
				"ReqStartJob.PrintObjectSetting"},
				
				{"DevReqExtStartJob.CustomSetting", 
				"ReqStartJob.CustomSetting"},
				
				{"DevReqExtStartJob.FileName", 
				"ReqStartJob.FileName"},
				
				{"DevReqExtStartJob.theSignedForm", 
				"ReqStartJob.theSignedForm"}
			};
			SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob output = new SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob();
			// The flag is false for message-to-toolkit conversion.
			new CopyValue().CopyTo(false, CnvBuf, input, output);

			return output;
		}
	
		/// <summary>
		/// Convert Response format of the StartJob event to Response message.
		/// </summary>
		/// <param name="input"> Response format of the StartJob event </param>
		/// <returns> Response message </returns>
		public static MessagePull3_6Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
		{
			// Unlike the other events, the StartJob response carries Message and
			// PrintObjectSetting as well as Result.
			String[,] CnvBuf = new String[,]
			{
				{"DevResExtStartJob.Result", 
				"ResStartJob.Result"},

				{"DevResExtStartJob.Message", 
				"ResStartJob.Message"},
				
				{"DevResExtStartJob.PrintObjectSetting", 
				"ResStartJob.PrintObjectSetting"}
			};
			MessagePull3_6Library.IF.DevResExtStartJobNS.DevResExtStartJob output = new MessagePull3_6Library.IF.DevResExtStartJobNS.DevResExtStartJob();
			// Passing true selects the direction from the toolkit format to the message format.
			new CopyValue().CopyTo(true, CnvBuf, input, output);

			return output;
		}
	}
}
