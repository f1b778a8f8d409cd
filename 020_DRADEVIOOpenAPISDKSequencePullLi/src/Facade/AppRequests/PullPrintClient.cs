using System.ServiceModel;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ConstDef;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Common.ExceptionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Common.Util;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests.Holder;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Manager;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.TargetDevice;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DataInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DataInfoNS.PrintDriver;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Common.WcfErrorLogNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Common.ConstDef;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Common.Internal;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ACP;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Common.OpenAPISDKTrace;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ConstDef.UI;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ConstDef.PSR;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Common.Resources;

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
