/*
 * Holds an ID string and a No string, both optional, kept as text with no parsing. Clone returns a
 * new instance carrying both values, and Equals compares ID first and then No.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class ApplicationRegistration
    {
        //
        // メンバ変数宣言
        //
        private string m_ID;
        private string m_No;
        //
        // コンストラクタ
        //
        public ApplicationRegistration()
        {
        }
        //
        // クローン作成
        //
        public ApplicationRegistration Clone()
        {
            // Copying the string references gives an independent result, since strings cannot be
            // changed in place.
            ApplicationRegistration cloneObj = new ApplicationRegistration();
            cloneObj.ID = this.m_ID;
            cloneObj.No = this.m_No;
            return cloneObj;
        }
        //
        // 同値性確認
        //
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false. For each field, null matches only null, and set
            // values are compared ordinally as text, not as numbers. Example: No "01" against No
            // "1" returns false even when the IDs are equal, and two instances with every field
            // null compare equal.
            if (obj != null)
            {
                if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_ID != null && obj.ID != null)
                    {
                        if (!obj.ID.Equals(this.m_ID))
                        {
                            return false;
                        }
                    }
                    if (this.m_No == null && obj.No != null || this.m_No != null && obj.No == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_No != null && obj.No != null)
                        {
                            if (!obj.No.Equals(this.m_No))
                            {
                                return false;
                            }
                        }
                        return true;
                    }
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
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
