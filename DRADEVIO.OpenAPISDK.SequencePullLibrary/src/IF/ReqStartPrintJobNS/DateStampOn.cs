/*
 * Wraps one optional Value string, held as text. DateStamp copies it with Clone and compares it
 * with Equals as its first part.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class DateStampOn
    {
        //
        // メンバ変数宣言
        //
        private string m_Value;
        //
        // コンストラクタ
        //
        public DateStampOn()
        {
        }
        //
        // クローン作成
        //
        public DateStampOn Clone()
        {
            DateStampOn cloneObj = new DateStampOn();
            cloneObj.Value = this.m_Value;
            return cloneObj;
        }
        //
        // 同値性確認
        //
        public bool Equals(DateStampOn obj)
        {
            // A null argument returns false. Two null Values are equal, and set Values must be
            // identical strings under ordinal comparison, so a change of letter case alone makes
            // them differ.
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
