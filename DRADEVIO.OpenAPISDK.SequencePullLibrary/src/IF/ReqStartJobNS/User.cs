/*
 * Holds an ID string and a Name string, either of which may be null since the setters do no
 * validation. Clone copies both into a new instance, and Equals compares them one after the other.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS
{
    public class User
    {
        //
        // メンバ変数宣言
        //
        private string m_ID;
        private string m_Name;
        //
        // コンストラクタ
        //
        public User()
        {
        }
        //
        // クローン作成
        //
        public User Clone()
        {
            // Sharing the string references still gives an independent copy, because strings are
            // immutable and each setter on the copy only replaces its own field.
            User cloneObj = new User();
            cloneObj.ID = this.m_ID;
            cloneObj.Name = this.m_Name;
            return cloneObj;
        }
        //
        // 同値性確認
        //
        public bool Equals(User obj)
        {
            // Returns false for a null argument, then checks ID before Name and stops at the first
            // mismatch. A null field equals only a null field, and set strings compare ordinally.
            // Example: ID "u1" with Name "Ann" against ID "u1" with Name null returns false at the
            // Name check.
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
                    if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_Name != null && obj.Name != null)
                        {
                            if (!obj.Name.Equals(this.m_Name))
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
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
