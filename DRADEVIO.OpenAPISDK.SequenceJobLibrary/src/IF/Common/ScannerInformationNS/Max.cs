/*
 * Holds an X and a Y value as strings, with a copy and a field-by-field comparison. Because the
 * values are strings, Equals compares text rather than numbers. Clone can share the string
 * references since strings are immutable.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ScannerInformationNS
{
	/// <summary>
	/// Max
	/// </summary>
	public class Max
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Max()
		{
		}

        #region メソッド

        /// <summary>
        /// ※自動生成
        /// newClass.XXXX = XXXXXXXX.Clone();　を追加
        /// </summary>
        /// <returns></returns>
        public Max Clone()
        {
            Max newClass = new Max();
            // Both values are copied by reference, which is enough for immutable strings, and a
            // null X or Y stays null.
            newClass.X = this.m_X;
            newClass.Y = this.m_Y;
			return (Max)newClass;
        }

        /// <summary>
        /// ※自動生成プロトタイプ
		/// パラメータ obj.XXXXXXXストラクチャの比較対象       
        /// </summary>
        /// <returns></returns>
        public bool Equals(Max obj)
        {
            if (obj != null)
            {
                #region nullチェック

                // X
                if (this.m_X == null && obj.X != null
                    || this.m_X != null && obj.X == null)
                {
                    return false;
                }
                // The comparison is ordinal text equality, so "100" and "100.0" are unequal even
                // though they read as the same number.
                if (this.m_X != null && obj.X != null 
                    && !obj.X.Equals(this.m_X))
                {
                    return false;
                }

                // Y
                if (this.m_Y == null && obj.Y != null
                    || this.m_Y != null && obj.Y == null)
                {
                    return false;
                }
                if (this.m_Y != null && obj.Y != null 
                    && !obj.Y.Equals(this.m_Y))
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
        /// X
        /// </summary>
        private string m_X;

        /// <summary>
        /// Y
        /// </summary>
        private string m_Y;

        #endregion

		#region プロパティ

        /// <summary>
        /// X
        /// </summary>
        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }

        /// <summary>
        /// Y
        /// </summary>
        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }

        #endregion
	}
}
