/*
 * Carries the node string of an application registration in a custom-data notification request,
 * with a copy method and a comparison in which two unset nodes are equal.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.EventInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS
{
    public class ApplicationRegistration
    {
        /// <summary>
        /// ノード（必須）
        /// </summary>
        private string m_Node;

        #region xmldataを

        /// <summary>
        /// リクエストXMLオブジェクトデーターを初期化する
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// オブジェクトデーターの複製を取得
        /// </summary>
        /// <returns>複製</returns>
        public ApplicationRegistration Clone()
        {
            // One immutable string is the only state, so sharing its reference yields an
            // independent clone.
            ApplicationRegistration obj = new ApplicationRegistration();
            obj.Node = this.m_Node;
            return obj;
        }


        /// <summary>
        /// オブジェクトデーターを比較
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト(YESまたはNO）</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Returns false for a null argument. Because this method overloads object.Equals
            // rather than overriding it, it is used only when the argument is typed as
            // ApplicationRegistration.
            if (obj != null) {


                // Node decides the result: null on both sides passes, null on one side fails, and
                // two values must be ordinally equal, so "node" and "Node" do not match.
                if ((this.m_Node == null && obj.Node != null)
                 || (this.m_Node != null && obj.Node == null)) {
                    return false;
                }
                else {
                    if ((this.m_Node != null && obj.Node != null)) {
                        if (!obj.Node.Equals(this.m_Node)) {
                            return false;
                        }
                    }
                }
                // No other field remains, so a matching node makes the two registrations equal.
                return true;
            }
            else {
                return false;
            }

        }


        #endregion
        #region getter/ setter

        /// <summary>
        /// ノード（必須）
        /// </summary>
        public string Node
        {
            get { return this.m_Node; }
            set { this.m_Node = value; }
        }

        #endregion
    }
}
