/*
 * Holds a single string, DeviceID, with a copy method and an equality test. Clone assigns the same
 * string to a new instance. Equals is false for a null argument or when only one side's DeviceID
 * is null, and otherwise requires an exact ordinal match. Null on both sides counts as equal.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS
{
    /// <summary>
    /// 装置情報を保持するクラス
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// Stored as given with no format check; an empty string is accepted and is not equal to
        /// null in Equals.
        /// </summary>
        private string m_DeviceID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを生成する
        /// </summary>
        /// <returns>自身と同値の別インスタンスのオブジェクト</returns>
        public DeviceInformation Clone()
        {
            DeviceInformation ret = new DeviceInformation();

            ret.DeviceID = this.m_DeviceID;

            return ret;
        }

        /// <summary>
        /// 同値比較を行う
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>同値であればtrue, そうでなければfalse</returns>
        public bool Equals(DeviceInformation obj)
        {
            if (obj == null)
            {
                return false;
            }

            // DeviceID
            if (this.m_DeviceID == null && obj.DeviceID != null ||
                this.m_DeviceID != null && obj.DeviceID == null) return false;
            if (this.m_DeviceID != null && obj.DeviceID != null)
            {
                // Case matters in this comparison: "dev1" and "DEV1" are unequal.
                if (this.m_DeviceID != obj.DeviceID) return false;

            }

            return true;

        }

        /// <summary>
        /// 文字型のデータ種類の取得
        /// </summary>
        /// <value>
        /// 本項目のみ数値型でも文字型として取得・設定を行う
        /// </value>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { this.m_DeviceID = value; }
        }
    }
}
