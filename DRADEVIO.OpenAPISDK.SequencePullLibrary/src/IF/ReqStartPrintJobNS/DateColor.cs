/*
 * Stores one optional Value string. Clone builds a new instance with that Value, and Equals
 * compares Values. DateStamp uses this as one of its parts.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class DateColor
    {
        //
        // メンバ変数宣言
        //
        private string m_Value;
        //
        // コンストラクタ
        //
        public DateColor()
        {
        }
        //
        // クローン作成
        //
        public DateColor Clone()
        {
            DateColor cloneObj = new DateColor();
            cloneObj.Value = this.m_Value;
            return cloneObj;
        }
        //
        // 同値性確認
        //
        public bool Equals(DateColor obj)
        {
            // Returns false when obj is null. Null and null are equal, null and non-null are not,
            // and two strings must match character for character, case included.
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
