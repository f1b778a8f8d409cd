/*
 * Wraps a single optional Value string. Clone produces a separate instance with the same Value,
 * and Equals compares Values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class Assortment
    {
        //
        // メンバ変数宣言
        //
        private string m_Value;
        //
        // コンストラクタ
        //
        public Assortment()
        {
        }
        //
        // クローン作成
        //
        public Assortment Clone()
        {
            Assortment cloneObj = new Assortment();
            cloneObj.Value = this.m_Value;
            return cloneObj;
        }
        //
        // 同値性確認
        //
        public bool Equals(Assortment obj)
        {
            // Null argument gives false. Two null Values match, null against a set Value does not,
            // and set Values must be ordinally identical, so a difference in case alone makes them
            // unequal.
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
