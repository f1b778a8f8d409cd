/*
 * Wraps a single device identifier string. Clone copies it into a new instance, and Equals
 * compares it, treating two nulls as equal.
 */
using System;
using System.Resources;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS 
{
	//*************************************************************************
	/// <summary>
	/// 装置情報
	/// </summary>
	//*************************************************************************
	public class DeviceInformation
	{
		//	private変数定義
        /// <summary>
        /// 装置識別子
        /// </summary>
        /// <remarks>デバイス識別用のID</remarks>
        private string m_DeviceID;

		//	公開メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// DeviceInformationクラスのインスタンスを初期化します。
        /// </remarks>
		public DeviceInformation()
		{
		}

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>DeviceInformationクラスのインスタンス</returns>
        public DeviceInformation Clone() {
            DeviceInformation clone = new DeviceInformation();
            // The identifier is the only state, so one assignment completes the clone.
            clone.DeviceID = this.m_DeviceID;

            return clone;
        }
        /// <summary>
        /// 判定
        /// </summary>
        /// <param name="obj">同じ型のオブジェクト。</param>
        /// <returns>判定結果</returns>
        /// <remarks>
        /// 引数で渡されたオブジェクトと比較し、等しいかどうかを
        /// 判断します。
        /// null値を含むすべてのプロパティが等しい場合のみ、
        /// 引数で渡されたオブジェクトと等しいと判定されます。
        /// </remarks>
        public bool Equals(DeviceInformation obj) {

            // A null argument yields false. A non-null argument is equal only when both
            // identifiers are null or ordinally equal.
            if (obj != null) {
                // DeviceID
                if (m_DeviceID == null && obj.DeviceID != null ||
                    m_DeviceID != null && obj.DeviceID == null) { 
                    return false;
                }
                // The comparison is case-sensitive, so identifiers that differ only in letter case
                // are unequal.
                if (m_DeviceID != null && obj.DeviceID != null && 
                    !(obj.DeviceID.Equals(m_DeviceID))) { 
                    return false;
                }
                return true;
            }
            return false;
        }

		//	プロパティ
		///***************************************************************************
		/// <summary>
		/// 装置識別子
		/// </summary>
		/// <remarks>装置識別子</remarks>
		///***************************************************************************
		public string DeviceID
		{
			// Returns the stored identifier as is. Nothing checks its format or that it has been
			// set.
			get { return m_DeviceID;  }
			set { m_DeviceID = value; }
		}
	}
}
