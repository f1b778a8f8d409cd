/*
 * Holds one optional FaultResult under Result and gives it a copy and a comparison. Clone copies
 * deeply by calling FaultResult.Clone. Equals treats two null results as equal and otherwise
 * defers to FaultResult's own Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FaultNS
{
	/// <summary>
	/// detail
	/// </summary>
	public class detail
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public detail()
		{
			// Result starts null, and Clone and Equals both accept that state, so two newly built
			// detail objects compare equal.
			this.m_Result = null;
		}

        #region メソッド

        /// <summary>
        /// ※自動生成
        /// newClass.XXXX = XXXXXXXX.Clone();　を追加
        /// </summary>
        /// <returns></returns>
        public detail Clone()
        {
            detail newClass = new detail();

			// A null Result stays null in the copy, because calling Clone on null would throw
			// NullReferenceException.
			if (this.m_Result != null)
			{
				newClass.Result = this.m_Result.Clone(); 
			}
			return (detail)newClass;
        }

        /// <summary>
        /// ※自動生成プロトタイプ
		/// パラメータ obj.XXXXXXXストラクチャの比較対象       
        /// </summary>
        /// <returns></returns>
        public bool Equals(detail obj)
        {
            // A null argument is never equal. The null-pair test below runs before the value test,
            // so Equals is only called when both results are non-null.
            if (obj != null)
            {
                #region nullチェック

                // Result
                if (this.m_Result == null && obj.Result != null
                    || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                if (this.m_Result != null && obj.Result != null
                    && !obj.Result.Equals(this.m_Result))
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
        private FaultResult m_Result;

        #endregion

		#region プロパティ

        /// <summary>
        /// Result
        /// </summary>
        public FaultResult Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        #endregion
	}
}
