/*
 * A response object holding an optional Result plus three strings: FileName, theSignedForm and
 * OutputFilePath. XML conversion goes through DataModelsBase. Clone deep-copies Result and shares
 * the three strings, and Equals checks Result and then each string in declaration order, stopping
 * at the first difference. The constructor sets only Result and OutputFilePath, but FileName and
 * theSignedForm are null by default as well.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS
{
	/// <summary>
	/// ユーザーの出力データクラス(ResGetLogFile)
	/// </summary>
	public class ResGetLogFile : CommonLibrary.IF.DataModelsBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ResGetLogFile() 
		{
            Result = null;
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
        public ResGetLogFile XmlDeserialize(string s)
        {
            // Casts whatever the base deserializer returns: a null result comes back as null, and
            // another type raises InvalidCastException.
            return (ResGetLogFile)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ResGetLogFile Clone()
        {
            ResGetLogFile newClass = new ResGetLogFile();

            // Result is cloned only when set, and its copy comes from
            // Common.ResultNS.Result.Clone.
            if (this.m_Result != null)
            {
                newClass.Result = this.m_Result.Clone(); 
            }
			// The three strings are assigned directly, which copies them fully because strings are
			// immutable, and null values stay null.
			newClass.FileName = this.m_FileName; 
			newClass.theSignedForm = this.m_theSignedForm; 
			newClass.OutputFilePath = this.m_OutputFilePath; 

			return (ResGetLogFile)newClass;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <returns></returns>
        public bool Equals(ResGetLogFile obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                #region nullチェック

                // Result 実行結果
                if (this.m_Result == null && obj.Result != null
                    || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                // Result is compared through its own Equals only once both sides are known to be
                // non-null.
                if (this.m_Result != null && obj.Result != null
                    && !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }
				// FileName
				if (this.m_FileName == null && obj.FileName != null
					|| this.m_FileName != null && obj.FileName == null)
				{
					return false;
				}
				// Each string follows the same rule: one null side fails, two nulls pass, and two
				// values must match exactly, case included.
				if (this.m_FileName != null && obj.FileName != null 
					&& !obj.FileName.Equals(this.m_FileName))
				{
					return false;
				}
				// theSignedForm
				if (this.m_theSignedForm == null && obj.theSignedForm != null
					|| this.m_theSignedForm != null && obj.theSignedForm == null)
				{
					return false;
				}
				// theSignedForm is compared as plain text like the other strings, and its contents
				// are not interpreted here.
				if (this.m_theSignedForm != null && obj.theSignedForm != null 
					&& !obj.theSignedForm.Equals(this.m_theSignedForm))
				{
					return false;
				}
				// OutputFilePath
				if (this.m_OutputFilePath == null && obj.OutputFilePath != null
					|| this.m_OutputFilePath != null && obj.OutputFilePath == null)
				{
					return false;
				}
				// OutputFilePath is the last check, and reaching the end with every member matched
				// returns true.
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
        /// Result
        /// </summary>
        private Common.ResultNS.Result m_Result;

		/// <summary>
		/// FileName
		/// </summary>
		private string m_FileName;

		/// <summary>
		/// theSignedForm
		/// </summary>
		private string m_theSignedForm;

		/// <summary>
		/// OutputFilePath
		/// </summary>
		private string m_OutputFilePath;

        #endregion

        #region プロパティ

        /// <summary>
        /// Result
        /// </summary>
        public Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

		/// <summary>
		/// FileName
		/// </summary>
		public string FileName
		{
			get { return m_FileName; }
			set { m_FileName = value; }
		}

		/// <summary>
		/// theSignedForm
		/// </summary>
		public string theSignedForm
		{
			get { return m_theSignedForm; }
			set { m_theSignedForm = value; }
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
