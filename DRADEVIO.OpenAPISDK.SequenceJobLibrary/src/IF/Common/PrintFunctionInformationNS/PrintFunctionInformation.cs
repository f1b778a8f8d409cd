/*
 * Groups an optional InterpreterInfoList and an optional PrintProtocol, copying each through its
 * own Clone and comparing each through its own Equals. Both members start null. In Clone and
 * Equals a null member is handled before any call is made on it, so either member or both may be
 * absent.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
	/// <summary>
	/// PrintFunctionInformation
	/// </summary>
	public class PrintFunctionInformation
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PrintFunctionInformation()
		{
			this.m_InterpreterInfoList = null;
			this.m_PrintProtocol = null;
		}

        #region メソッド

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public PrintFunctionInformation Clone()
        {
            PrintFunctionInformation newClass = new PrintFunctionInformation();

            // Each member is cloned only when present, so the copy's null members mirror the
            // source. The InterpreterInfoList copy gets freshly cloned entries rather than shared
            // ones.
            if (this.m_InterpreterInfoList != null)
            {
                newClass.InterpreterInfoList = this.m_InterpreterInfoList.Clone();
            }
            if (this.m_PrintProtocol != null)
            {
                newClass.PrintProtocol = this.m_PrintProtocol.Clone();
            }
			return newClass;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <returns></returns>
        public bool Equals(PrintFunctionInformation obj)
        {
            // A null argument is never equal, even to an object whose members are all null.
            if (obj != null)
            {
                #region nullチェック

                // InterpreterInfoList
                if (this.m_InterpreterInfoList == null && obj.InterpreterInfoList != null
                    || this.m_InterpreterInfoList != null && obj.InterpreterInfoList == null)
                {
                    return false;
                }
                if (this.m_InterpreterInfoList != null && obj.InterpreterInfoList != null
                    && !obj.InterpreterInfoList.Equals(this.m_InterpreterInfoList))
                {
                    return false;
                }

                // PrintProtocol
                if (this.m_PrintProtocol == null && obj.PrintProtocol != null
                    || this.m_PrintProtocol != null && obj.PrintProtocol == null)
                {
                    return false;
                }
                if (this.m_PrintProtocol != null && obj.PrintProtocol != null
                    && !obj.PrintProtocol.Equals(this.m_PrintProtocol))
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
        /// InterpreterInfoList
        /// </summary>
        private InterpreterInfoList m_InterpreterInfoList;

        /// <summary>
        /// PrintProtocol
        /// </summary>
        private PrintProtocol m_PrintProtocol;

        #endregion

		#region プロパティ

        /// <summary>
        /// InterpreterInfoList
        /// </summary>
        public InterpreterInfoList InterpreterInfoList
        {
            get { return m_InterpreterInfoList; }
            set { m_InterpreterInfoList = value; }
        }

        /// <summary>
        /// PrintProtocol
        /// </summary>
        public PrintProtocol PrintProtocol
        {
            get { return m_PrintProtocol; }
            set { m_PrintProtocol = value; }
        }

        #endregion
	}
}
