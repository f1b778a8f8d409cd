/*
 * Holds an overall status string and an optional error-information list, with typed XML wrappers
 * over DataModelsBase, a copy method and a null-aware equality check.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS
{
	/// <summary>機器状態情報型クラス</summary>
	[Serializable]
	public class StatusInfo : DataModelsBase
	{
		private String m_TotalStatus;
		private ErrorInfoList m_ErrorInfoList;

		/// <summary>
		/// 構築
		/// </summary>
		public StatusInfo()
		{
			// m_TotalStatus is not assigned here and starts null, like the list.
			m_ErrorInfoList = null;
		}

		/// <summary>
		/// シリアライズ
		/// </summary>
		/// <returns>シリアライズ結果文字列</returns>
        public new String XmlSerialize()
		{
            // Hidden with new, so a DataModelsBase reference bypasses it.
            return base.XmlSerialize();
		}

		/// <summary>
		/// デシリアライズ
		/// </summary>
		/// <param name="s">デシリアライズ対象文字列</param>
		/// <returns>デシリアライズインスタンス</returns>
        public new StatusInfo XmlDeserialize(String s)
		{
            // Throws InvalidCastException if the base returns another type.
            return (StatusInfo)base.XmlDeserialize(s);
		}

		/// <summary>
		/// 複製
		/// </summary>
        public StatusInfo Clone()
		{
            StatusInfo sourceClone = new StatusInfo();
            // Sharing the status string is a full copy because strings are immutable; the list is
            // copied through its own Clone only when present.
            sourceClone.TotalStatus = this.m_TotalStatus;
            if (this.m_ErrorInfoList != null)
            {
                sourceClone.ErrorInfoList = this.m_ErrorInfoList.Clone();
            }
            return sourceClone;
		}

		/// <summary>同値性判定</summary>
        public Boolean Equals(StatusInfo obj)
		{
			if (obj == null) {
				return false;
			}
			// The status string must match exactly, ordinal and case-sensitive; a null string
			// equals only null.
			if (m_TotalStatus == null && obj.TotalStatus != null ||
				m_TotalStatus != null && obj.TotalStatus == null) {
				return false;
			}
			if (m_TotalStatus != null && obj.TotalStatus != null) {
				if (!obj.TotalStatus.Equals(this.m_TotalStatus)) {
					return false;
				}
			}
			// A list on one side only means unequal; two lists compare through ErrorInfoList's own
			// Equals.
			if ((m_ErrorInfoList == null && obj.ErrorInfoList != null) ||
                (m_ErrorInfoList != null && obj.ErrorInfoList == null)){
				return false;
			}
            if (m_ErrorInfoList != null && obj.ErrorInfoList != null)
            {
                if (!obj.ErrorInfoList.Equals(this.m_ErrorInfoList))
                {
                    return false;
                }
            }
			return true;
		}
		/// <summary>機器状態</summary>
		[XmlElement("TotalStatus")]
        public String TotalStatus
        {
            get { return m_TotalStatus; }
            set { m_TotalStatus = value; }
        }
		/// <summary>エラー情報リスト</summary>
		[XmlElement("ErrorInfoList")]
        public ErrorInfoList ErrorInfoList
        {
            get { return m_ErrorInfoList; }
            set { m_ErrorInfoList = value; }
        }
	}
}
