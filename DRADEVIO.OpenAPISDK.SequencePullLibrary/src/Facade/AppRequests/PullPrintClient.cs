using System.ServiceModel;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    ///  Client class of PullPrint.
    /// </summary>
    /// <remarks>
    /// If you add a function to a client class for PullPrint, 
    ///  please add a function and a test program to the test class too.  
    /// </remarks>
    internal class PullPrintClient : PullPrintClientBase
    {
        /// <summary> Application type </summary>
        public static readonly ApplicationType ApplicationType = ApplicationType.PullPrint;


        #region Public Methods

        /// <summary>Class initialization</summary>
        /// <param name="ipAddress">MFP or LP IP address</param>
        public PullPrintClient(string ipAddress)
            : base(ipAddress, ApplicationType)
        {
        }
        #endregion
    }
}
