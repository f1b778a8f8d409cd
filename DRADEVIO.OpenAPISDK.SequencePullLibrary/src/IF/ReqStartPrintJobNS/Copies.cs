/*
 * Holds the copy count as a Value string that is never parsed, so no range or number check happens
 * here. Clone duplicates it, and Equals compares it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class Copies
    {
        //
        // メンバ変数宣言
        //
        private string m_Value;
        //
        // コンストラクタ
        //
        public Copies()
        {
        }
        //
        // クローン作成
        //
        public Copies Clone()
        {
            Copies cloneObj = new Copies();
            cloneObj.Value = this.m_Value;
            return cloneObj;
        }
        //
        // 同値性確認
        //
        public bool Equals(Copies obj)
        {
            // Comparison is on the text, not the number: "2" and "02" are unequal, and null equals
            // only null. A null argument returns false.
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
