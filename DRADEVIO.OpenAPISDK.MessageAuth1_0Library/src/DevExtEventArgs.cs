/*
 * Event argument types, one for each kind of request a device sends to the application. Each one
 * pairs the sender's IP address with the parsed request object and a response object. All three
 * are plain public fields, so a handler can read Request and assign Response directly.
 */
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageAuth1_0Library
{
    // デバイスからのユーザ認証要求
    public class DevExtAuthenticateEventArgs : System.EventArgs
    {
        /// <summary>
        /// Address of the device that sent the request, kept as a string. No format is checked
        /// here.
        /// </summary>
        public string IPAddress;
        public DevReqExtAuthenticate Request;
        /// <summary>
        /// Has no initializer, so it starts as null until a handler assigns the reply object.
        /// </summary>
        public DevResExtAuthenticate Response;
    }

    // デバイスからの追加制御データ入力要求
    public class DevExtGetControlDataEventArgs : System.EventArgs
    {
        public string IPAddress;
        public DevReqExtGetControlData Request;
        public DevResExtGetControlData Response;
    }

    // デバイスからの追加データ入力要求
    public class DevExtGetDataEventArgs : System.EventArgs
    {
        public string IPAddress;
        public DevReqExtGetData Request;
        public DevResExtGetData Response;
    }

    // デバイスからの追加画面要求
    public class DevExtGetScreenEventArgs : System.EventArgs
    {
        public string IPAddress;
        public DevReqExtGetScreen Request;
        public DevResExtGetScreen Response;
    }
}
