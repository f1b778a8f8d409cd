/*
 * Wraps one optional ID string, with a Clone that gives a separate instance holding the same ID
 * and an Equals that compares the IDs.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS
{
    public class Session
    {
        //
        // メンバ変数宣言
        //
        private string m_ID;
        //
        // コンストラクタ
        //
        public Session()
        {
        }
        //
        // クローン作成
        //
        public Session Clone()
        {
            Session cloneObj = new Session();
            cloneObj.ID = this.m_ID;
            return cloneObj;
        }
        //
        // 同値性確認
        //
        public bool Equals(Session obj)
        {
            // A null argument returns false. Two null IDs count as equal, but a null ID against a
            // set one does not. Set IDs are compared ordinally, so "s1" and "S1" differ.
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
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
