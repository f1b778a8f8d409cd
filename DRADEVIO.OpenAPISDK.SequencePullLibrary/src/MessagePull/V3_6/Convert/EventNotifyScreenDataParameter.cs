using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    /// <summary>
    /// Reqest message and Response message are converted mutually to/from Reqest format and Response format
    /// of a process interface for the NotifyScreenData event.
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
		/// <summary>
		/// The constructor is private because only the static conversion methods are used.
		/// </summary>
		private EventNotifyScreenDataParameter(){ }

		/// <summary>
		/// Convert Reqest message to Request format of the NotifyScreenData event.
		/// </summary>
		/// <param name="input"> Reqest message </param>
		/// <returns> Request format of the NotifyScreenData event </returns>
		public static SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
		{
			// Each row pairs a source property path with a target property path, both prefixed by
			// the type name; CopyValue matches members by these names, so a renamed property must
			// be renamed here too.
			String[,] CnvBuf = new String[,] 
			{ 
				{"DevReqExtNotifyScreenData.ApplicationRegistration", 
				"ReqNotifyScreenData.ApplicationRegistration"},

				{"DevReqExtNotifyScreenData.DeviceInformation", 
				"ReqNotifyScreenData.DeviceInformation"},

				{"DevReqExtNotifyScreenData.Session", 
				"ReqNotifyScreenData.Session"},

				{"DevReqExtNotifyScreenData.User", 
				"ReqNotifyScreenData.User"},

				{"DevReqExtNotifyScreenData.Screen", 
				"ReqNotifyScreenData.Screen"},
				
				{"DevReqExtNotifyScreenData.ControlValueList", 
				"ReqNotifyScreenData.ControlValueList"}
			};
			SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData output = new SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();
			// The flag is false when converting a message into the toolkit format and true in the
			// other direction.
			new CopyValue().CopyTo(false, CnvBuf, input, output);

			return output;
		}
	
		/// <summary>
		/// Convert Response format of the NotifyScreenData event to Response message.
		/// </summary>
		/// <param name="input"> Response format of the NotifyScreenData event </param>
		/// <returns> Response message </returns>
		public static MessagePull3_6Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(SequencePullLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
		{
			// Only Result goes back to the device; any other member of the response format is not
			// copied.
			String[,] CnvBuf = new String[,]
			{
				{"DevResExtNotifyScreenData.Result", 
				"ResNotifyScreenData.Result"}
			};
			MessagePull3_6Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData output = new MessagePull3_6Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
			// Passing true selects the direction from the toolkit format to the message format.
			new CopyValue().CopyTo(true, CnvBuf, input, output);

			return output;
		}
	}
}
