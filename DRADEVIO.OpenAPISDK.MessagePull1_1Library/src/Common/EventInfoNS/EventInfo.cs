/*
 * Holds one device event notification as a type string plus optional Screen and Source objects,
 * with a member-wise Clone and a member-wise Equals. Clone builds a fresh instance and fills each
 * member, handing non-null nested objects to their own Clone. The properties store whatever
 * reference the caller passes, without copying it. Equals walks Type, Screen and Source in that
 * order, returns at the first difference, and treats two nulls as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.EventInfoNS
{
	/// <summary>
	/// EventInfoクラスを実行する場合に必要な情報をメンバとして保持する構造体です。<br />
	/// XMLで定義されているすべての情報をメンバとして保持するため、アプリケーションにより使用しないメンバも出てきます。<br />
	/// このクラスを使用して、デバイスのイベントを通知します。
	/// </summary>
    public class EventInfo
    {
        // 要素情報
        private string m_Type;
        /// <summary>
        /// Both nested members stay null until assigned. Clone and Equals handle a null member as
        /// its own case and never create an empty object for it.
        /// </summary>
        private Screen m_Screen;
        private Source m_Source;

		/// <summary>
		/// クラスを初期化します。
		/// </summary>
		public EventInfo()
        {
            // m_Type is not set here, so it keeps the field default of null, the same starting
            // state as the two nested members.
            m_Screen = null;
            m_Source = null;
        }

		/// <summary>
		/// インスタンスを複製します。
		/// </summary>
		/// <returns>複製されたインスタンスを返します。</returns>
		public EventInfo Clone()
        {
            // Type is a string, and .NET strings are immutable, so copying the reference gives the
            // clone a value that cannot be changed through this instance.
            EventInfo rtn_value = new EventInfo();
            rtn_value.Type = this.m_Type;
            if (this.m_Screen != null)
            {
                // A null Screen is skipped and the clone's Screen stays null from its constructor,
                // so Clone never calls a method on a null member.
                rtn_value.Screen = this.m_Screen.Clone();
            }
            if (this.m_Source != null)
            {
                rtn_value.Source = this.m_Source.Clone();
            }
            return rtn_value;
        }

		/// <summary>
		/// オブジェクトの等価性を確認します。
		/// </summary>
		/// <param name="obj">比較対象のインスタンス</param>
		/// <returns>比較対象の値が等しい場合trueを、それ以外はfalseを返します。</returns>
		public bool Equals(EventInfo obj)
        {
            // Equals takes an EventInfo instead of overriding Object.Equals, so it is chosen only
            // when the argument's static type is EventInfo. A null argument yields false.
            if (obj != null)
            {
                // Typeをチェック
                if (this.m_Type == null && obj.Type != null ||
                    this.m_Type != null && obj.Type == null)
                {
                    // Reached when exactly one side has a Type. Two nulls fall through as equal.
                    return false;
                }
                // String.Equals compares ordinally and case-sensitively, so "Error" and "error"
                // count as different types.
                if (this.m_Type != null && obj.Type != null && !obj.Type.Equals(this.m_Type))
                {
                    return false;
                }
                // Screenをチェック
                if (this.m_Screen == null && obj.Screen != null ||
                    this.m_Screen != null && obj.Screen == null)
                {
                    return false;
                }
                // Nested equality is decided by Screen's own Equals, called on the other object's
                // Screen with this one's as the argument.
                if (this.m_Screen != null && obj.Screen != null && !obj.Screen.Equals(this.m_Screen))
                {
                    return false;
                }
                // Sourceをチェック
                if (this.m_Source == null && obj.Source != null ||
                    this.m_Source != null && obj.Source == null)
                {
                    return false;
                }
                if (this.m_Source != null && obj.Source != null && !obj.Source.Equals(this.m_Source))
                {
                    return false;
                }
                // Reached only when every member matched or was null on both sides. For example,
                // two freshly constructed instances compare equal.
                return true;
            }
            return false;
        }

		/// <summary>
		/// 通知内容の種別を取得または設定します。
		/// </summary>
		public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }

        /// <summary>
        /// 表示している画面名を取得または設定します。
        /// </summary>
        public Screen Screen
        {
            get { return this.m_Screen; }
            // The setter keeps the caller's reference, so later changes to that Screen object show
            // up here. Use Clone to get a separate instance.
            set { this.m_Screen = value; }
        }

        /// <summary>
        /// イベントのソース名を取得または設定します。
        /// </summary>
        public Source Source
        {
            get { return this.m_Source; }
            set { this.m_Source = value; }
        }
    }
}
