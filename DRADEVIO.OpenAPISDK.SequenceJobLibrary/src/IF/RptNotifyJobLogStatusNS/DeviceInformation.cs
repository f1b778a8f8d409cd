/*
 * Holds the DeviceID string that appears in job log status notifications, and provides a copy and
 * a null-aware comparison of that single field.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS
{
    /// <summary>
    /// ジョブログ状態通知パラメータのDeviceInformation要素のクラス
    /// </summary>
    public class DeviceInformation
    {
        #region メンバ変数
        // Deviceのソースコードではファイル中で記述されているので、
        // 他クラスを継承していないメタデータ処理用のクラスは
        // その継承と共にファイル中で記述する。
        /// <summary>
        /// DeviceID
        /// </summary>
        private string m_DeviceID;
        #endregion
        #region -- 初期化 --
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInformation()
        { }
        #endregion

        #region -- メソッド --

        /// <summary>
        /// クローンを生成する
        /// </summary>
        /// <returns>作成されたコピー</returns>
        public DeviceInformation Clone()
        {
            // DeviceID is a string, so sharing it with the source is enough for an independent
            // copy.
            DeviceInformation ret = new DeviceInformation();
            ret.DeviceID = this.m_DeviceID;

            return ret;
        }

        /// <summary>
        /// 指定したオブジェクトと等しいかどうかを判断する
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>等しいかの判断結果
        /// true: 等しい 
        /// false: 等しくない</returns>
        public bool Equals(DeviceInformation obj)
        {
            // A null argument gives false. DeviceID must be null on both sides or the same text on
            // both sides. For example, "A1" against "a1" returns false because the comparison is
            // case-sensitive.
            if (null != obj)
            {
                if ((null == this.m_DeviceID && null != obj.DeviceID)
                    || (null != this.m_DeviceID && null == obj.DeviceID))
                {
                    return false;
                }
                else if (null != this.m_DeviceID && null != obj.DeviceID
                        && !obj.DeviceID.Equals(this.m_DeviceID))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // Reached only when DeviceID matched.
            return true;
        }

        #endregion

        #region -- プロパティ --
        /// <summary>
        /// DeviceIDのプロパティ
        /// </summary>
        public string DeviceID
        {
            get
            {
                return this.m_DeviceID;
            }
            set
            {
                this.m_DeviceID = value;
            }
        }
        #endregion
    }
}
