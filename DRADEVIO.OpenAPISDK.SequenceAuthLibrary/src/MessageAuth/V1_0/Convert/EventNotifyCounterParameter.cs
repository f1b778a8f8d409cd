/* 
 *support function 
 *・ResNotifyCounter 
 *・ReqNotifyCounter 
 */ 
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert 
{
    /// <summary>
    /// Maps counter notification entities between the 1.0 message-library types and the SDK types.
    /// Each instance holds its own pair of path tables, and both conversions hand the member
    /// copying to a new CopyValue.
    /// </summary>
    internal class EventNotifyCounterParameter 
    { 
        /// <summary>
        /// Request-direction rows. Column one names a path on the message-library type
        /// DevReqExtNotifyCounter, and column two names the matching path on the SDK type
        /// ReqNotifyCounter.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// Response-direction rows, in the same column order as ReqParameterTable (message-library
        /// path first, SDK path second). Only Result and User are listed.
        /// </summary>
        private string[,] ResParameterTable;

        /// <summary>
        /// Builds both tables on each construction, so every converter object carries its own
        /// copies rather than sharing them.
        /// </summary>
        public EventNotifyCounterParameter() 
        {
            ReqParameterTable = new string[,] 
            {
                {"DevReqExtNotifyCounter.ApplicationRegistration","ReqNotifyCounter.ApplicationRegistration"},
                {"DevReqExtNotifyCounter.DeviceInformation","ReqNotifyCounter.DeviceInformation"},
                {"DevReqExtNotifyCounter.User","ReqNotifyCounter.User"},
                {"DevReqExtNotifyCounter.Counter","ReqNotifyCounter.Counter"}
            };
            ResParameterTable = new string[,] 
            {
                {"DevResExtNotifyCounter.Result","ResNotifyCounter.Result"},
                {"DevResExtNotifyCounter.User","ResNotifyCounter.User"}
            };
        }

        #region ToMessageIF 
        /// <summary> 
        /// ResNotifyCounter의Entity를DevResExtNotifyCounter의Entity로 변환한다. 
        /// </summary> 
        /// <param name="input">ResNotifyCounter</param> 
        /// <returns>DevResExtNotifyCounter</returns> 
        public MessageAuth1_0Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter  ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter input) 
        { 
            // The target starts as a freshly constructed message object, which CopyTo then fills
            // from input through the table.
            MessageAuth1_0Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter output = new MessageAuth1_0Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter(); 
            // The flag is true here, where data flows from the SDK type into the message type. The
            // table's first column therefore names the destination.
            new CopyValue().CopyTo(true,
                                                                                    ResParameterTable,
                                                                                    input, 
                                                                                    output); 
            return output; 
        } 
        #endregion 
 
 
        #region ToSdkIF 
        /// <summary> 
        /// DevReqExtNotifyCounter의Entity를ReqNotifyCounter의Entity로 변환한다. 
        /// </summary> 
        /// <param name="input">DevReqExtNotifyCounter</param> 
        /// <returns>ReqNotifyCounter</returns> 
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter  ToReqSdkIF(MessageAuth1_0Library.IF.DevReqExtNotifyCounterNS.DevReqExtNotifyCounter input) 
        { 
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter(); 
            // The flag is false here, the opposite direction. The first column names the source
            // DevReqExtNotifyCounter and the second the SDK destination.
            new CopyValue().CopyTo(false, 
                                                                                    ReqParameterTable,
                                                                                    input, 
                                                                                    output); 
            return output; 
        } 
        #endregion 
    } 
}
