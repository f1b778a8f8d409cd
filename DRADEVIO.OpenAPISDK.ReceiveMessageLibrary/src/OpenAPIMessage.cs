#region Export
#region Import
using System.IO;
#endregion

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// Message manager between OpenAPI and uses
    /// </summary>
    public class OpenAPIMessage
    {
        /// <summary>
        /// declare of variable Message
        /// </summary>
        public string Message;

        /// <summary>
        /// declare of variable FileStream
        /// </summary>
        public Stream FileStream;

        /// <summary>
        /// declare of variable ContentID
        /// </summary>
        public string ContentID;
    } //OpenAPIMessage
}
#endregion
