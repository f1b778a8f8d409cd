/*
 * A request object carrying one optional ApplicationRegistration, with XML round-tripping through
 * DataModelsBase plus a copy and a comparison. XmlSerialize and XmlDeserialize forward to the base
 * class, and the latter casts the base result back to ReqCreateLogFile. Clone and Equals handle
 * the single member with null checks before any call on it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS
{
	/// <summary>
	/// ユーザーの入力データクラス(ReqCreateLogFile)
	/// </summary>
	public class ReqCreateLogFile : CommonLibrary.IF.DataModelsBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ReqCreateLogFile() 
		{
            // The property setter is used here, and the field starts null just as it would by
            // default.
            ApplicationRegistration = null;
		}

        #region メソッド

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns></returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public ReqCreateLogFile XmlDeserialize(string s)
        {
            // A null base result passes through as null, while an object of another type raises
            // InvalidCastException.
            return (ReqCreateLogFile)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ReqCreateLogFile Clone()
        {
            ReqCreateLogFile newClass = new ReqCreateLogFile();

            // A missing registration stays missing in the copy, and a present one is deep-copied
            // through its own Clone.
            if (this.m_ApplicationRegistration != null)
            {
                newClass.ApplicationRegistration = this.m_ApplicationRegistration.Clone(); 
            }

			return (ReqCreateLogFile)newClass;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <returns></returns>
        public bool Equals(ReqCreateLogFile obj)
        {
            // A null argument returns false. Otherwise the objects are equal when both
            // registrations are null, or both are set and Equals-equal.
            if (obj != null)
            {
                #region nullチェック

                // ApplicationRegistrationドキュメント登録情報
                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null
                    || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null
                    && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }

                #endregion
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion

        #region フィールド

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        #endregion

        #region プロパティ

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

		#endregion
	}
}
