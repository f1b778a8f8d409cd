/*
 * Holds a total status string and an optional ErrorInfoList. It derives from DataModelsBase for
 * XML conversion through typed wrappers, and supports copying and value comparison of both
 * members.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// デバイスから取得したステータス情報を含むクラスです。
    /// </summary>
    public class StatusInfo
        : DataModelsBase
    {
        #region [private field]

        private string  m_TotalStatus;
        private DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.ErrorInfoList m_ErrorInfoList;
        #endregion

        /// <summary>
        /// Only the list is set to null here. TotalStatus is also null by default, so a new
        /// instance has neither value.
        /// </summary>
        public StatusInfo()
		{
			this.m_ErrorInfoList = null;
		}
		//-------------------
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}
		//-------------------
		public StatusInfo XmlDeserialize(string s)
		{
			// Casts the base result, so a non-StatusInfo object from the base raises
			// InvalidCastException.
			return (StatusInfo)base.XmlDeserialize(s);
		}
		//-------------------
		public StatusInfo Clone()
		{
			// TotalStatus is copied by reference, and the copy stays independent because strings
			// are immutable. The error list is cloned through its own Clone when present.
			DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo instance = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusInfo();

            instance.TotalStatus = this.m_TotalStatus ;

            if( null != this.m_ErrorInfoList )
			{
				instance.ErrorInfoList = this.m_ErrorInfoList.Clone();
			}

			return instance;
		}
		//-------------------
		public bool Equals(StatusInfo obj)
		{
			// Returns false for a null argument. TotalStatus must match exactly by ordinal
			// comparison, so "Idle" and "idle" differ. The error lists must then both be null or
			// compare equal through ErrorInfoList.Equals.
			if( null != (object)obj )
			{
                if( (null == this.m_TotalStatus && null != obj.TotalStatus)
				 || (null != this.m_TotalStatus && null == obj.TotalStatus)
				)
				{
					return false;
				}
                if( null != this.m_TotalStatus && null != obj.TotalStatus )
				{
                    if( ! obj.TotalStatus.Equals( this.m_TotalStatus ) )
					{
						return false;
					}
				}

				if( (null == this.m_ErrorInfoList && null != obj.ErrorInfoList)
				 || (null != this.m_ErrorInfoList && null == obj.ErrorInfoList)
				)
				{
					return false;
				}
				if( null != this.m_ErrorInfoList && null != obj.ErrorInfoList )
				{
					if( ! obj.ErrorInfoList.Equals( this.m_ErrorInfoList ) )
					{
						return false;
					}
				}

				return true;
			}
			return false;
		}
		//-------------------
		/**
		<summary>
		デバイスのトータルのステータス。
		Idle、Processing、Stopped、TestMode、Down、Unknownが格納される。
		</summary>
		<xmlcomment>
		デバイスのトータルのステータス。
		Idle、Processing、Stopped、TestMode、Down、Unknownが格納される。
		</xmlcomment>
		*/
        public string TotalStatus
		{
			get{ return this.m_TotalStatus ;}
			set{ this.m_TotalStatus = value ;}
		}
		//-------------------
		/**
		<summary>
		エラーが発生している場合にエラーの種類と場所、該当サービスを格納するリスト。
		</summary>
		<xmlcomment>
		エラーが発生している場合にエラーの種類と場所、該当サービスを格納するリスト。
		</xmlcomment>
		*/
		public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.ErrorInfoList ErrorInfoList
		{
			get{ return this.m_ErrorInfoList ;}
			set{ this.m_ErrorInfoList = value ;}
		}
	}
}
