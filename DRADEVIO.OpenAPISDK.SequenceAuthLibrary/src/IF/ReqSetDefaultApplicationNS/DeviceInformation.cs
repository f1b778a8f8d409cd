/*
 * Holds one optional string identifier of the authentication device for the
 * set-default-application message, with a copy method and a field comparison.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS
{
    /// <summary>
    /// 認証装置（認証サーバー）情報を保持するクラス。
    /// </summary>
    [Serializable]
    public class DeviceInformation
    {
        //認証装置識別子
        private string m_DeviceID;

        /// <summary>
        /// デフォルトコンストラクタ。
        /// フィールドを初期化する。オプション項目はnullを代入。
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// 自クラスのディープ・コピーを作成する。
        /// </summary>
        /// <returns>ディープ・コピーしたオブジェクト</returns>
        public DeviceInformation Clone()
        {
            DeviceInformation clone = new DeviceInformation();
            // The identifier is copied by reference. Since strings are immutable, a later
            // assignment to the source's property does not affect the clone.
            clone.DeviceID = m_DeviceID;
            return clone;
        }

        /// <summary>
        /// 引数と自分自身の各要素を比較する。
        /// すべての要素が、いずれの値もnullである場合、もしくはすべての要素の値が一致した場合にtrueを返す。
        /// </summary>
        /// <param name="obj">自クラス</param>
        /// <returns>
        /// 語句要素が、すべてnullの場合もしくはすべての要素の値が一致した場合true。
        /// 語句要素のいずれかの値が一致しない、もしくはnullの場合false。
        /// </returns>
        public Boolean Equals(DeviceInformation obj)
        {
            if (obj != null)
            {
                // A null identifier on exactly one side means unequal, and both null means equal.
                // Otherwise identifiers are compared ordinally and case-sensitively, so "DEV01"
                // and "dev01" are different devices.
                if ((m_DeviceID == null && obj.DeviceID != null) || (m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                if (m_DeviceID != null && obj.DeviceID != null)
                {
                    if (!(obj.DeviceID.Equals(m_DeviceID)))
                    {
                        return false;
                    }
                }
                // Reached when the identifiers match or are both null.
                return true;
            }
            // A null argument is always unequal.
            return false;
        }

        /// <summary>
        /// DeviceIDの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>認証装置識別子</value>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }
}
