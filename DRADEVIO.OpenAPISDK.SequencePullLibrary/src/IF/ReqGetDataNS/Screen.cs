/*
 * Holds a screen's ID and type strings for a data request, and gives a field-by-field copy and a
 * null-aware value comparison so two screens can be duplicated or matched without sharing one
 * instance.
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

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS
{
    public class Screen
    {
        /// <summary>
        /// 画面ID（必須）
        /// </summary>
        private string m_ID;

        /// <summary>
        /// 画面種別（必須）
        /// </summary>
        private string m_Type;

        #region xmldataを

        /// <summary>
        /// リクエストXMLオブジェクトデーターを初期化する
        /// </summary>
        public Screen()
        {
        }

        /// <summary>
        /// オブジェクトデーターの複製を取得
        /// </summary>
        /// <returns>複製</returns>
        public Screen Clone()
        {
            // Strings are immutable, so assigning the same references gives a copy whose fields
            // can later be reassigned without touching the original.
            Screen obj = new Screen();
            obj.ID = this.m_ID;
            obj.Type = this.m_Type;
            return obj;
        }


        /// <summary>
        /// オブジェクトデーターを比較
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクト(YESまたはNO）</returns>
        public bool Equals(Screen obj)
        {
            // A null argument always gives false, so x.Equals(null) never throws. This method
            // overloads object.Equals rather than overriding it, so it is chosen only when the
            // argument's compile-time type is Screen.
            if (obj != null) {


                // A null on exactly one side is a mismatch, while null on both sides counts as
                // equal and falls through to the Type check. For example, ID null on both sides
                // and Type "T" on both sides returns true.
                if ((this.m_ID == null && obj.ID != null)
                 || (this.m_ID != null && obj.ID == null)) {
                    return false;
                }
                else {
                    if ((this.m_ID != null && obj.ID != null)) {
                        // string.Equals compares ordinally and case-sensitively, so "main" and
                        // "Main" are different IDs.
                        if (!obj.ID.Equals(this.m_ID)) {
                            return false;
                        }
                    }
                }
                if ((this.m_Type == null && obj.Type != null)
                 || (this.m_Type != null && obj.Type == null)) {
                    return false;
                }
                else {
                    // Type follows the same null rules as ID, so an unset type matches only
                    // another unset type and never an empty string.
                    if ((this.m_Type != null && obj.Type != null)) {
                        if (!obj.Type.Equals(this.m_Type)) {
                            return false;
                        }
                    }
                }
                return true;
            }
            else {
                return false;
            }
        }


        #endregion
        #region getter/ setter

        /// <summary>
        /// 画面ID（必須）
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// 画面種別（必須）
        /// </summary>
        public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }

        #endregion
    }
}
