using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>通知を受信する時のバージョン指定方法</summary>
    public enum ReceiveFunctionVersionType
    {
        /// <summary>ひとつのバージョンを指定</summary>
        Single,
        /// <summary>Major番号は固定で任意のMinor番号</summary>
        AnyFunctionVersion
    }
}
