/*
 * A request object with an optional ApplicationRegistration and an output file path string. XML
 * conversion is forwarded to DataModelsBase. Clone deep-copies the registration and shares the
 * path string, and Equals requires both members to match, with two nulls counting as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS
{
	/// <summary>
	/// ユーザーの入力データクラス(ReqGetLogFile)
	/// </summary>
	public class ReqGetLogFile : CommonLibrary.IF.DataModelsBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ReqGetLogFile() 
		{
            ApplicationRegistration = null;
			// OutputFilePath starts null, and nothing in this class checks or normalizes the path.
			OutputFilePath = null;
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
        public ReqGetLogFile XmlDeserialize(string s)
        {
            // The cast fails with InvalidCastException if the base returns something other than a
            // ReqGetLogFile, and a null result is returned as null.
            return (ReqGetLogFile)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ReqGetLogFile Clone()
        {
            ReqGetLogFile newClass = new ReqGetLogFile();

            if (this.m_ApplicationRegistration != null)
            {
                newClass.ApplicationRegistration = this.m_ApplicationRegistration.Clone(); 
            }
			// The path string is copied by reference without a null check, since assigning null is
			// harmless and strings are immutable.
			newClass.OutputFilePath = this.m_OutputFilePath; 

			return (ReqGetLogFile)newClass;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <returns></returns>
        public bool Equals(ReqGetLogFile obj)
        {
            if (obj != null)
            {
                #region nullチェック

                // ApplicationRegistration ドキュメント登録情報
                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null
                    || this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                // The registration is compared first, and only when it matches is the path
                // checked.
                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null
                    && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }
				// OutputFilePath
				if (this.m_OutputFilePath == null && obj.OutputFilePath != null
					|| this.m_OutputFilePath != null && obj.OutputFilePath == null)
				{
					return false;
				}
				// Paths are compared as exact text, ordinal and case-sensitive, so "Out\a.log" and
				// "out\a.log" count as different even where the file system would open the same
				// file.
				if (this.m_OutputFilePath != null && obj.OutputFilePath != null 
					&& !obj.OutputFilePath.Equals(this.m_OutputFilePath))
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

		/// <summary>
		/// OutputFilePath
		/// </summary>
		private string m_OutputFilePath;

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

		/// <summary>
		/// OutputFilePath
		/// </summary>
		public string OutputFilePath
		{
			get { return m_OutputFilePath; }
			set { m_OutputFilePath = value; }
		}

		#endregion
	}
}
