/*
 * Wraps a single optional Value string, stored as text with no interpretation. Clone copies it
 * into a new instance, and Equals compares it. DateStamp uses this type as one of its parts.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class DateOnlyFirstPage
    {
        //
        // メンバ変数宣言
        //
        private string m_Value;
        //
        // コンストラクタ
        //
        public DateOnlyFirstPage()
        {
        }
        //
        // クローン作成
        //
        public DateOnlyFirstPage Clone()
        {
            DateOnlyFirstPage cloneObj = new DateOnlyFirstPage();
            cloneObj.Value = this.m_Value;
            return cloneObj;
        }
        //
        // 同値性確認
        //
        public bool Equals(DateOnlyFirstPage obj)
        {
            // False for a null argument. Otherwise the Values match only if both are null or both
            // are identical strings under case-sensitive ordinal comparison.
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_Value != null && obj.Value != null)
                    {
                        if (!obj.Value.Equals(this.m_Value))
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
        //
        // プロパティ定義
        //
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
