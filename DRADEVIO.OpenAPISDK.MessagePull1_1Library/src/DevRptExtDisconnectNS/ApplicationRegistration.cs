/*
 * Holds the Node string for this message, with a Clone that copies it into a new instance and an
 * Equals that compares it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevRptExtDisconnectNS
{
	/// <summary>
	/// ApplicationRegistrationクラスを実行する場合に必要な情報をメンバとして保持する構造体です。<para />
	/// XMLで定義されているすべての情報をメンバとして保持するため、<br />
	/// アプリケーションにより使用しないメンバも出てきます。
	/// </summary>
	public class ApplicationRegistration
    {
        // 要素情報
        private string m_Node;

		/// <summary>
		/// クラスを初期化します。
		/// </summary>
		public ApplicationRegistration()
        {
        }

		/// <summary>
		/// インスタンスを複製します。
		/// </summary>
		/// <returns>複製されたインスタンスを返します。</returns>
		public ApplicationRegistration Clone()
        {
            // Copying the reference is enough, because strings are immutable and the clone cannot
            // be changed through this instance.
            ApplicationRegistration rtn_value = new ApplicationRegistration();
            rtn_value.Node = this.m_Node;
            return rtn_value;
        }

		/// <summary>
		/// オブジェクトの等価性を確認します。
		/// </summary>
		/// <param name="obj">比較対象のインスタンス</param>
		/// <returns>比較対象の値が等しい場合trueを、それ以外はfalseを返します。</returns>
		public bool Equals(ApplicationRegistration obj)
        {
            // A null argument returns false. Both Nodes being null counts as a match.
            if (obj != null)
            {
                // Nodeをチェック
                if (this.m_Node == null && obj.Node != null ||
                    this.m_Node != null && obj.Node == null)
                {
                    // Only one side has a Node, so the registrations differ.
                    return false;
                }
                // An exact ordinal match is required, so letter case matters.
                if (this.m_Node != null && obj.Node != null && !obj.Node.Equals(this.m_Node))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

		/// <summary>
		/// SDK利用管理先の環境識別文字列を取得または設定します。<para />
		/// （利用管理情報で設定した値と同じ設定値にして下さい。）
		/// </summary>
		public string Node
        {
            get { return this.m_Node; }
            // The value is stored as given, with no check for null or empty text.
            set { this.m_Node = value; }
        }
    }
}
