/*
 * Pairs a print object type string with an optional PrintObjectList, and gives the pair a Clone
 * and a null-aware Equals. Clone copies the type string and hands a non-null list to the list's
 * own Clone. Equals compares the type first and then the list.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtStartJobNS {
	/// <summary>
	/// プリントオブジェクト設定情報を保持します。
	/// </summary>
	public class PrintObjectSetting
	{
        // 要素情報
        private string m_PrintObjectType;
        /// <summary>
        /// PrintObjectList resolves to the type of that name in this namespace or an enclosing one,
        /// not to the DevReqExtDeleteObjectNS list, which no using brings in.
        /// </summary>
        private PrintObjectList m_PrintObjectList;

		/// <summary>
		/// 初期化
		/// </summary>
		public PrintObjectSetting ()
		{
			// Both fields start null. The type string is not set here.
			m_PrintObjectList = null;
		}
							
        /// <summary>
        /// Clone
        /// </summary>
        public PrintObjectSetting Clone()
		{
			PrintObjectSetting rtn_value = new PrintObjectSetting();
	        rtn_value.PrintObjectType = this.m_PrintObjectType;
			// PrintObjectListをチェック
			if(this.m_PrintObjectList != null)
			{
		        // A null list is skipped, which leaves the clone's list null.
		        rtn_value.PrintObjectList = this.m_PrintObjectList.Clone();
			}
			return rtn_value;
        }
        /// <summary>
        /// Equals(null許容)
        /// </summary>
        public bool Equals(PrintObjectSetting obj)
        {
            // A null argument gives false. The type is compared before the list.
            if (obj != null)
            {
                // PrintObjectTypeをチェック
                if (this.m_PrintObjectType == null && obj.PrintObjectType != null ||
                this.m_PrintObjectType != null && obj.PrintObjectType == null)
                {
                    return false;
                }
                // The type text must match exactly, including letter case.
                if (this.m_PrintObjectType != null && obj.PrintObjectType != null && !obj.PrintObjectType.Equals(this.m_PrintObjectType))
                {
                    return false;
                }
                // PrintObjectListをチェック
                if (this.m_PrintObjectList == null && obj.PrintObjectList != null ||
                this.m_PrintObjectList != null && obj.PrintObjectList == null)
                {
                    return false;
                }
                // List equality is decided by the list's own Equals, called on the other setting's
                // list.
                if (this.m_PrintObjectList != null && obj.PrintObjectList != null && !obj.PrintObjectList.Equals(this.m_PrintObjectList))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

		/// <summary>
        /// プリントオブジェクトタイプを取得または設定します。
		/// </summary>
		public string PrintObjectType
        {
            get { return this.m_PrintObjectType; }
            set { this.m_PrintObjectType = value; }
        }

        /// <summary>
        /// プリントオブジェクトリストを取得または設定します。
        /// </summary>
        public PrintObjectList PrintObjectList
        {
            get { return this.m_PrintObjectList; }
            // The setter stores the list reference itself, so the caller and this setting share
            // one list until Clone is used.
            set { this.m_PrintObjectList = value; }
        }
	}
}
