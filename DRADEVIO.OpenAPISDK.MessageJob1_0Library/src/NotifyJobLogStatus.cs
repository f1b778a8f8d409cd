/*
 * Declares the handler delegate that receives a sender and DevExtNotifyJobLogStatusEventArgs.
 */
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library
{
    public delegate void NotifyJobLogStatusEventHandler(object sender, DevExtNotifyJobLogStatusEventArgs e);
}
